using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalteVan;
using GalteVan.quabetro;
using GalteVan.ZALLELOR;
using DigitalSData;
using DigitalS.BLL;
using LaudosData.quabetro;

namespace DigitalS
{
    /// <summary>
    /// Exam window of one visit: sends the visit to the imaging program, brings its images into
    /// the visit's image folder, sets each image's device profile and puts images on the film
    /// queue that uImpressao prints.
    /// </summary>
    public partial class frmDigitalS : Form
    {
        public static readonly string[] Integracoes = { "CliniView", "Digora", "Trophy", "CsImaging", "ToiVIEW", "Durr", "Vatech", "Sirona", "Planmeca", "Scanora", "EasyDent", "EzDent", "NewTom" };
        static readonly string[] Extensoes = { ".jpg", ".jpeg", ".bmp", ".png", ".tif", ".tiff" };

        private Atendimento_Agendamento registro;
        private Integracao integracao = new Integracao();
        /// <summary>Device profile chosen for each image file of the visit.</summary>
        private Dictionary<string, AparelhoImagens> perfis = new Dictionary<string, AparelhoImagens>();

        public frmDigitalS()
        {
            InitializeComponent();
            cmbIntegracao.Items.AddRange(Integracoes);
            cmbIntegracao.SelectedItem = Integracoes.Contains(ConfigDS.ativo.IntegracaoPadrao) ? ConfigDS.ativo.IntegracaoPadrao : Integracoes[0];
            try
            {
                cmbComplemento.Items.AddRange(new ComplementoZALLELOR(ConfigDS.ativo.PastaComum + "\\Complemento").listar().Select(c => (object)c.COMPLEMENTO).ToArray());
            }
            catch (Exception ex)
            {
                ArqLog.GeraLog(Application.ProductName, "log", ex);
            }
        }

        public void PegaRegistro(Atendimento_Agendamento reg)
        {
            registro = reg;
            integracao.setAtendimento(reg);
            lblPaciente.Text = reg.SEQATEND.ToString("000000") + " - " + reg.NomePaciente + "   " + (reg.DATAATEND.HasValue ? reg.DATAATEND.Value.ToShortDateString() : "");
            Text = "DigitalS - " + reg.NomePaciente;
            listarImagens();
        }

        public Atendimento_Agendamento getRegistro()
        {
            return registro;
        }

        /// <summary>Prefix of the visit's image files (folder plus the six-digit code).</summary>
        public string PrefixoImagens
        {
            get { return ConfigDS.ativo.ImagensAtendimento(registro.SEQATEND); }
        }

        public List<string> Imagens()
        {
            string pasta = Path.GetDirectoryName(PrefixoImagens);
            if (!Directory.Exists(pasta)) return new List<string>();
            return Directory.GetFiles(pasta, Path.GetFileName(PrefixoImagens) + "*")
                .Where(f => Extensoes.Contains(Path.GetExtension(f).ToLower())).OrderBy(f => f).ToList();
        }

        public void listarImagens()
        {
            lstImagens.Items.Clear();
            foreach (string f in Imagens())
                lstImagens.Items.Add(Path.GetFileName(f));
            if (lstImagens.Items.Count > 0) lstImagens.SelectedIndex = 0;
        }

        private string imagemSelecionada()
        {
            if (lstImagens.SelectedItem == null) return null;
            return Path.Combine(Path.GetDirectoryName(PrefixoImagens), lstImagens.SelectedItem.ToString());
        }

        /// <summary>Sends the visit to the imaging program named (one of Integracoes).</summary>
        public void Exportar(string nome)
        {
            integracao.setAtendimento(registro);
            switch (nome)
            {
                case "Digora": integracao.ExportarDigora(); break;
                case "Trophy": integracao.ExportarTrophy(); break;
                case "CsImaging": integracao.ExportarCsImaging(); break;
                case "ToiVIEW": integracao.ExportarToiVIEW(); break;
                case "Durr": integracao.ExportarDurr(); break;
                case "Vatech": integracao.ExportarVatec(); break;
                case "Sirona": integracao.ExportarSirona(ConfigDS.ativo.VSirona); break;
                case "Planmeca": integracao.ExportarPlanmeca(); break;
                case "Scanora": integracao.ExportarScanora(); break;
                case "CliniView": integracao.ExportarCliniView(); break;
                case "EasyDent": integracao.ExportarEasyDent(); break;
                case "EzDent": integracao.ExportarEzDent(); break;
                case "NewTom": integracao.exportaNewTOM(); break;
            }
        }

        /// <summary>
        /// Asks the imaging program for the visit's folder and copies its images into the visit's
        /// image folder. Returns how many were brought in.
        /// </summary>
        public int Importar(string nome)
        {
            integracao.setAtendimento(registro);
            string pasta = "";
            switch (nome)
            {
                case "Digora": pasta = integracao.ImportarDigora(); break;
                case "Trophy": pasta = integracao.ImportarTrophy(); break;
                case "CsImaging": pasta = integracao.ImportarCsImaging(); break;
                case "ToiVIEW": pasta = integracao.ImportarToiVIEW(); break;
                case "Durr": pasta = integracao.ImportarDurr(); break;
                case "Vatech": pasta = integracao.ImportarVatec(); break;
                case "Sirona": pasta = integracao.ImportarSirona(); break;
                case "Planmeca": pasta = integracao.ImportarPlanmeca(); break;
                case "Scanora": pasta = integracao.ImportarScanora(); break;
                case "CliniView": pasta = integracao.ImportarCliniView(); break;
                case "EasyDent": pasta = integracao.ImportarEasyDent(); break;
                case "EzDent": pasta = integracao.ImportarEzDent(); break;
            }
            int n = 0;
            if ((pasta ?? "") == "" || !Directory.Exists(pasta)) return 0;
            Directory.CreateDirectory(Path.GetDirectoryName(PrefixoImagens));
            foreach (string f in Directory.GetFiles(pasta).Where(f => Extensoes.Contains(Path.GetExtension(f).ToLower())))
            {
                string destino = PrefixoImagens + Path.GetFileName(f);
                if (!File.Exists(destino))
                {
                    File.Copy(f, destino);
                    n++;
                }
            }
            listarImagens();
            return n;
        }

        /// <summary>Called by frmListaAparelho with the device settings for the selected image's complement.</summary>
        public void setAparelhoImagem(AparelhoImagens img)
        {
            string arq = imagemSelecionada();
            if (arq == null || img == null) return;
            perfis[arq] = img;
            lblAparelho.Text = img.Complemento + ": " + img.Resolucao + " dpi, " + img.Magnificacao + "%";
        }

        public AparelhoImagens getAparelhoImagem(string arquivo)
        {
            AparelhoImagens img;
            return perfis.TryGetValue(arquivo, out img) ? img : null;
        }

        /// <summary>
        /// Writes the image to the film queue as BMP. With a device profile the image carries its
        /// resolution corrected by the magnification, so the film shows it at real size.
        /// </summary>
        public string EnviarFila(string arquivo)
        {
            string fila = ConfigDS.ativo.CaminhoImagens + "\\Fila-Protocolo7\\";
            Directory.CreateDirectory(fila);
            string destino = Path.GetFullPath(fila + Path.GetFileNameWithoutExtension(arquivo) + ".bmp");
            using (Bitmap original = new Bitmap(arquivo))
            using (Bitmap bmp = new Bitmap(original))
            {
                AparelhoImagens perfil = getAparelhoImagem(arquivo);
                if (perfil != null && perfil.Resolucao > 0)
                {
                    float dpi = (float)(perfil.Resolucao * (1 + perfil.Magnificacao / 100.0));
                    bmp.SetResolution(dpi, dpi);
                }
                bmp.Save(destino, System.Drawing.Imaging.ImageFormat.Bmp);
                // libgdiplus writes 96 dpi into the header whatever SetResolution says: the pixels per
                // metre (offsets 38 and 42) are written here, where uImpressao reads them.
                byte[] ppm = BitConverter.GetBytes((int)Math.Round(bmp.HorizontalResolution / 0.0254));
                using (FileStream f = File.OpenWrite(destino)) { f.Position = 38; f.Write(ppm, 0, 4); f.Write(ppm, 0, 4); }
            }
            return destino;
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            Exportar(cmbIntegracao.Text);
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            lblAparelho.Text = Importar(cmbIntegracao.Text) + " imagem(ns) importada(s)";
        }

        private void btnAparelho_Click(object sender, EventArgs e)
        {
            string arq = imagemSelecionada();
            if (arq == null) return;
            string compl = (cmbComplemento.Text != "" ? cmbComplemento.Text : Path.GetFileNameWithoutExtension(arq).Substring(Path.GetFileName(PrefixoImagens).Length)).ToLower();
            List<Aparelho> lista = new AparelhoZALLELOR(ConfigDS.ativo.PastaComum + "\\Aparelhos").listar();
            new frmListaAparelho(0, compl, lista).ShowDialog(this);
        }

        private void btnFila_Click(object sender, EventArgs e)
        {
            string arq = imagemSelecionada();
            if (arq == null) return;
            EnviarFila(arq);
            impressao.PopularLista();
            tabs.SelectedTab = tabImpressao;
        }

        private void lstImagens_SelectedIndexChanged(object sender, EventArgs e)
        {
            string arq = imagemSelecionada();
            if (picImagem.Image != null) picImagem.Image.Dispose();
            picImagem.Image = null;
            if (arq == null) return;
            using (Bitmap b = new Bitmap(arq)) picImagem.Image = new Bitmap(b);
            AparelhoImagens img = getAparelhoImagem(arq);
            lblAparelho.Text = img == null ? "" : img.Complemento + ": " + img.Resolucao + " dpi, " + img.Magnificacao + "%";
        }

        private void impressao_atualizarImagem(Image img)
        {
            if (picFilme.Image != null) picFilme.Image.Dispose();
            picFilme.Image = img;
        }
    }
}
