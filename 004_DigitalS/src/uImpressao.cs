/*
 * Turns BMP files queued in a folder into film sheets, shows previews of them and sends them to a
 * DICOM printer. The constructor loads the printer list and restores the saved film size, and Load
 * fills the queue list. Any change of selection or option calls montar, which places the selected
 * images in rows on sheets of the chosen film size at the printer's resolution and raises
 * atualizarImagem with each sheet. Enviar runs montar with saving on: each sheet goes to a temp
 * BMP and through enviarDIcom, and the queue files placed on a sheet that sent are deleted. The
 * fields dpiSaida, dry, orientacaoSugerida and listaExcluir carry state between montar,
 * enviarDIcom and ExcluirImpressos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using GalteVan;
using GalteVan.quabetro;
using DigitalSData;
using PelraRex;
using Telerik.WinControls.RadDock.UI.AutoHideTab;
using GalteVan.ZALLELOR;
using Telerik.WinControls.UI;
using System.IO;
namespace DigitalS
{
    public partial class uImpressao : UserControl
    {
        /// <summary>
        /// Output resolution in dots per inch. C# has no octal literals, so the leading zero still
        /// gives 320. The constructor and cmbImpressora_SelectedIndexChanged replace it with the
        /// selected printer's Resolucao.
        /// </summary>
        int dpiSaida = 0320;
        /// <summary>
        /// Full paths of the queue files drawn on the sheet being built. montar resets it for every
        /// sheet, and ExcluirImpressos deletes exactly these files after a successful send.
        /// </summary>
        List<string> listaExcluir;
        /// <summary>
        /// Queue folder. List items hold bare file names, and montar and btnDeletaFila join them to
        /// this path by plain concatenation, so it must end with a separator.
        /// </summary>
        string pastaFilaProt = System.IO.Path.GetFullPath(ConfigDS.ativo.CaminhoImagens + "\\Fila-Protocolo7\\");

        /// <summary>
        /// 0 is portrait and 1 is landscape. It is set from lstOrientacao or computed in automatic
        /// mode, and it is passed on to the print dialog's orientation box.
        /// </summary>
        int orientacaoSugerida = 0;
        GalteVan.quabetro.Dry dry = null;

        public delegate void AtualizarHandler(Image img);
        public event AtualizarHandler atualizarImagem;

        public uImpressao()
        {
            InitializeComponent();
            listaExcluir = new List<string>();
            try
            {
                // Setting DataSource below can raise cmbImpressora_SelectedIndexChanged, which
                // sets dry and dpiSaida before the explicit selection that follows.
                GalteVan.ZALLELOR.DryZALLELOR dryZALLELOR = new DryZALLELOR(ConfigDS.ativo.PastaComum + "\\Impressoras");
                cmbImpressora.DisplayMember = "Nome";
                cmbImpressora.ValueMember = "Id";



                cmbImpressora.DataSource = dryZALLELOR.listar();
                cmbImpressora.SelectedItem = dryZALLELOR.listar().Where(p => p.Nome == ConfigDS.ativo.DryPadrao).FirstOrDefault();

                // If no printer matches the saved default, the first listed printer supplies dry
                // and the resolution, while the combo keeps whatever it has selected.
                dry = cmbImpressora.SelectedItem as Dry;
                if (dry == null)
                {
                    dry = dryZALLELOR.listar().FirstOrDefault();
                }

                if(dry != null)
                {
                    dpiSaida = dry.Resolucao;
                }



                // TamanhoFilme holds an index that lstFilme_SelectedIndexChanged saved. A value
                // outside 0–5 throws, the catch logs it, and the three lists below are left
                // unselected. Each assignment here fires its handler, but montar does nothing yet
                // because the queue list is still empty.
                if (ConfigDS.ativo.TamanhoFilme != "")
                {
                    lstFilme.SelectedIndex = Convert.ToInt32(ConfigDS.ativo.TamanhoFilme);
                }
                else
                {
                    lstFilme.SelectedIndex = 0;
                }
                lstOrientacao.SelectedIndex = 0;
                lstAlinhamento.SelectedIndex = 0;
                lstAlinhamentoH.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                ArqLog.GeraLog(Application.ProductName, "log", ex);
            }
        }

        /// <summary>
        /// Selecting an index raises lstOrientacao_SelectedIndexChanged, so the preview is rebuilt.
        /// </summary>
        public void setOrientacao(int index)
        {
            lstOrientacao.SelectedIndex = index;
        }

        private void uImpressao_Load(object sender, EventArgs e)
        {

            PopularLista();

        }

        public void PopularLista()
        {
            PopularLista("");
        }


        /// <summary>
        /// A non-empty caminho permanently replaces the queue folder used by later refreshes,
        /// previews and deletions. Only *.bmp files are listed, in the order GetFiles returns them.
        /// Selecting the first entry triggers a preview.
        /// </summary>
        public void PopularLista(string caminho)
        {
            if (caminho != "")
            {
                pastaFilaProt = caminho;
            }
            lstArquivos.Items.Clear();
            DirectoryInfo pasta = new DirectoryInfo(pastaFilaProt);
            foreach (FileInfo f in pasta.GetFiles("*.bmp"))
            {
                lstArquivos.Items.Add(f.Name);
            }
            if (lstArquivos.Items.Count > 0)
            {
                lstArquivos.SelectedIndex = 0;

            }


        }

        /// <summary>
        /// Same path as pressing Enviar: builds, sends and deletes what was printed, then reloads
        /// the queue.
        /// </summary>
        public void imprimeDicom()
        {
            btnEnviar_Click(null, null);
        }

        private void montar()
        {
            montar(false, false);
        }
        /// <summary>A queued BMP with the resolution its header gives (libgdiplus reads none from a BMP: 0).</summary>
        private static Bitmap abrirFila(string arq)
        {
            // new Bitmap keeps its file open until disposed, which is why montar disposes each
            // image before any deletion.
            Bitmap b = new Bitmap(arq);
            byte[] h = new byte[46];
            using (FileStream f = File.OpenRead(arq)) f.Read(h, 0, h.Length);
            // In the BMP info header, bytes 38–41 hold horizontal pixels per metre, and
            // multiplying by 0.0254 gives dots per inch. For example, 11811 gives about 300. A
            // header whose field is zero leaves the bitmap as loaded.
            float dpi = (float)(BitConverter.ToInt32(h, 38) * 0.0254);
            if (b.VerticalResolution == 0 && dpi > 0) b.SetResolution(dpi, dpi);
            return b;
        }

        /// <summary>
        /// Builds one sheet per loop pass until every selected image is placed. With salvar off it
        /// only raises previews. With salvar on it also sends each sheet and gathers a result
        /// report. modoCalibragem draws a single reference sheet instead of images.
        /// </summary>
        private void montar(bool salvar, bool modoCalibragem)
        {
            String s = "Resultado do Envio\n\n";
            List<string> itens = new List<string>();
            foreach (var item in lstArquivos.SelectedItems)
            {
                itens.Add(pastaFilaProt + item);
            }

            // Forces one pass in calibration mode even when nothing is selected. It is cleared at
            // once, so later passes depend only on itens.
            bool folhaCalibragem = modoCalibragem;
            while (itens.Count > 0 || folhaCalibragem)
            {
                folhaCalibragem = false;

                listaExcluir = new List<string>();
                double altura = 0;
                double largura = 0;


                float margEsq = 0;
                float margDir = 0;
                float margSup = 0;
                float margInf = 0;
                // A zero printer margin falls back to the configured one. The results are
                // multiplied by dpiSaida for pixels: a margin of 257 gives 10, which is 3200 px at
                // 320 dpi. Without a printer, all margins stay 0.
                if (dry != null)
                {
                     margEsq = dry.MargemEsq / 25.7F;
                     margDir = dry.MargemDir / 25.7F;
                     margSup = dry.MargemSup / 25.7F;
                     margInf = dry.MargemInf / 25.7F;

                    if (dry.MargemEsq == 0)
                    {
                        margEsq = ConfigDS.ativo.MargemEsq / 25.7F;
                    }
                    if (dry.MargemDir == 0)
                    {
                        margDir = ConfigDS.ativo.MargemDir / 25.7F;
                    }
                    if (dry.MargemSup == 0)
                    {
                        margSup = ConfigDS.ativo.MargemSup / 25.7F;
                    }
                    if (dry.MargemInf == 0)
                    {
                        margInf = ConfigDS.ativo.MargemInf / 25.7F;
                    }
                }

                // Selecting the first film raises lstFilme_SelectedIndexChanged, which saves the
                // index and runs a nested preview before this pass goes on.
                if ((lstFilme.SelectedItem?.ToString() ?? "") == "")
                {
                    lstFilme.SelectedIndex = 0;
                }

                // "14x17" splits into {"14","17"}, the first part being the width and the second
                // the height, in whole units of dpiSaida.
                string[] tamanhoFilme = (lstFilme.SelectedItem?.ToString() ?? "").ToLower().Split('x');

                // Orientation is worked out from the first remaining image when Automático is
                // chosen, or when several files are selected and Aproveitar Filme is off. It is
                // portrait if the film width in pixels exceeds the image's scaled width, otherwise
                // landscape. At 320 dpi a 14-wide film is 4480 px, so a 5000 px image chooses
                // landscape.
                if (itens.Count > 0 && (lstOrientacao.SelectedIndex == 2 || (lstArquivos.SelectedItems.Count > 1 && !ckbAproveita.Checked)))
                {
                    Bitmap _original = abrirFila(itens[0]);


                    if (_original.VerticalResolution == 96 || _original.VerticalResolution == 0)  // no resolution in the BMP's header (0)
                    {
                        _original.SetResolution(dpiSaida, dpiSaida);
                    }
                    // Scales source pixels to output pixels. A 300 dpi image printed at 320 gives
                    // 1.0667, so 1000 px becomes about 1067 px times Calibragem. An image with 96
                    // or 0 dpi is set to dpiSaida first and keeps a ratio of 1.
                    double _ratio = (double)dpiSaida / (double)_original.VerticalResolution;

                    int altImg = Convert.ToInt32(_original.Height * _ratio * ConfigDS.ativo.Calibragem);
                    int largImg = Convert.ToInt32(_original.Width * _ratio * ConfigDS.ativo.Calibragem);



                    altura = Convert.ToInt32(tamanhoFilme[1]);
                    largura = Convert.ToInt32(tamanhoFilme[0]);

                    //se a largura do filme em dpiSaida for maior que a largura da imagem
                    
                    if (largura * dpiSaida > largImg)
                    {
                        orientacaoSugerida = 0;
                    }
                    else
                    {
                        orientacaoSugerida = 1;
                    }

                    _original.Dispose();
                }
                else if (lstOrientacao.SelectedIndex != 2)
                {
                    // When the condition above fails and Automático is chosen, the orientation
                    // from the previous pass or selection is kept.
                    orientacaoSugerida = lstOrientacao.SelectedIndex;
                }


                if (orientacaoSugerida == 0)
                {
                    altura = Convert.ToInt32(tamanhoFilme[1]);
                    largura = Convert.ToInt32(tamanhoFilme[0]);

                }
                else
                {
                    altura = Convert.ToInt32(tamanhoFilme[0]);
                    largura = Convert.ToInt32(tamanhoFilme[1]);
                }

                // Landscape swaps the film's sides. At 320 dpi a 14x17 portrait sheet is 4416 ×
                // 5376 px.
                Bitmap papelImp = new Bitmap(Convert.ToInt32(largura * dpiSaida - 64), Convert.ToInt32(altura * dpiSaida - 64));
                papelImp.SetResolution(dpiSaida, dpiSaida);

                var preto = System.Drawing.Brushes.Black;
                var brancoCaneta = System.Drawing.Pens.White;
                // The calibration sheet is white with black lines, the reverse of the normal black
                // film.
                if (modoCalibragem)
                {
                    preto = System.Drawing.Brushes.White;
                    brancoCaneta = System.Drawing.Pens.Black;

                }

                Image xparr1 = papelImp;
                var g1 = Graphics.FromImage(xparr1);

                g1.FillRectangle(preto, 0, 0, xparr1.Width, xparr1.Height);
                g1.DrawRectangle(brancoCaneta, 0, 0, xparr1.Width, xparr1.Height);

                if (!modoCalibragem)
                {
                    // Images flow left to right in rows starting at the margins. altLinha holds
                    // the tallest image of the current row and is 0 before the row's first image.
                    float posXImagem = margEsq * dpiSaida;
                    float posYImagem = margSup * dpiSaida;

                    int altLinha = 0;
                    foreach (string item in itens)
                    {

                        Bitmap _originalx = abrirFila(item);

                        if (_originalx.VerticalResolution == 96 || _originalx.VerticalResolution == 0)
                        {
                            _originalx.SetResolution(dpiSaida, dpiSaida);
                        }
                        double _ratio = (double)dpiSaida / (double)_originalx.VerticalResolution;

                       

                        int altImg = Convert.ToInt32(_originalx.Height * _ratio * ConfigDS.ativo.Calibragem);
                        int largImg = Convert.ToInt32(_originalx.Width * _ratio * ConfigDS.ativo.Calibragem);

                        //Posicionamento

                        if (lstAlinhamento.SelectedIndex == 1 && altLinha == 0)//Centro
                        {
                            posXImagem = Convert.ToSingle(((largura * dpiSaida) - largImg) / 2);
                        }

                        if (lstAlinhamento.SelectedIndex == 2 && altLinha == 0)//Direita
                        {
                            posXImagem = Convert.ToSingle(xparr1.Width - (margDir * dpiSaida) - largImg);
                        }

                        // Vertical centring is applied to every image, so each one is centred on
                        // its own height. The bottom alignment only applies before anything is
                        // placed on this sheet.
                        if (lstAlinhamentoH.SelectedIndex == 1)//Centro
                        {
                            posYImagem = Convert.ToSingle(((altura * dpiSaida) - altImg) / 2);
                        }

                        if (lstAlinhamentoH.SelectedIndex == 2 && listaExcluir.Count == 0)//Inferior
                        {
                            posYImagem = Convert.ToSingle(xparr1.Height - (margInf * dpiSaida) - altImg);
                        }


                        //calculo para mudar de linha
                        if ((posXImagem + largImg) > (largura - margDir) * dpiSaida)
                        {
                            posXImagem = margEsq * dpiSaida;
                            posYImagem += altLinha;
                            altLinha = 0;
                        }

                        // An image that does not end above the bottom margin is skipped and stays
                        // in itens for the next sheet. A smaller image later in the list can still
                        // fill the space on this sheet.
                        if ((posYImagem + altImg) < ((altura - margInf) * dpiSaida))
                        {
                            g1.DrawImage(_originalx, posXImagem, posYImagem, largImg, altImg);
                            g1.DrawRectangle(System.Drawing.Pens.White, posXImagem, posYImagem, largImg, altImg);
                            posXImagem += largImg;
                            altLinha = altImg > altLinha ? altImg : altLinha;
                            listaExcluir.Add(item);
                        }

                        _originalx.Dispose();
                    }

                    // Only unplaced files go on to the next pass.
                    itens = itens.Where(p => !listaExcluir.Contains(p)).ToList();

                    // Ruler along the bottom edge. There are 300 ticks one millimetre apart, 20 px
                    // tall, 40 px every 5 mm and 50 px every 10 mm, spaced at dpiSaida/25.4 times
                    // Calibragem. At 320 dpi, 10 mm is about 126 px.
                    if (chkRegua.Checked)
                    {
                        for (int i = 0; i < (300); i++)
                        {
                            posXImagem = Convert.ToSingle((i * dpiSaida / 25.4) * ConfigDS.ativo.Calibragem);
                            posYImagem = Convert.ToSingle(xparr1.Height + (0));
                            g1.DrawLine(System.Drawing.Pens.White, posXImagem, posYImagem - 20, posXImagem, posYImagem);
                        }



                        for (int i = 0; i < 300; i += 5)
                        {
                            posXImagem = Convert.ToSingle((i * dpiSaida / 25.4) * ConfigDS.ativo.Calibragem);
                            posYImagem = Convert.ToSingle(xparr1.Height + (0));
                            g1.DrawLine(System.Drawing.Pens.White, posXImagem, posYImagem - 40, posXImagem, posYImagem);
                        }
                        for (int i = 0; i < 300; i += 10)
                        {

                            posXImagem = Convert.ToSingle((i * dpiSaida / 25.4) * ConfigDS.ativo.Calibragem);
                            posYImagem = Convert.ToSingle(xparr1.Height + (0));
                            g1.DrawLine(System.Drawing.Pens.White, posXImagem, posYImagem - 50, posXImagem, posYImagem);

                        }
                    }
                }
                else
                {
                    // Reference crosses with 100 px arms are drawn at 10 mm and 180 mm from the
                    // left edge at mid-height, and at the same distances from the top at
                    // mid-width. They are 170 mm apart, and the value asked for in
                    // btnCalibragem_Click is compared against that. Calibragem is left out here so
                    // that the printer's own scaling is what gets measured.
                    float altX = Convert.ToSingle(10 * dpiSaida / 25.4);
                    float altY = Convert.ToSingle(xparr1.Height / 2.0);
                    g1.DrawLine(System.Drawing.Pens.Black, altX, altY - 100, altX, altY + 100);
                    g1.DrawLine(System.Drawing.Pens.Black, altX - 100, altY, altX + 100, altY);

                    altX = Convert.ToSingle(180 * dpiSaida / 25.4);
                    altY = Convert.ToSingle(xparr1.Height / 2.0);
                    g1.DrawLine(System.Drawing.Pens.Black, altX, altY - 100, altX, altY + 100);
                    g1.DrawLine(System.Drawing.Pens.Black, altX - 100, altY, altX + 100, altY);

                    altY = Convert.ToSingle(10 * dpiSaida / 25.4);
                    altX = Convert.ToSingle(xparr1.Width / 2.0);
                    g1.DrawLine(System.Drawing.Pens.Black, altX, altY - 100, altX, altY + 100);
                    g1.DrawLine(System.Drawing.Pens.Black, altX - 100, altY, altX + 100, altY);

                    altY = Convert.ToSingle(180 * dpiSaida / 25.4);
                    altX = Convert.ToSingle(xparr1.Width / 2.0);
                    g1.DrawLine(System.Drawing.Pens.Black, altX, altY - 100, altX, altY + 100);
                    g1.DrawLine(System.Drawing.Pens.Black, altX - 100, altY, altX + 100, altY);

                    // The calibration ruler has the same tick pattern as the normal one but
                    // without the Calibragem factor.
                    for (int i = 0; i < (300); i++)
                    {
                        altX = Convert.ToSingle(i * dpiSaida / 25.4);
                        altY = Convert.ToSingle(xparr1.Height + (0));
                        g1.DrawLine(System.Drawing.Pens.Black, altX, altY - 20, altX, altY);
                    }
                    for (int i = 0; i < 300; i += 5)
                    {

                        altX = Convert.ToSingle(i * dpiSaida / 25.4);
                        altY = Convert.ToSingle(xparr1.Height + (0));
                        g1.DrawLine(System.Drawing.Pens.Black, altX, altY - 40, altX, altY);
                    }
                    for (int i = 0; i < 300; i += 10)
                    {
                        altX = Convert.ToSingle(i * dpiSaida / 25.4);
                        altY = Convert.ToSingle(xparr1.Height + (0));
                        g1.DrawLine(System.Drawing.Pens.Black, altX, altY - 50, altX, altY);

                    }
                }

                if (atualizarImagem != null)
                {
                    // Subscribers receive a copy because the sheet is disposed at the end of this
                    // pass, so the receiver owns the copy.
                    atualizarImagem(xparr1.Clone() as Image);
                }

                if (salvar)
                {
                    // enviarDIcom sends this same file, and Re-Enviar resends whatever sheet was
                    // written here last, in the temp folder.
                    xparr1.Save(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "filmeds.bmp"), System.Drawing.Imaging.ImageFormat.Bmp);
                    // On success the placed files are deleted. On failure they stay queued but are
                    // already out of itens, so a failed sheet is not retried in this call. The
                    // report lists each placed file's name under the result line.
                    if (enviarDIcom())
                    {
                        if (listaExcluir.Count > 0)
                        {
                            s += "Enviado com sucesso: ";
                        }
                        ExcluirImpressos();
                    }
                    else
                    {
                        s += "Erro ao enviar: ";
                    }
                    foreach (var item in listaExcluir)
                    {
                        string[] a = item.Split('\\');
                        s += a[a.Count() - 1] + "\n";
                    }
                    s += "\n";
                }

                // When nothing fit on the sheet, for example because an image is larger than the
                // printable area, the list is emptied to end the loop. Otherwise it would build
                // the same empty sheet forever.
                if (listaExcluir.Count == 0)
                {
                    itens = new List<string>();
                }

                papelImp.Dispose();
                g1.Dispose();
                xparr1.Dispose();
            }
            if (salvar)
            {
                MessageBox.Show(s, "DIgital S");
            }
        }

        private void picFilme_Paint(object sender, PaintEventArgs e)
        {


        }

        /// <summary>
        /// Every selection change rebuilds the preview of all selected files.
        /// </summary>
        private void lstArquivos_SelectedIndexChanged(object sender, EventArgs e)
        {
            montar();
        }


        private void btnEnviar_Click(object sender, EventArgs e)
        {
            montar(true, false);
            PopularLista();

        }

        /// <summary>
        /// Re-Enviar does not rebuild the sheet or delete anything from the queue.
        /// </summary>
        private void btnReenviar_Click(object sender, EventArgs e)
        {
            enviarDIcom();
            PopularLista();

        }

        /// <summary>
        /// After a calibration print sends, the user types the measured distance between the
        /// crosses, and Calibragem becomes 170 divided by it. A reading of 168 mm gives about
        /// 1.012, which enlarges later images by 1.2%. An empty or unparsable answer keeps the old
        /// value.
        /// </summary>
        private void btnCalibragem_Click(object sender, EventArgs e)
        {
            montar(true, true);
            if (enviarDIcom())
            {
                string resp = GalteVan.Funcoes.inputBox("Qual o valor aferido na impressão em milimetros?");
                double medida;
                if (resp == "" || !double.TryParse(resp, out medida))
                {
                    return;
                }
                ConfigDS.ativo.Calibragem = (170 / medida);
                ConfigDS.ativo.Salvar();
            }
        }

        /// <summary>
        /// Sends filmeds.bmp of the temp folder through a SelecionaDry dialog that is filled in and confirmed
        /// in code, without waiting for the user. Returns false when no printer results or the send
        /// throws.
        /// </summary>
        private bool enviarDIcom()
        {

            var cf = ConfigDS.ativo;
            // If no printer definitions exist, they are imported before the dialog is set up.
            DryZALLELOR dryZALLELOR = new DryZALLELOR(ConfigDS.ativo.PastaComum + "\\Impressoras");
            if (dryZALLELOR.listar().Count == 0)
            {
                frmConfig.ImportarImpressoras();
            }


            try
            {
                // A null combo selection makes the cast yield null and .Nome throw. The empty
                // catch then leaves DryPadrao unchanged.
                if (ConfigDS.ativo.DryPadrao != (cmbImpressora.SelectedItem as Dry).Nome)
                {
                    ConfigDS.ativo.DryPadrao = (cmbImpressora.SelectedItem as Dry).Nome;
                    ConfigDS.ativo.Salvar();
                }
            }
            catch (Exception)
            {
            }



            SelecionaDry cx = new SelecionaDry(ConfigDS.ativo.PastaComum + "\\Impressoras");
            cx.setDry(ConfigDS.ativo.DryPadrao);
            // The film text is rewritten for the dialog: "14x17" becomes "14INX17IN".
            cx.setFilme(lstFilme.SelectedItem.ToString().Replace("x", "INX") + "IN");
            cx.cmbOrienta.SelectedIndex = orientacaoSugerida;

            // Confirms the dialog in code with the values set above, so getDry returns a printer
            // without the user doing anything.
            cx.btnOk_Click(null, null);
            GalteVan.quabetro.Dry d = cx.getDry();
            if (d == null)
            {
                return false;
            }

            if (cx.chkPadrao.Checked)
            {
                ConfigDS.ativo.DryPadrao = d.Nome;
                ConfigDS.ativo.FilmePadrao = cx.getFilme();
                ConfigDS.ativo.Salvar();
            }
            try
            {
                // Any exception from the DICOM send is logged and reported to the user as a
                // missing component, and the method returns false.
                return d.EnviarDicomPrint(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "filmeds.bmp"), "815239121", cx.getCopias(), ConfigDS.ativo.AdminUser, ConfigDS.ativo.getAdminPass());
            }
            catch (Exception ex)
            {
                ArqLog.GeraLog(Application.ProductName, "Log", ex);
                MessageBox.Show("O Componente de Impressão DICOM não foi Instalado!" +
                    "\n* Execute a aplicação como administrador");
            }
            return false;
        }
        /// <summary>
        /// Deletes only the files placed on the sheet montar built last. It is called right after
        /// each successful send, before listaExcluir is reset for the next sheet.
        /// </summary>
        private void ExcluirImpressos()
        {
            foreach (string item in listaExcluir)
            {
                File.Delete(item);
            }
        }

        /// <summary>
        /// Choosing Automático keeps the previous orientation until montar works out a new one.
        /// </summary>
        private void lstOrientacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstOrientacao.SelectedIndex != 2)
            {
                orientacaoSugerida = lstOrientacao.SelectedIndex;
            }
            montar();
        }

        /// <summary>
        /// Stores the index, not the film text, which the constructor reads back with
        /// Convert.ToInt32.
        /// </summary>
        private void lstFilme_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConfigDS.ativo.TamanhoFilme = lstFilme.SelectedIndex.ToString();
            ConfigDS.ativo.Salvar();
            montar();
        }

        private void lstAlinhamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            montar();
        }

        private void lstAlinhamentoH_SelectedIndexChanged(object sender, EventArgs e)
        {
            montar();
        }

        private void chkRegua_CheckedChanged(object sender, EventArgs e)
        {
            montar();
        }

        private void btnImpressora_Click(object sender, EventArgs e)
        {

            frmDry frm = new frmDry(ConfigDS.ativo.PastaComum + "\\Impressoras");
            frm.Show(this);
        }

        /// <summary>
        /// The queue context menu's Excluir Protocolo item also runs this handler. It deletes every
        /// selected file, not only the first one.
        /// </summary>
        private void btnDeletaFila_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja excluir os protocolos selecionados?", "Excluir", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                foreach (var item in lstArquivos.SelectedItems)
                {
                    File.Delete(pastaFilaProt + item);

                }
                PopularLista();
            }
        }

        private void acimaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MoveItem(-1);
        }

        private void abaixoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MoveItem(1);
        }
        /// <summary>
        /// In the multi-select list, SelectedItem and SelectedIndex refer to the lowest selected
        /// row, so only that row moves, one step at a time.
        /// </summary>
        public void MoveItem(int direction)
        {
            // Checking selected item
            if (lstArquivos.SelectedItem == null || lstArquivos.SelectedIndex < 0)
                return; // No selected item - nothing to do

            // Calculate new index using move direction
            int newIndex = lstArquivos.SelectedIndex + direction;

            // Checking new index bounds
            if (newIndex < 0 || newIndex >= lstArquivos.Items.Count)
                return; // Index out of range - nothing to do

            object selected = lstArquivos.SelectedItem;

            // Removing removable element
            lstArquivos.Items.Remove(selected);
            // Insert it in new position
            lstArquivos.Items.Insert(newIndex, selected);
            // Restore selection
            lstArquivos.SetSelected(newIndex, true);
        }

        private void ckbAproveita_CheckedChanged(object sender, EventArgs e)
        {
            montar();
        }

        /// <summary>
        /// Changes the printer and output resolution but does not rebuild the preview. The new
        /// resolution takes effect on the next montar.
        /// </summary>
        private void cmbImpressora_SelectedIndexChanged(object sender, EventArgs e)
        {
            dry = cmbImpressora.SelectedItem as Dry;
            if (dry != null)
            {
                dpiSaida = dry.Resolucao;
            }
        }
    }
}
