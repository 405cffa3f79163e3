using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalteVan;
using GalteVan.quabetro;
using GalteVan.ZALLELOR;
using Xunit;

namespace GalteVan.Tests
{
    public class DryTests : Apoio
    {
        [Fact]
        public void frmDry_cadastra_edita_e_exclui_impressoras()
        {
            string impressoras = Path.Combine(pasta, "Impressoras");
            using (var f = new frmDry(impressoras))
            {
                f.Show();
                f.btnNovo_Click(null, null);
                f.txtNome.Text = "Sala 1";
                f.txtServidor.Text = "127.0.0.1";
                f.txtAETitle.Text = "DRYVIEW";
                f.nudResolucao.Value = 320;
                f.chkPadrao.Checked = true;
                f.btnSalvar_Click(null, null);
                f.btnNovo_Click(null, null);
                f.txtNome.Text = "Sala 2";
                f.chkPadrao.Checked = true;
                f.btnSalvar_Click(null, null);
            }
            Assert.Equal(2, Directory.GetFiles(impressoras, "*.dry").Length);
            var lista = new DryZALLELOR(impressoras).listar();
            Assert.Equal(new[] { "Sala 2" }, lista.Where(d => d.Padrao).Select(d => d.Nome).ToArray());
            Assert.Equal(320, lista.Single(d => d.Nome == "Sala 1").Resolucao);

            using (var f = new frmDry(impressoras))
            {
                f.Show();
                Assert.Equal(2, f.lstImpressoras.Items.Count);
                f.lstImpressoras.SelectedIndex = 0;
                Assert.Equal("Sala 1", f.txtNome.Text);
                f.btnExcluir_Click(null, null);
                Assert.Single(f.lstImpressoras.Items.Cast<Dry>());
            }
            Assert.Single(Directory.GetFiles(impressoras, "*.dry"));
        }

        [Fact]
        public void Filme_entregue_ao_DicomDP()
        {
            string registro = Path.Combine(pasta, "standin");
            // The stand-in records each job under $STANDIN_DIR (the variable passes on to the process started).
            Environment.SetEnvironmentVariable("STANDIN_DIR", registro);
            try { Entrega(registro); }
            finally { Environment.SetEnvironmentVariable("STANDIN_DIR", null); }
        }

        void Entrega(string registro)
        {
            string filme = Path.Combine(pasta, "filme.bmp");
            using (var b = new System.Drawing.Bitmap(20, 20)) b.Save(filme);
            var dry = new Dry { Nome = "Sala 1", Servidor = "10.0.0.5", Porta = 104, AETitle = "DRYVIEW", AFilmSize = "14INX17IN", Orientacao = "LANDSCAPE" };
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DicomDP.exe");
            Assert.True(dry.EnviarDicomPrint(filme, "815239121", 2, "", "", exe));
            string trabalho = Directory.GetFiles(Path.Combine(registro, "DicomDP"), "*.txt").Single();
            Assert.Equal(new[] { filme, "10.0.0.5", "104", "DRYVIEW", "14INX17IN", "LANDSCAPE", "2", "815239121" }, File.ReadAllLines(trabalho));
            Assert.ThrowsAny<Exception>(() => dry.EnviarDicomPrint(filme, "815239121", 1, "", "", Path.Combine(pasta, "nao_existe.exe")));
        }

        [Fact]
        public void SelecionaDry_fechada_sem_escolher_nao_da_impressora()
        {
            using (var s = new SelecionaDry(Path.Combine(pasta, "Impressoras")))
            {
                s.Show();
                s.Close();
                Assert.Null(s.getDry());
            }
        }
    }
}
