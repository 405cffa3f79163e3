using System;
using System.IO;
using System.Linq;
using PacientesData.quabetro;
using PacientesData.ZALLELOR;
using Xunit;

namespace PacientesData.Tests
{
    /// <summary>Pacientes, indicações, atendimentos e processos guardados em arquivos (.pac, .ind, .atd, processo.dat).</summary>
    public class ArquivoTests
    {
        static string NovaPasta()
        {
            string p = Path.Combine(Path.GetTempPath(), "pactest" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(p);
            return p;
        }

        static Atendimento NovoAtendimento(int id, int paciente, string nome, DateTime data)
        {
            var a = new Atendimento { ID = id, PACIENTE = paciente, DATAATEND = data, STATUS = 'N' };
            a.Paciente.ID = paciente;
            a.Paciente.NOME = nome;
            return a;
        }

        [Fact]
        public void PacienteSalvoEhEncontradoPorNomeEId()
        {
            string pasta = NovaPasta();
            new PacientesZALLELOR(pasta).Salvar(new Paciente { ID = 7, NOME = "Maria Souza", SEXO = 'F' });
            var repo = new PacientesZALLELOR(pasta);
            Assert.Equal("Maria Souza", repo.listaPorNome("souza").Single().NOME);
            Assert.Equal('F', repo.getItem(7).SEXO);
            Assert.True(File.Exists(Path.Combine(pasta, "7.pac")));
        }

        [Fact]
        public void IndicacaoSalvaEhListadaEmOrdemDeNome()
        {
            string pasta = NovaPasta();
            var repo = new IndicacaoZALLELOR(pasta);
            repo.Salvar(new Indicacao { ID = 2, NOME = "Dr. Zeca" });
            repo.Salvar(new Indicacao { ID = 1, NOME = "Dra. Ana" });
            var lida = new IndicacaoZALLELOR(pasta);
            Assert.Equal(new[] { "Dr. Zeca", "Dra. Ana" }, lida.listaPorNome("").Select(i => i.NOME));
            Assert.Equal("Dra. Ana", lida.getItem("1").NOME);
        }

        [Fact]
        public void AtendimentosPorDataPacienteECodigo()
        {
            string pasta = NovaPasta();
            var repo = new AtendimentoZALLELOR(pasta);
            repo.Salvar(NovoAtendimento(1, 10, "Joao da Silva", new DateTime(2024, 3, 1, 9, 0, 0)));
            repo.Salvar(NovoAtendimento(2, 10, "Joao da Silva", new DateTime(2024, 3, 5)));
            repo.Salvar(NovoAtendimento(3, 11, "Ana Pereira", new DateTime(2024, 3, 9)));

            var lido = new AtendimentoZALLELOR(pasta);
            Assert.Equal(new[] { 1, 2 }, lido.ListaLaudo(new DateTime(2024, 3, 1), new DateTime(2024, 3, 5)).Select(a => a.ID));
            Assert.Equal(new[] { 1, 2 }, lido.listaPorPaciente(10).Select(a => a.ID).OrderBy(i => i));
            Assert.Equal(3, lido.PesquisaCodigoPaciente("3").Single().ID);
            Assert.Equal(11, lido.PesquisaCodigoPaciente("PEREIRA").Single().PACIENTE);
            // '%' separa palavras que devem aparecer todas no nome
            Assert.Equal(2, lido.PesquisaCodigoPaciente("joao%silva").Count);
            Assert.Empty(lido.PesquisaCodigoPaciente("joao%pereira"));
            // uma pesquisa vazia lista todos pelo nome
            Assert.Equal(3, lido.PesquisaCodigoPaciente("").Count);
        }

        [Fact]
        public void AtendimentoConcluidoFicaGravado()
        {
            string pasta = NovaPasta();
            new AtendimentoZALLELOR(pasta).Salvar(NovoAtendimento(5, 1, "Carlos", DateTime.Today));
            var repo = new AtendimentoZALLELOR(pasta);
            Atendimento atd = repo.getAtendimento(5);
            atd.STATUS = 'C';
            repo.Salvar(atd);
            Assert.Equal('C', new AtendimentoZALLELOR(pasta).getAtendimento(5).STATUS);
            Assert.Single(Directory.GetFiles(pasta, "*.atd"));
        }

        [Fact]
        public void ProcessosGravadosSaoRelidosEmOrdem()
        {
            string pasta = NovaPasta();
            new ProcessoZALLELOR().setProcessos("[{\"Id\":2,\"Nome\":\"Laudo\"},{\"Id\":1,\"Nome\":\"Digitalizacao\"}]", pasta);
            var repo = new ProcessoZALLELOR();
            repo.Popular(pasta);
            Assert.Equal(new[] { "Digitalizacao", "Laudo" }, repo.Listar().Select(p => p.Nome));
        }

        [Fact]
        public void DicionarioDoAtendimentoMontaCodigoEFotos()
        {
            var a = NovoAtendimento(1, 1234, "Rita", new DateTime(2024, 1, 2));
            a.SeqAtend = 42;
            a.INDICACAO = 87;
            var d = a.getDicionario();
            Assert.Equal("000042", d["Codigo"]);
            Assert.Equal("042", d["FinalCodigo"]);
            Assert.Equal(@"[imagens]\ftcad\001\001234pac.jpg", d["FotoPaciente"]);
            Assert.Equal(@"[imagens]\ftcad\000\000087indic.jpg", d["FotoDentista"]);

            var b = new Atendimento();
            b.setDicionario(d);
            Assert.Equal(42, b.ID);
            Assert.Equal(new DateTime(2024, 1, 2), b.DATAATEND);
        }
    }
}
