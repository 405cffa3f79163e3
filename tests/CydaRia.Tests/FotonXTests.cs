using System;
using System.Linq;
using System.Windows.Forms;
using LaudosData;
using LaudosData.quabetro;
using LaudosData.ZALLELOR;
using Telerik.WinControls.UI;
using GalteVan;
using Xunit;

namespace CydaRia.Tests
{
    /// <summary>CydaRia on the FotonX database (Firebird, made by .ci/fotonx.sh): staff login, worklist, observations, process steps, lock.</summary>
    [Collection("ConfigCDT")]
    public class FotonXTests
    {
        static readonly Random rnd = new Random(Guid.NewGuid().GetHashCode());

        /// <summary>A patient, referrer, visit and its exam on a day no other test uses.</summary>
        static Atendimento_Agendamento NovoExame(DateTime dia)
        {
            int seq = rnd.Next(1000000, 99999999);
            var db = new IBEnts(ConfigCDT.ativo.ConexaoFB);
            var pac = new Paciente { NOME = "Paciente " + seq };
            var ind = new Indicacao { NOME = "Dr. " + seq, TRATAMENTO = "Dr." };
            db.Add(pac); db.Add(ind);
            db.SaveChanges();
            var atd = new Atendimento { PACIENTE = pac.ID, INDICACAO = ind.ID, DATAATEND = dia, URGENTE = 'N' };
            db.Add(atd);
            db.SaveChanges();
            var ag = new Atendimento_Agendamento { ATENDIMENTO = atd.ID, SEQATEND = seq, DATAATEND = dia };
            db.Add(ag);
            db.SaveChanges();
            return ag;
        }

        static DateTime DiaUnico() { return new DateTime(1950, 1, 1).AddDays(rnd.Next(0, 20000)); }

        [Fact]
        public void LoginPorFuncionarioDoFotonX()
        {
            Ambiente.Novo("FotonX");
            string acesso = "u" + rnd.Next();
            var fun = new Funcionario { NOME = "Radiologista " + acesso, ACESSO = acesso, SENHA = "s1" };
            new FuncionarioZALLELOR(ConfigCDT.ativo.ConexaoFB).Insere(fun);
            using (var f = new frmLogon())
            {
                Ambiente.Chama(f, "frmLogon_Load", null, EventArgs.Empty);
                Ambiente.Campo<TextBox>(f, "txtUsuario").Text = acesso;
                Ambiente.Campo<TextBox>(f, "txtSenha").Text = "errada";
                Ambiente.Clica(f, "btnOk_Click");
                Assert.Equal(DialogResult.None, f.DialogResult);
                Ambiente.Campo<TextBox>(f, "txtSenha").Text = "S1";
                Ambiente.Clica(f, "btnOk_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(fun.ID, ConfigCDT.ativo.UsuarioLogado);
            }
        }

        [Fact]
        public void ListaObservacaoProcessoELiberacaoDoLaudo()
        {
            Ambiente.Novo("FotonX");
            Ambiente.Mensagens();
            DateTime dia = DiaUnico();
            var ag = NovoExame(dia);
            string cs = ConfigCDT.ativo.ConexaoFB;
            var proc = new Processo { NOME = "Laudo " + rnd.Next(), TIPO = 3 };
            new ProcessoZALLELOR(cs).Inserir(proc);
            using (var f = new frmPrincipal())
            {
                var grd = Ambiente.Campo<RadGridView>(f, "grdAtendimento");
                Ambiente.Campo<RadDateTimePicker>(f, "dateAtendInicio").Value = dia;
                Ambiente.Campo<RadDateTimePicker>(f, "dateAtendFim").Value = dia;
                var linha = grd.Rows.Single();
                Assert.Equal(ag.SEQATEND, ((Atendimento_Agendamento)linha.DataBoundItem).SEQATEND);

                // Observations typed for the selected visit are saved to it.
                Ambiente.Campo<TextBox>(f, "txtObs").Text = "Refazer a panorâmica";
                Ambiente.Clica(f, "btnSalvarObs_Click");
                Assert.Equal("Refazer a panorâmica", new LaudosData.ZALLELOR.AtendimentoZALLELOR().listaPorId(ag.ATENDIMENTO.Value).Single().OBSERVACOES);

                // A process step is opened through its dialog, then closed.
                Ambiente.Acoes["frmProcesso"] = d =>
                {
                    Ambiente.Campo<ComboBox>(d, "cmbProcesso").SelectedItem = Ambiente.Campo<ComboBox>(d, "cmbProcesso").Items.Cast<Processo>().First(p => p.ID == proc.ID);
                    Ambiente.Campo<ComboBox>(d, "cmbFuncionario").SelectedIndex = 0;
                    Ambiente.Clica(d, "btnOk_Click");
                };
                Ambiente.Clica(f, "criarProcessoToolStripMenuItem_Click");
                // The step belongs to the visit (ATENDIMENTO), where the list and the toolbar look for it.
                var passo = new ControleProcessoZALLELOR(cs).listarPorAtendimento(ag.ATENDIMENTO.Value).Single();
                Assert.Equal(proc.ID, passo.PROCESSO);
                Assert.Equal(0, passo.FECHADO);
                Ambiente.Campo<RadGridView>(f, "grdProcesso").Rows.Single().IsSelected = true;
                Ambiente.Clica(f, "darBaixaToolStripMenuItem_Click");
                Assert.Equal(1, new ControleProcessoZALLELOR(cs).getItem(passo.ID).FECHADO);

                // A report locked by someone is released from the list's menu.
                var z = new AtendimentoAgendamentoZALLELOR(cs, "FotonX");
                var travado = z.getItem(ag.ID);
                travado.LAUDO = 'L';
                travado.USUARIOLAUDO = 1;
                z.Atualiza(travado);
                f.btnPesquiAtend_Click(null, null);
                Ambiente.Clica(f, "liberarLaudoToolStripMenuItem_Click");
                Assert.Null(new AtendimentoAgendamentoZALLELOR(cs, "FotonX").getItem(ag.ID).LAUDO);
            }
            Assert.Empty(Ambiente.Avisos);
        }
    

        [Fact]
        public void NotaDoFuncionarioNoLaudo()
        {
            var reg = LaudoTests.Exame();
            ConfigCDT.ativo.FonteDados = "FotonX";
            string cs = ConfigCDT.ativo.ConexaoFB;
            var ag = NovoExame(DiaUnico());
            reg.ID = ag.ID;
            reg.ATENDIMENTO = ag.ATENDIMENTO;
            var fun = new Funcionario { NOME = "Radiologista " + rnd.Next(), ACESSO = "n" + rnd.Next(), SENHA = "x" };
            new FuncionarioZALLELOR(cs).Insere(fun);
            ConfigCDT.ativo.UsuarioLogado = fun.ID;
            Ambiente.Mensagens();
            using (var f = LaudoTests.AbreLaudo(reg))
            {
                // The first finding marked records who is writing the report.
                var grd = Ambiente.Campo<RadGridView>(f, "grdDescricao");
                grd.Rows.First(r => ((Descricao)r.DataBoundItem).Referencia == "CA").IsSelected = true;
                var caixa = new Desenho { Tipo = TipoDesenho.Quadro, X = 110, Y = 210, X2 = 130, Y2 = 230, Tag = "CA", Grupo = "1" };
                Ambiente.Campo<GalteVan.CDTImageAnnotation>(f, "cdtIAodontograma").getDesenhos().Add(caixa);
                Ambiente.Chama(f, "cdtIAimagem_SoltaMouse", caixa, true);
                var notas = Ambiente.Campo<RadGridView>(f, "grdFuncLaudo");
                Assert.Single(notas.Rows);
                notas.Rows[0].IsSelected = true;
                Ambiente.Campo<TextBox>(f, "txtObs").Text = "Conferir o 36";
                Ambiente.Clica(f, "btnSalvarObs_Click");
                f.Close();
            }
            var nota = new FuncionarioLaudoZALLELOR(cs).GetFuncAtend(fun.ID, ag.ATENDIMENTO.Value);
            Assert.Equal("Conferir o 36", nota.OBSERVACAO);
            Assert.Empty(Ambiente.Avisos);
        }
    

        [Fact]
        public void AbrirOLaudoTravaEFecharLibera()
        {
            LaudoTests.Exame();
            ConfigCDT.ativo.FonteDados = "FotonX";
            string cs = ConfigCDT.ativo.ConexaoFB;
            var fun = new Funcionario { NOME = "Radiologista " + rnd.Next(), ACESSO = "n" + rnd.Next(), SENHA = "x" };
            new FuncionarioZALLELOR(cs).Insere(fun);
            ConfigCDT.ativo.UsuarioLogado = fun.ID;
            DateTime dia = DiaUnico();
            var ag = NovoExame(dia);
            Ambiente.Mensagens();
            using (var f = new frmPrincipal())
            {
                Ambiente.Campo<RadDateTimePicker>(f, "dateAtendInicio").Value = dia;
                Ambiente.Campo<RadDateTimePicker>(f, "dateAtendFim").Value = dia;
                Ambiente.Chama(f, "grdAtendimento_CellDoubleClick", null, null);
                var laudo = Application.OpenForms.OfType<frmLaudo>().Single();
                Application.DoEvents();
                var aberto = new AtendimentoAgendamentoZALLELOR(cs, "FotonX").getItem(ag.ID);
                Assert.Equal('L', aberto.LAUDO);
                Assert.Equal(fun.ID, aberto.USUARIOLAUDO);
                laudo.Close();
                laudo.Dispose();
            }
            var liberado = new AtendimentoAgendamentoZALLELOR(cs, "FotonX").getItem(ag.ID);
            Assert.Null(liberado.LAUDO);
            Assert.Null(liberado.USUARIOLAUDO);
            Assert.True(Ambiente.Avisos.Count == 0, string.Join(" | ", Ambiente.Avisos));
        }
    }
}
