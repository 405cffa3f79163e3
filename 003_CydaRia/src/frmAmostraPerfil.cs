/*
 * Runs a one-image-at-a-time marking session over the JPEG files of a folder: on each image the
 * user places 19 points and one frame in the annotation control, and the form writes them out next
 * to the image. btnLoad_Click builds the file list and jumps to the first image that has no
 * "_pts.csv", AbreImagem loads the image together with any saved ".pt" drawings, and SalvaAtual
 * runs before moving to another image and when the form closes. The handlers share files,
 * indiceAtual and two flags: precisaSalvar is set when a drawing is created, and alterouImagem is
 * set by rotating or mirroring. Finalizou blocks moving forward until the marks are complete. A
 * hidden background task moves finished file sets into a "done" subfolder.
 */
using GalteVan;
using GalteVan.quabetro;
using GalteVan.ZALLELOR;
using LaudosData;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CydaRia {
    public partial class frmAmostraPerfil : Form {
        /// <summary>
        /// Created again for each loaded folder, and used to load and save the ".pt" drawing files.
        /// </summary>
        RelatorioCDTPST zallelorRel;
        /// <summary>
        /// Stays null until a folder loads; AbreImagem and SalvaAtual return early while it is null
        /// or indiceAtual is outside it.
        /// </summary>
        List<string> files = null;
        int indiceAtual = 0;
        /// <summary>
        /// Cleared each time an image opens and set by cdtImageAnnotation1_FerramentaCriada, so
        /// SalvaAtual only writes the ".pt" when something was drawn since then.
        /// </summary>
        bool precisaSalvar = false;
        bool alterouImagem = false;

        EncoderParameters encoderParameters;
        ImageCodecInfo jpegEncoder;
        public frmAmostraPerfil() {
            InitializeComponent();
            SetJpegEncode();


            // Saving on close means marks on the last image shown are kept without pressing
            // Próximo.
            FormClosed += FrmAmostra_FormClosed;
            ConfigCDT.ativo.SelecionarComControl = true;
        }

        void SetJpegEncode() {
            Encoder myEncoder = Encoder.Quality;
            encoderParameters = new EncoderParameters(1);
            // JPEG quality level 100.
            EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, 100L);
            encoderParameters.Param[0] = myEncoderParameter;

            jpegEncoder = ImageCodecInfo.GetImageDecoders().
                Where(c => c.FormatID == ImageFormat.Jpeg.Guid).FirstOrDefault();

        }



        private void FrmAmostra_FormClosed(object sender, FormClosedEventArgs e) {
            SalvaAtual();
        }

        private void frmRegioes_Load(object sender, EventArgs e) {
            cdtImageAnnotation1.Cursor = new Cursor(ConfigCDT.ativo.CaminhoCursor);

            // Loads the folder named by the text box's starting path as soon as the form opens.
            btnLoad_Click(null, null);
        }

        private void btnSeparar_Click(object sender, EventArgs e) {
            // Runs off the UI thread, so every status update goes through SetMensagem.
            Task t = new Task(() => {
                SetMensagem("Processo Iniciado.");


                var pastaSalvar = Path.Combine(txtPastaImg.Text, "done");
                if (!Directory.Exists(pastaSalvar)) Directory.CreateDirectory(pastaSalvar);
                // Each "_pts.csv" is moved together with the ".jpg", ".pt" and "_rec.txt" of the
                // same base name, which SalvaAtual writes as a set.
                foreach(var file in Directory.EnumerateFiles(txtPastaImg.Text, "*_pts.csv")) {
                    SetMensagem("Movendo dados: " + file);
                    var novoCaminho = Path.Combine(pastaSalvar, Path.GetFileName(file));
                    File.Move(file, novoCaminho);
                    File.Move(file.Replace("_pts.csv", ".jpg"), novoCaminho.Replace("_pts.csv", ".jpg"));
                    File.Move(file.Replace("_pts.csv", ".pt"), novoCaminho.Replace("_pts.csv", ".pt"));
                    File.Move(file.Replace("_pts.csv", "_rec.txt"), novoCaminho.Replace("_pts.csv", "_rec.txt"));
                               
                }

                SetMensagem("Processo Finalizado!");

            });
            t.Start();

        }

        /// <summary>
        /// Uses Invoke when called from the background task, because the label may only be changed
        /// on the UI thread.
        /// </summary>
        void SetMensagem(string text) {
            if(lblMsg.InvokeRequired)
                lblMsg.Invoke(new Action(() => lblMsg.Text = text));
            else
                lblMsg.Text = text;
        }

        private void btnLoad_Click(object sender, EventArgs e) {
            var dir = Path.GetFullPath(txtPastaImg.Text);

            // A folder that does not exist leaves the current list and image as they are.
            if (!Directory.Exists(dir))
                return;

            zallelorRel = new RelatorioCDTPST(dir);

            files = Directory.EnumerateFiles(dir, "*.jpg").ToList();

            // An image counts as unmarked when its lower-cased path with ".jpg" replaced by
            // "_pts.csv" does not exist; for example, "a.jpg" is checked against "a_pts.csv".
            var arquivoNaoMarcado = files.FirstOrDefault(f => !File.Exists(f.ToLower().Replace(".jpg", "_pts.csv")));

            if ((arquivoNaoMarcado ?? "") != "")
                indiceAtual = files.FindIndex(f => f == arquivoNaoMarcado);
            else
                MessageBox.Show("Todas imagens foram marcadas!");

            AbreImagem();

        }

        private void AbreImagem() {
            // The tool, the colour and the button colours are reset before the bounds check, so
            // they are reset even when no image can be shown.
            btnGiro.BackColor =
                btnEspelhar.BackColor = Color.FromArgb(234, 234, 234);
            cdtImageAnnotation1.CorAtual = Color.Green.ToArgb();
            cdtImageAnnotation1.Selecionar(TipoDesenho.LinhaLivre);

            if (files == null || indiceAtual < 0 || indiceAtual >= files.Count)
                return;

            var arquivo = files[indiceAtual];
            Text = arquivo;
            var arquivoPT = "";

            try {
                // The bytes are read into memory first, so the file stays unlocked and SalvaImagem
                // or btnDel_Click can replace or delete it.
                using (var stream = new MemoryStream(File.ReadAllBytes(arquivo))) {
                    using (Image i = Image.FromStream(stream)) {
                        // Fits the image height to the control; e.g. a 651 px control and a 1302
                        // px image at 96 dpi give zoom 0.5, Zoom 50 and a stroke of (int)(5 / 0.5
                        // * 1) = 10 image pixels, about 5 screen pixels.
                        var zoom = (float)cdtImageAnnotation1.Height / i.Height;
                        cdtImageAnnotation1.Zoom = zoom * 100;
                        cdtImageAnnotation1.EspessuraAtual = (int)(5 / zoom * (i.HorizontalResolution / 96));                        
                        cdtImageAnnotation1.setLocalImagem(new Point(), true);
                        cdtImageAnnotation1.abrir(i, true);
                        cdtImageAnnotation1.CaminhoImagem = Path.GetFullPath(arquivo.ToLower());

                    }
                }
            } catch (Exception ex) {
                // A file that cannot be decoded is offered for deletion, and the user confirms it.
                // btnDel_Click then opens the next file.
                ArqLog.GeraLog(ex);
                cdtImageAnnotation1.setDesenhos(new List<Desenho>());
                precisaSalvar = false;
                MessageBox.Show("Erro ao abrir imagem: " + ex.Message);
                btnDel_Click(this, null);
                return;
            }

            // Saved drawings are looked up under the same lower-cased base name with a ".pt"
            // extension.
            arquivoPT = arquivo.ToLower().Replace(".jpg", ".pt");
            if (File.Exists(arquivoPT)) {
                var rel = zallelorRel.Carregar(arquivoPT);
                cdtImageAnnotation1.setDesenhos(rel.Desenhos);
            } else {
                cdtImageAnnotation1.setDesenhos(new List<Desenho>());
            }

            cdtImageAnnotation1.Repintar();
            // Cleared after loading so that saved drawings which are shown but left untouched are
            // not written again.
            precisaSalvar = false;

        }

        private void btnAnterior_Click(object sender, EventArgs e) {
            // Going back skips the Finalizou check, so an incomplete image can be left in that
            // direction.
            if (indiceAtual == 0)
                return;

            SalvaAtual();

            indiceAtual--;
            AbreImagem();
        }

        private void btnProximo_Click(object sender, EventArgs e) {
            if (indiceAtual == files.Count - 1)
                return;

            // Going forward needs 19 points and a frame; otherwise Finalizou shows a message and
            // the index stays where it is.
            if (!Finalizou())
                return;

            SalvaAtual();

            indiceAtual++;
            AbreImagem();

        }

        private void cdtImageAnnotation1_RodaMouse(object sender, MouseEventArgs e) {
            // A standard wheel notch has Delta 120, so each notch changes Zoom by 120 / 12 = 10
            // percent.
            cdtImageAnnotation1.Zoom += e.Delta / 12;
            cdtImageAnnotation1.Repintar();
        }

        private void frmAmostra_KeyDown(object sender, KeyEventArgs e) {
            // With no drawings the handler returns early, so none of the shortcuts below, Ctrl+P
            // included, have any effect on an empty image.
            var desenhos = cdtImageAnnotation1.getDesenhos();

            if (desenhos.Count == 0)
                return;

            if (e.Control && e.KeyCode == Keys.Z) { //ctrl + z
                desenhos.RemoveAt(desenhos.Count - 1);

                // Undoing below 19 drawings switches back to the point tool, because reaching 19
                // points had switched it to the frame tool.
                if(desenhos.Count < 19)
                    btnPonto_Click(null, null);

                cdtImageAnnotation1.Repintar();
                return;
            }

            if(e.Control && e.KeyCode == Keys.L) { //ctrl + l
                cdtImageAnnotation1.setDesenhos(new List<Desenho>());
                cdtImageAnnotation1.Repintar();
                return;
            }

            if(e.Control && e.KeyCode == Keys.P) { //ctrl + p
                btnSeparar.Visible = !btnSeparar.Visible;
                lblMsg.Visible = !lblMsg.Visible;
            }


        }


        private void SalvaAtual() {
            if (files == null || indiceAtual < 0 || indiceAtual >= files.Count)
                return;

            var arquivo = files[indiceAtual].ToLower();
            // A rotated or mirrored image is written back even when there are no drawings to save.
            if (alterouImagem)
                SalvaImagem(arquivo);

            var desenhos = cdtImageAnnotation1.getDesenhos();

            if (!precisaSalvar || desenhos.Count == 0)
                return;

            // The ".pt" keeps every drawing, complete or not, so partial work reopens in
            // AbreImagem.
            var rel = new RelatorioCDT();
            rel.Nome = Path.GetFileName(arquivo);
            rel.Desenhos = desenhos;
            rel._NomeArquivo = arquivo.Replace(".jpg", ".pt");
            rel.Tag = "amostra";
            zallelorRel.Salvar(rel);


            // The CSV and frame files are only written for a complete set, which is what
            // btnLoad_Click checks to find unmarked images.
            if (!Finalizou())
                return;

            string pontos = "";

            int indPonto = 1;
            // Writes one "index;X;Y" line per point, numbered from 1 in drawing order, e.g.
            // "1;120;340".
            foreach (Desenho p in desenhos.Where(d => d.Tipo == TipoDesenho.LinhaLivre)) {
                pontos += string.Format("{0};{1};{2}\r\n", indPonto++, p.X, p.Y);
            }

            File.WriteAllText(arquivo.Replace(".jpg", "_pts.csv"), pontos);

            // Finalizou has just confirmed that a frame exists; only the first one is written, as
            // "X;Y;X2;Y2".
            var quadro = desenhos.FirstOrDefault(d => d.Tipo == TipoDesenho.Quadro);
            var recortada = string.Format("{0};{1};{2};{3}", quadro.X, quadro.Y, quadro.X2, quadro.Y2);
            File.WriteAllText(arquivo.Replace(".jpg", "_rec.txt"), recortada);

        }

        private void btnSalvar_Click(object sender, EventArgs e) {
            SalvaAtual();
        }

        private void SalvaImagem(string arquivo) {
            try {
                try {
                    // Writes the new image to a temporary file first, then waits until the old
                    // file is gone before moving the new one in under the same name.
                    var temporario = arquivo + ".tmp";

                    var original = cdtImageAnnotation1.getImagemOriginal();

                    // Redraws the edited image onto a new bitmap of the same size and saves that
                    // bitmap as a JPEG.
                    using (Bitmap bitmap = new Bitmap(original.Width, original.Height)) {
                        using (Graphics g = Graphics.FromImage(bitmap)) {
                            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                            g.DrawImage(original, new Rectangle(0, 0, original.Width, original.Height));
                            bitmap.Save(temporario, ImageFormat.Jpeg);
                        }
                    }

                    File.Delete(arquivo);

                    while (File.Exists(arquivo))
                        Thread.Sleep(250);

                    File.Move(temporario, arquivo);


                } catch (Exception ex) {
                    ArqLog.GeraLog(ex);
                    MessageBox.Show("Erro ao salvar imagem: " + ex.Message);
                }
            } finally {
                // Cleared even when saving fails, so a failed rewrite is not tried again on the
                // next save.
                alterouImagem = false;
            }
        }

        private bool Finalizou() {

            var desenhos = cdtImageAnnotation1.getDesenhos();
            // Exactly 19 points are needed; with 18 the message reads "18 pontos marcados de 19."
            // and the result is false.
            var pontos = desenhos.Count(d => d.Tipo == TipoDesenho.LinhaLivre);

            if (pontos != 19) {
                var tessage = $"{pontos} pontos marcados de 19.";
                MessageBox.Show(tessage);
                return false;
            }

            if (!desenhos.Any(d => d.Tipo == TipoDesenho.Quadro)) {
                MessageBox.Show("Por favor, marque o quadro.");
                return false;
            }


            return true;
        }

        private void cdtImageAnnotation1_FerramentaCriada(Desenho des) {
            // Each new drawing is tagged with the point count that getDesenhos reports while the
            // event runs.
            var countPontos = cdtImageAnnotation1.getDesenhos().Count(d => d.Tipo == TipoDesenho.LinhaLivre);
            des.Tag = countPontos + "";

            // Reaching 19 points switches to the yellow frame tool.
            if (countPontos == 19)
                btnQuadro_Click(null, null);

            precisaSalvar = true;
        }


        private void btnQuadro_Click(object sender, EventArgs e) {
            cdtImageAnnotation1.Selecionar(TipoDesenho.Quadro);
            cdtImageAnnotation1.CorAtual = Color.Yellow.ToArgb();
        }

        private void btnPonto_Click(object sender, EventArgs e) {
            cdtImageAnnotation1.Selecionar(TipoDesenho.LinhaLivre);
            cdtImageAnnotation1.CorAtual = Color.Green.ToArgb();
        }

        private void btnGiro_Click(object sender, EventArgs e) {
            // The grey colour that AbreImagem restores is replaced by green here, so a pending
            // rotation stays visible until the next image opens.
            cdtImageAnnotation1.RotateFlipImage(RotateFlipType.Rotate270FlipNone);
            cdtImageAnnotation1.Repintar();
            btnGiro.BackColor = Color.Green;
            alterouImagem = true;
        }

        private void btnEspelhar_Click(object sender, EventArgs e) {
            cdtImageAnnotation1.RotateFlipImage(RotateFlipType.RotateNoneFlipX);
            cdtImageAnnotation1.Repintar();
            btnEspelhar.BackColor = Color.Green;
            alterouImagem = true;
        }

        private void btnDel_Click(object sender, EventArgs e) {
            // A null sender skips the confirmation; AbreImagem passes the form as sender, so the
            // user is still asked.
            if (sender != null && MessageBox.Show("Deseja remover essa imagem?", "Annotation", MessageBoxButtons.YesNo) == DialogResult.No) return;
            var arquivo = files[indiceAtual];
            File.Delete(arquivo);
            files.Remove(arquivo);
            // Deleting the last entry moves the index to the new last image, or to -1 when the
            // list is empty, and AbreImagem then shows nothing.
            if (indiceAtual >= files.Count)
                indiceAtual = files.Count - 1;
            cdtImageAnnotation1.DisposeImages();
            AbreImagem();
        }
    }
}
