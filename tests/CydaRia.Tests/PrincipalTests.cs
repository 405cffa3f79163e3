using System;
using System.Linq;
using System.Windows.Forms;
using CydaRia.ctr;
using LaudosData;
using Telerik.WinControls.UI;
using Xunit;
using pq = PacientesData.quabetro;

namespace CydaRia.Tests
{
    /// <summary>The main window on the local files: the worklist by date and code, and the patient search.</summary>
    [Collection("ConfigCDT")]
    public class PrincipalTests
    {
        static pq.Atendimento Visita(int id, string nome, DateTime dia)
        {
            var a = new pq.Atendimento { ID = id, DATAATEND = dia, PACIENTE = id * 10, IDADE = "30a 1m" };
            a.Paciente.ID = id * 10;
            a.Paciente.NOME = nome;
            a.Indicacao.NOME = "Dr. X";
            DiagXCTR.controlador.AtendimentoZALLELOR.Salvar(a);
            return a;
        }

        [Fact]
        public void ListaDeTrabalhoPorDataECodigo()
        {
            Ambiente.Novo();
            Visita(1, "Hoje Um", DateTime.Now);
            Visita(2, "Ontem Dois", DateTime.Now.AddDays(-1));
            using (var f = new frmPrincipal())
            {
                var grd = Ambiente.Campo<RadGridView>(f, "grdAtendArquivo");
                Assert.True(grd.Visible || !f.Visible);
                Assert.Equal(new[] { 1 }, grd.Rows.Select(r => ((pq.Atendimento)r.DataBoundItem).ID).ToArray());

                // A wider period lists both; a code finds its visit whatever the dates.
                Ambiente.Campo<RadDateTimePicker>(f, "dateAtendInicio").Value = DateTime.Now.AddDays(-3);
                Assert.Equal(2, grd.Rows.Count);
                Ambiente.Campo<RadDateTimePicker>(f, "dateAtendInicio").Value = DateTime.Now;
                Ambiente.Campo<TextBox>(f, "txtPesquiAtend").Text = "2";
                f.btnPesquiAtend_Click(null, null);
                Assert.Equal("Ontem Dois", ((pq.Atendimento)grd.Rows.Single().DataBoundItem).Paciente.NOME);
            }
        }

        [Fact]
        public void PesquisaDePacienteMostraAIndicacao()
        {
            Ambiente.Novo();
            var ind = new PacientesData.ZALLELOR.IndicacaoZALLELOR(ConfigCDT.ativo.CaminhoDados + @"\Indicacao");
            ind.Salvar(new pq.Indicacao { ID = 4, NOME = "Dra. Eva" });
            DiagXCTR.controlador.PacienteZALLELOR.Salvar(new pq.Paciente { ID = 7, NOME = "Maria Souza", DENTISTA = 4, DATANASC = new DateTime(1980, 1, 2) });
            DiagXCTR.controlador.PacienteZALLELOR.Salvar(new pq.Paciente { ID = 8, NOME = "Pedro Lima" });
            using (var f = new frmPrincipal())
            {
                Ambiente.Campo<TextBox>(f, "txtPesquisa").Text = "maria";
                Ambiente.Clica(f, "btnOkPesquisar_Click");
                var grd = Ambiente.Campo<RadGridView>(f, "grdPesqPaci");
                var linha = grd.Rows.Single();
                Assert.Equal("Maria Souza", ((pq.Paciente)linha.DataBoundItem).NOME);
                Assert.Equal("Dra. Eva", linha.Cells["NOME_INDI"].Value);
            }
        }
    

        [Fact]
        public void AtendimentoDaListaAbreNoEditor()
        {
            LaudoTests.Exame();
            Visita(1234, "Ana Lima", DateTime.Now);
            ConfigCDT.ativo.UsuarioLogado = 2;   // a user of the local files
            Ambiente.Mensagens();
            using (var f = new frmPrincipal())
            {
                Ambiente.Chama(f, "grdAtendArquivo_CellDoubleClick", null, null);
                var laudo = Application.OpenForms.OfType<frmLaudo>().Single();
                Assert.Equal(1234, laudo.GetRegistro().SEQATEND);
                Assert.Contains("Ana Lima", laudo.Text);
                // An adult's exam opens on the adult chart, and Load runs to its end.
                Assert.Equal("adulto", Ambiente.Campo<RadDropDownList>(laudo, "comboTipoOdonto").Text);
                Assert.Equal(ConfigCDT.ativo.OrdemDentes, Ambiente.Campo<RadDropDownList>(laudo, "comboOrdem").Text);
                // Asking again only brings the open report forward.
                Ambiente.Chama(f, "grdAtendArquivo_CellDoubleClick", null, null);
                Assert.Single(Application.OpenForms.OfType<frmLaudo>());
                laudo.Close();
            }
            ConfigCDT.ativo.UsuarioLogado = 0;
            Assert.Empty(Ambiente.Avisos);
        }
    }
}
