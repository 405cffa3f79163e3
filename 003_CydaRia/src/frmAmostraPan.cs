using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalteVan;
using GalteVan.ZALLELOR;
using LaudosData;

namespace CydaRia
{
    /// <summary>
    /// Sample annotation of panoramic images (CydaRia.exe cdtamostra pan): in every *.jpg of a
    /// folder each tooth is framed with a box, in FDI order from 18 to 48. Saving writes
    /// &lt;img&gt;.pt (the drawing, Tag "amostra") and &lt;img&gt;_rec.txt, one "tooth;X;Y;X2;Y2"
    /// line per box.
    /// </summary>
    public partial class frmAmostraPan : Form
    {
        static readonly int[] dentes = { 18, 17, 16, 15, 14, 13, 12, 11, 21, 22, 23, 24, 25, 26, 27, 28, 38, 37, 36, 35, 34, 33, 32, 31, 41, 42, 43, 44, 45, 46, 47, 48 };
        RelatorioCDTPST zallelorRel;
        List<string> files = new List<string>();
        int indiceAtual = -1;

        public frmAmostraPan()
        {
            InitializeComponent();
            txtPastaImg.Text = Path.Combine(Path.GetTempPath(), "amostra_pan");
            FormClosed += (s, e) => SalvaAtual();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            string dir = Path.GetFullPath(txtPastaImg.Text);
            if (!Directory.Exists(dir)) return;
            zallelorRel = new RelatorioCDTPST(dir);
            files = Directory.EnumerateFiles(dir, "*.jpg").OrderBy(f => f).ToList();
            // Opens the first image that has no boxes saved yet.
            indiceAtual = Math.Max(0, files.FindIndex(f => !File.Exists(f.ToLower().Replace(".jpg", "_rec.txt"))));
            AbreImagem();
        }

        void AbreImagem()
        {
            if (indiceAtual < 0 || indiceAtual >= files.Count) return;
            string arquivo = files[indiceAtual];
            Text = arquivo;
            using (var stream = new MemoryStream(File.ReadAllBytes(arquivo)))
            using (Image i = Image.FromStream(stream))
            {
                cdtImageAnnotation1.Zoom = (float)cdtImageAnnotation1.Height / i.Height * 100;
                cdtImageAnnotation1.abrir(i, true);
            }
            cdtImageAnnotation1.CaminhoImagem = Path.GetFullPath(arquivo.ToLower());
            string pt = arquivo.ToLower().Replace(".jpg", ".pt");
            cdtImageAnnotation1.setDesenhos(File.Exists(pt) ? zallelorRel.Carregar(pt).Desenhos : new List<Desenho>());
            cdtImageAnnotation1.Selecionar(TipoDesenho.Quadro);
            cdtImageAnnotation1.CorAtual = Color.Yellow.ToArgb();
            cdtImageAnnotation1.Repintar();
            MostraProximoDente();
        }

        void MostraProximoDente()
        {
            int n = cdtImageAnnotation1.getDesenhos().Count(d => d.Tipo == TipoDesenho.Quadro);
            lblDente.Text = n < dentes.Length ? "Marque o dente " + dentes[n] : "Todos os dentes marcados";
        }

        private void cdtImageAnnotation1_FerramentaCriada(Desenho des)
        {
            int n = cdtImageAnnotation1.getDesenhos().Count(d => d.Tipo == TipoDesenho.Quadro);
            if (des.Tipo == TipoDesenho.Quadro && n <= dentes.Length)
                des.Tag = dentes[n - 1].ToString();
            MostraProximoDente();
        }

        void SalvaAtual()
        {
            if (zallelorRel == null || indiceAtual < 0 || indiceAtual >= files.Count) return;
            var caixas = cdtImageAnnotation1.getDesenhos().Where(d => d.Tipo == TipoDesenho.Quadro).ToList();
            if (caixas.Count == 0) return;
            string arquivo = files[indiceAtual].ToLower();
            var rel = new RelatorioCDT();
            rel.Nome = Path.GetFileName(arquivo);
            rel.Desenhos = cdtImageAnnotation1.getDesenhos();
            rel._NomeArquivo = arquivo.Replace(".jpg", ".pt");
            rel.Tag = "amostra";
            zallelorRel.Salvar(rel);
            File.WriteAllLines(arquivo.Replace(".jpg", "_rec.txt"), caixas.Select(d => string.Format("{0};{1};{2};{3};{4}", d.Tag, d.X, d.Y, d.X2, d.Y2)));
        }

        private void btnSalvar_Click(object sender, EventArgs e) { SalvaAtual(); }

        private void btnProximo_Click(object sender, EventArgs e)
        {
            if (indiceAtual >= files.Count - 1) return;
            SalvaAtual();
            indiceAtual++;
            AbreImagem();
        }

        private void btnAnterior_Click(object sender, EventArgs e)
        {
            if (indiceAtual <= 0) return;
            SalvaAtual();
            indiceAtual--;
            AbreImagem();
        }

        private void frmAmostraPan_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Z takes back the last box.
            var desenhos = cdtImageAnnotation1.getDesenhos();
            if (e.Control && e.KeyCode == Keys.Z && desenhos.Count > 0)
            {
                desenhos.RemoveAt(desenhos.Count - 1);
                cdtImageAnnotation1.Repintar();
                MostraProximoDente();
            }
        }
    }
}
