using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CydaRia.ctr;
using LaudosData;
using LaudosData.quabetro;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace CydaRia.Tests
{
    /// <summary>The report in Word (the Word stand-in of stubs/Office.Word): generating it, finishing it in
    /// frmBarraFerramenta with its side windows, and frmConfig's AutoText import.</summary>
    [Collection("ConfigCDT")]
    public class WordTests
    {
        /// <summary>A Word template with AutoText entries (kept by the stand-in beside it).</summary>
        static string Modelo(string raiz, string nome, params string[] entradas)
        {
            string dot = Path.Combine(raiz, nome);
            File.WriteAllText(dot, "");
            File.WriteAllLines(dot + ".autotexto", entradas);
            return dot;
        }

        [Fact]
        public void GeraOLaudoNoWordEConcluiComPdf()
        {
            string raiz = Remoto.Novo();
            ConfigCDT.ativo.CaminhoDot = Modelo(raiz, "laudo.dot", "normal\tSem alterações dignas de nota.");
            var visita = new PacientesData.quabetro.Atendimento { ID = 1234, DATAATEND = DateTime.Today };
            DiagXCTR.controlador.AtendimentoZALLELOR.Salvar(visita);
            var reg = new Atendimento_Agendamento { SEQATEND = 1234, DATAATEND = DateTime.Today };
            reg.Atendimento1 = new Atendimento { IDADE = "30a 1m", ANOS = 30, Paciente1 = new Paciente { NOME = "Ana Lima" }, Indicacao1 = new Indicacao { NOME = "Dr. Rui" } };
            using (var f = new frmLaudo())
            {
                f.SetaRegistro(reg);
                f.Show();
                Assert.True(Ambiente.Avisos.Count == 0, string.Join(" | ", Ambiente.Avisos));
                Ambiente.Clica(f, "btnGerarOdont_Click");
                var barra = Application.OpenForms.OfType<frmBarraFerramenta>().Single();
                Word.Application word = barra.getWord();
                Assert.True(word.Visible);
                string doc = ConfigCDT.ativo.CaminhoImagens + "/001/001234" + Ambiente.Campo<string>(f, "tipoOdontograma");
                Assert.Contains("Paciente: Ana Lima\rIdade: 30a 1m\rIndicação: Dr. Rui", File.ReadAllText(doc + ".doc"));

                // Auto-text typed into the report, the visit's data beside it.
                Ambiente.Clica(barra, "pboxAutoText_Click");
                var auto = Application.OpenForms.OfType<frmAutoTexto>().Single();
                var lista = Ambiente.Campo<ListBox>(auto, "lstAutoTexto");
                lista.SelectedIndex = 0;
                Ambiente.Clica(auto, "lstAutoTexto_DoubleClick");
                Assert.EndsWith("Sem alterações dignas de nota.", word.ActiveDocument.Content.Text);
                Ambiente.Clica(barra, "pboxDetalhes_Click");
                Assert.Contains("Paciente: Ana Lima", Ambiente.Campo<Label>(Application.OpenForms.OfType<frmDadosPaciente>().Single(), "lblDados").Text);

                Ambiente.Clica(barra, "pboxConcluido_Click");
                Assert.True(barra.IsDisposed);
                Assert.True(File.ReadAllBytes(doc + ".pdf").Take(5).SequenceEqual(System.Text.Encoding.ASCII.GetBytes("%PDF-")));
                Assert.Equal('C', DiagXCTR.controlador.AtendimentoZALLELOR.getAtendimento(1234).STATUS);
                Assert.Contains("Quit", Word.ApplicationClass.Registro.Last());
            }
        }

        [Fact]
        public void ConcluiNoFotonXFechaOLaudoEOsProcessos()
        {
            string raiz = Remoto.Novo("FotonX");
            ConfigCDT.ativo.CaminhoDot = Modelo(raiz, "laudo.dot");
            int seq = new Random(Guid.NewGuid().GetHashCode()).Next(1000000, 99999999);
            var db = new LaudosData.quabetro.IBEnts(ConfigCDT.ativo.ConexaoFB);
            var pac = new Paciente { NOME = "Paciente " + seq };
            db.Add(pac); db.SaveChanges();
            var atd = new Atendimento { PACIENTE = pac.ID, DATAATEND = DateTime.Today, URGENTE = 'N' };
            db.Add(atd); db.SaveChanges();
            var reg = new Atendimento_Agendamento { ATENDIMENTO = atd.ID, SEQATEND = seq, DATAATEND = DateTime.Today, LAUDO = 'L' };
            var processo = new ControleProcesso { ATENDIMENTO = atd.ID, TIPOPROC = 3, NOMEPROCESSO = "Laudo", FECHADO = 0 };
            db.Add(reg); db.Add(processo); db.SaveChanges();
            reg.Atendimento1 = new Atendimento { IDADE = "40a", Paciente1 = pac, Indicacao1 = new Indicacao { NOME = "Dr. Rui" } };
            using (var f = new frmLaudo())
            {
                f.SetaRegistro(reg);
                f.Show();
                Ambiente.Clica(f, "btnGerarOdont_Click");
                var barra = Application.OpenForms.OfType<frmBarraFerramenta>().Single();
                Ambiente.Clica(barra, "pboxConcluido_Click");
                Assert.True(Ambiente.Avisos.Count == 0, string.Join(" | ", Ambiente.Avisos));
            }
            Assert.Equal('C', new LaudosData.ZALLELOR.AtendimentoAgendamentoZALLELOR().PesquisaCodigoPaciente(seq.ToString()).Single().LAUDO);
            Assert.Equal(1, new LaudosData.ZALLELOR.ControleProcessoZALLELOR().listarPorAtendimentoETipo(atd.ID, 3).Single().FECHADO);
        }

        [Fact]
        public void TextoDoLaudoEmOrdemDeDentesEDescricoes()
        {
            Remoto.Novo();
            ConfigCDT.ativo.OrdemDentes = "Crescente";
            using (var f = new frmLaudo())
            {
                string resultado = "\n000046\bCárie: 46, \n000011\bFratura: 11, 12, ";
                string geral = "\n999999\bGeral:000002\rSem lesões periapicais;000001\rOsso normal\n000036\bDente 36:;000003\rRestauração";
                Assert.Equal("Fratura: 11, 12\r\nCárie: 46\r\n\r\nDente 36:\r\nRestauração\r\n\r\nGeral:\r\nOsso normal\r\nSem lesões periapicais",
                    Ambiente.Chama(f, "ordenaparaAI", resultado, geral, "AI"));
                ConfigCDT.ativo.OrdemDentes = "Marcação";
                Assert.StartsWith("Cárie: 46\r\nFratura", (string)Ambiente.Chama(f, "ordenaparaAI", resultado, "", "AI"));
            }
        }

        [Fact]
        public void ImportaAutoTextoParaOModelo()
        {
            string raiz = Remoto.Novo();
            ConfigCDT.ativo.CaminhoDot = Modelo(raiz, "laudo.dot", "normal\tSem alterações.");
            string outro = Modelo(raiz, "outro.dotx", "cisto\tImagem radiolúcida.", "normal\tNormal.");
            using (var f = new frmConfig())
            {
                Ambiente.Campo<TextBox>(f, "txtCaminhoImportar").Text = outro;
                Ambiente.Clica(f, "btnImportarAutoTexto_Click");
                Assert.Equal("Importado com sucesso!", Ambiente.Campo<Label>(f, "lblImport").Text);
            }
            Assert.Equal(new[] { "normal\tNormal.", "cisto\tImagem radiolúcida." }, File.ReadAllLines(ConfigCDT.ativo.CaminhoDot + ".autotexto"));
        }
    }
}
