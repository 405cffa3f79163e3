using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using GalteVan;
using LaudosData;
using LaudosData.quabetro;
using LaudosData.ZALLELOR;
using Xunit;

namespace LaudosData.Tests
{
    /// <summary>Lista de exames, laudo, serviços, contatos, processos e funcionários na FotonX (Firebird em 127.0.0.1).</summary>
    [Collection("ConfigCDT")]
    public class FotonXTests
    {
        static readonly string cs = ConfigurationManager.ConnectionStrings["IBEnts"].ConnectionString;
        static readonly Random rnd = new Random(Guid.NewGuid().GetHashCode());

        /// <summary>Grava paciente, indicação, atendimento e o exame (FXARQ042) de um dia.</summary>
        static Atendimento_Agendamento NovoExame(DateTime dia, char? laudo = null, char urgente = 'N')
        {
            int seq = rnd.Next(1000000, 99999999);
            var db = new IBEnts(cs);
            var pac = new Paciente { NOME = "Paciente " + seq };
            var ind = new Indicacao { NOME = "Dr. " + seq, TRATAMENTO = "Dr." };
            var forma = new FormaEntregaExame { DESCRICAO = "Email" };
            db.Add(pac); db.Add(ind); db.Add(forma);
            db.SaveChanges();
            var atd = new Atendimento { PACIENTE = pac.ID, INDICACAO = ind.ID, FORMAENTREGEXAM = forma.ID, URGENTE = urgente, DATAATEND = dia };
            db.Add(atd);
            db.SaveChanges();
            var ag = new Atendimento_Agendamento { ATENDIMENTO = atd.ID, SEQATEND = seq, DATAATEND = dia, LAUDO = laudo };
            db.Add(ag);
            db.SaveChanges();
            return ag;
        }

        static DateTime DiaUnico() { return new DateTime(1950, 1, 1).AddDays(rnd.Next(0, 20000)); }

        public FotonXTests() { ConfigCDT.ativo.ConexaoFB = cs; }

        [Fact]
        public void ConexaoMontadaDoServidorEBaseDoIni()
        {
            string ini = Path.Combine(Path.GetTempPath(), "cydaria" + rnd.Next() + ".ini");
            File.WriteAllText(ini, "[Config]\nServerIB=127.0.0.1\nBaseFx=/var/lib/firebird/3.0/data/fotonx.fdb\nFonteDados=FotonX\n");
            ConfigCDT.ativo.Secao = "Config";
            ConfigCDT.ativo.Carregar(ini);
            Assert.Equal("127.0.0.1", ConfigCDT.ativo.ServerIB);
            Assert.Equal(Funcoes.getFBString("127.0.0.1", "/var/lib/firebird/3.0/data/fotonx.fdb"), ConfigCDT.ativo.ConexaoFB);
            // a lista abre pela conexão que o ini montou
            var ag = NovoExame(DiaUnico());
            Assert.Equal(ag.SEQATEND, new AtendimentoAgendamentoZALLELOR().getItem(ag.ID).SEQATEND);
        }

        [Fact]
        public void ListaDeExamesPorDataSituacaoEProcesso()
        {
            DateTime dia = DiaUnico();
            var pendente = NovoExame(dia);
            var urgente = NovoExame(dia, null, 'S');
            var laudado = NovoExame(dia, 'C');
            var meus = new[] { pendente.SEQATEND, urgente.SEQATEND, laudado.SEQATEND };
            var z = new AtendimentoAgendamentoZALLELOR(cs, "FotonX");
            Func<List<Atendimento_Agendamento>, int[]> seqs = l => l.Select(a => a.SEQATEND).Where(meus.Contains).OrderBy(s => s).ToArray();

            Assert.Equal(meus.OrderBy(s => s), seqs(z.ListaLaudo(dia, dia, 0)));
            Assert.Equal(new[] { pendente.SEQATEND, urgente.SEQATEND }.OrderBy(s => s), seqs(z.ListaLaudo(dia, dia, 1)));
            Assert.Equal(new[] { urgente.SEQATEND }, seqs(z.ListaLaudo(dia, dia, 2)));
            Assert.Equal(new[] { laudado.SEQATEND }, seqs(z.ListaLaudo(dia.AddDays(-1), dia.AddDays(1), 3)));
            Assert.Equal(meus.OrderBy(s => s), seqs(z.ListaLaudo(dia)));

            int proc = NovoProcesso();
            new ControleProcessoZALLELOR(cs).Inserir(new ControleProcesso { ATENDIMENTO = urgente.ATENDIMENTO, PROCESSO = proc, FECHADO = 0, NOMEPROCESSO = "Laudo" });
            Assert.Equal(new[] { urgente.SEQATEND }, seqs(z.ListaLaudo(dia, dia, 0, proc)));
            Assert.Equal(new[] { urgente.SEQATEND }, seqs(z.PesquisaCodigoPacienteData("", dia, dia, 0, proc)));

            var porCodigo = z.PesquisaCodigoPaciente(laudado.SEQATEND.ToString()).Single();
            Assert.Equal("Paciente " + laudado.SEQATEND, porCodigo.NomePaciente);
            Assert.Equal("Dr. " + laudado.SEQATEND, porCodigo.NomeIndicacao);
            Assert.Equal(pendente.SEQATEND, z.PesquisaCodigoPaciente("paciente " + pendente.SEQATEND).Single().SEQATEND);
        }

        [Fact]
        public void TravarEConcluirOLaudo()
        {
            var ag = NovoExame(DiaUnico());
            var z = new AtendimentoAgendamentoZALLELOR(cs, "FotonX");
            Atendimento_Agendamento reg = z.getItem(ag.ID);
            Assert.Null(reg.LAUDO);
            reg.LAUDO = 'L';
            reg.USUARIOLAUDO = 5;
            reg.DATALAUDO = new DateTime(2024, 2, 3, 10, 0, 0);
            z.Atualiza(reg);
            Atendimento_Agendamento lido = new AtendimentoAgendamentoZALLELOR(cs, "FotonX").getItem(ag.ID);
            Assert.Equal('L', lido.LAUDO);
            Assert.Equal(5, lido.USUARIOLAUDO);
            var zc = new AtendimentoAgendamentoZALLELOR(cs, "FotonX");
            reg = zc.getItem(ag.ID);
            reg.LAUDO = 'C';
            zc.Atualiza(reg);
            Assert.Contains(new AtendimentoAgendamentoZALLELOR(cs, "FotonX").ListaLaudo(reg.DATAATEND.Value, reg.DATAATEND.Value, 3), x => x.ID == ag.ID);
        }

        [Fact]
        public void ServicosContatosEntregaEObservacao()
        {
            var ag = NovoExame(DiaUnico());
            var db = new IBEnts(cs);
            var conv = new Convenio { NOME = "Unimed" };
            var serv = new Servico { NOME = "Panoramica" };
            db.Add(conv); db.Add(serv); db.SaveChanges();
            db.Add(new AtendServico { ATENDIMENTO = ag.ATENDIMENTO, CONVENIO = conv.ID, SERVICO = serv.ID, QTD = 2 });
            db.SaveChanges();
            var reg = new AtendimentoAgendamentoZALLELOR(cs, "FotonX").getItem(ag.ID);
            db.Add(new PacienteContato { PACIENTE = reg.Atendimento1.PACIENTE, CONTATO = "Mae", FONERAMAL = "5555-1234" });
            db.SaveChanges();

            AtendServico s = new AtendServicosZALLELOR(cs).listarPorAtendimento(ag.ATENDIMENTO.Value).Single();
            Assert.Equal("Unimed", s.NomeConvenio);
            Assert.Equal("Panoramica", s.NomeServico);
            Assert.Equal(2, s.QTD);
            Assert.Equal("5555-1234", new PacienteContatoZALLELOR(cs).listarPorPaciente(reg.Atendimento1.PACIENTE.Value).Single().FONERAMAL);
            Assert.Equal("Email", reg.Atendimento1.FormaEntregaExame1.DESCRICAO);
            Assert.Contains("Panoramica", reg.getDicionario()["servico"]);

            var za = new LaudosData.ZALLELOR.AtendimentoZALLELOR(cs);
            Atendimento a = za.listaPorId(ag.ATENDIMENTO.Value).Single();
            a.OBSERVACOES = "Refazer periapical";
            za.Atualiza(a);
            Assert.Equal("Refazer periapical", new LaudosData.ZALLELOR.AtendimentoZALLELOR(cs).listaPorId(ag.ATENDIMENTO.Value).Single().OBSERVACOES);
        }

        static int NovoProcesso()
        {
            var p = new Processo { NOME = "Laudo " + rnd.Next(), TIPO = 3 };
            new ProcessoZALLELOR(cs).Inserir(p);
            return p.ID;
        }

        [Fact]
        public void EtapasAbrirBaixarEReverter()
        {
            var ag = NovoExame(DiaUnico());
            int proc = NovoProcesso();
            Assert.Contains(new ProcessoZALLELOR(cs).listar(), p => p.ID == proc);
            var z = new ControleProcessoZALLELOR(cs);
            var cp = new ControleProcesso { ATENDIMENTO = ag.ATENDIMENTO, PROCESSO = proc, TIPOPROC = 3, NOMEPROCESSO = "Laudo", FUNCIONARIO = 1, FECHADO = 0 };
            z.Inserir(cp);

            var baixa = new ControleProcessoZALLELOR(cs);
            ControleProcesso c = baixa.getItem(cp.ID);
            c.FECHADO = 1; c.HORABAIXA = DateTime.Now; c.HORASISTEMA = DateTime.Now; c.FUNCIONARIO = 7;
            baixa.Atualizar(c);
            ControleProcesso fechado = new ControleProcessoZALLELOR(cs).listarPorAtendimento(ag.ATENDIMENTO.Value).Single();
            Assert.Equal(1, fechado.FECHADO);
            Assert.Equal(7, fechado.FUNCIONARIO);
            Assert.NotNull(fechado.HORABAIXA);

            var reverte = new ControleProcessoZALLELOR(cs);
            c = reverte.getItem(cp.ID);
            c.FECHADO = 0; c.HORABAIXA = null; c.HORASISTEMA = null;
            reverte.Atualizar(c);
            ControleProcesso aberto = new ControleProcessoZALLELOR(cs).listarPorAtendimentoETipo(ag.ATENDIMENTO.Value, 3).Single();
            Assert.Equal(0, aberto.FECHADO);
            Assert.Null(aberto.HORABAIXA);
            Assert.Empty(new ControleProcessoZALLELOR(cs).listarPorAtendimentoETipo(ag.ATENDIMENTO.Value, 8));
        }

        [Fact]
        public void FuncionariosLoginENotasDoLaudo()
        {
            var ag = NovoExame(DiaUnico());
            string acesso = "u" + rnd.Next();
            var f = new Funcionario { NOME = "Radiologista " + acesso, ACESSO = acesso, SENHA = "s1" };
            new FuncionarioZALLELOR(cs).Insere(f);
            Assert.Contains(new FuncionarioZALLELOR(cs).Lista(""), x => x.ACESSO == acesso);
            Assert.Equal(acesso, new FuncionarioZALLELOR(cs).getItem(f.ID).ACESSO);

            var z = new FuncionarioLaudoZALLELOR(cs);
            Assert.Null(z.GetFuncAtend(f.ID, ag.ATENDIMENTO.Value));
            z.Insere(new FuncionarioLaudo { IDATEND = ag.ATENDIMENTO, USUARIO = f.ID });
            var zn = new FuncionarioLaudoZALLELOR(cs);
            FuncionarioLaudo nota = zn.listarPorAtendimento(ag.ATENDIMENTO.Value).Single();
            Assert.Equal("Radiologista " + acesso, nota.Funcionario.NOME);
            nota.OBSERVACAO = "Conferir ATM";
            zn.Atualiza(nota);
            Assert.Equal("Conferir ATM", new FuncionarioLaudoZALLELOR(cs).GetFuncAtend(f.ID, ag.ATENDIMENTO.Value).OBSERVACAO);
            Assert.Equal("Obs", new AtendimentoAgendamentoZALLELOR(cs, "FotonX").getItem(ag.ID).StatusLaudo);
        }

        [Fact]
        public void ComplementosOrdenados()
        {
            var db = new IBEnts(cs);
            string a = "A" + rnd.Next(10000, 99999), b = "B" + rnd.Next(10000, 99999);
            db.Add(new Complementos { COMPLEMENTO = b, DESCRICAO = "Bite" });
            db.Add(new Complementos { COMPLEMENTO = a, DESCRICAO = "Axial" });
            db.SaveChanges();
            var l = new ComplementoZALLELOR(cs).listar().Where(c => c.COMPLEMENTO == a || c.COMPLEMENTO == b).ToList();
            Assert.Equal(new[] { a + " (Axial)", b + " (Bite)" }, l.Select(c => c.DescComp));
        }
    }
}
