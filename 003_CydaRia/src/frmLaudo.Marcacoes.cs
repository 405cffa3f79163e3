/*
 * Drives one report screen: paging through tomography images, managing the grid of placed
 * markings, composing and sending a DICOM film, signing the report PDF, typed entry of findings
 * and a SignalR link that appends dictated text. Page images are the files matching the six-digit
 * zero-padded SEQATEND plus "*trab.jpg", inside a subfolder named by that number's first three
 * digits under caminhoImagens. A marking is a Desenho whose Tag equals a Descricao's Referencia,
 * so removing a finding means removing every drawing with that tag from the odontogram canvas, the
 * tomography canvas and the per-page report files, then calling gerar to rebuild the text.
 * Printing is ordered: cmbImpressora sets dry and dpiSaida, montar builds the film bitmap in the
 * temp folder and sets orientacaoSugerida, then enviarDIcom sends that file using both.
 */
using GalteVan;
using GalteVan.quabetro;
using GalteVan.Integradores;
using PelraRex;
using CydaRia.Properties;
using LaudosData;
using LaudosData.quabetro;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Speech.Synthesis;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
namespace CydaRia
{
	public partial class frmLaudo : Form
	{
        /// <summary>
        /// Moves the tomography canvas to the next page. The loop stops one short of the last file,
        /// so iAtual + 1 is always a valid index. If the current image is the last page, nothing
        /// matches, i stays 0 and the box shows the total. Otherwise i is the next page's one-based
        /// position: with 5 files and the current page at iAtual 1, the third file is loaded and
        /// the box reads "3" beside "de 5".
        /// </summary>
        private void btnTomoProx_Click(object sender, EventArgs e)
        {
            // For SEQATEND 1234 the padded text is "001234", the subfolder is "001" and the
            // pattern below is "001234*trab.jpg".
            DirectoryInfo di = new DirectoryInfo(caminhoImagens + @"\" + registro.SEQATEND.ToString("000000").Substring(0, 3) + @"\");
            FileInfo[] arquivos = di.GetFiles(registro.SEQATEND.ToString("000000") + "*trab.jpg");
            if (arquivos.Count() > 0)
            {
                int i = 0;
                for (int iAtual = 0; iAtual < arquivos.Count() - 1; iAtual++)
                {
                    try
                    {
                        // CaminhoImagem is a full path and Name is only a file name, so the match
                        // is a lowercase substring test.
                        if (cdtIAtomo.CaminhoImagem.ToLower().Contains(arquivos.ElementAt(iAtual).Name.ToLower()))
                        {
                            // The view position is stored under the old page's path before
                            // switching and restored under the new page's path afterwards. The
                            // guide lines are switched off so they do not carry over to the new
                            // page.
                            guardaPosicao(cdtIAtomo.CaminhoImagem.ToLower());
                            cdtIAtomo.ExibirRetaH = cdtIAtomo.ExibirRetaV = retaHorizontalToolStripMenuItem.Checked = false;
                            AtualizaTomo(arquivos.ElementAt(iAtual + 1).FullName);
                            restauraPosicao(arquivos.ElementAt(iAtual + 1).FullName.ToLower());
                            i = iAtual + 2;
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        // A failure while switching leaves the counter labels unchanged.
                        return;
                    }
                }
                ResetTempoAudio();
                lblProxAnt.Text = "de " + arquivos.Count();
                if (i == 0)
                    txtTomoIndex.Text = arquivos.Count() + "";
                else
                    txtTomoIndex.Text = i + "";
            }
            // Programmatic calls pass a null sender. Only a real click sends focus back to the
            // description search.
            if (sender != null)
            {
                gridAtual = grdDescricao;
                txtPesquisa.Focus();
            }
        }

        private void assinarPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The PDF sits beside the page images and is named by the padded number plus
            // tipoOdontograma, e.g. "001234tom.pdf", which is signed into "001234tomassinado.pdf".
            string caminhoPDF = caminhoImagens + @"\" + registro.SEQATEND.ToString("000000").Substring(0, 3) + @"\" + registro.SEQATEND.ToString("000000") + tipoOdontograma + @".pdf";
            if (File.Exists(caminhoPDF))
            {
                OpenFileDialog d = new OpenFileDialog();
                d.ShowDialog();
                // A cancelled dialog leaves FileName empty, so nothing is signed.
                if (d.FileName != "")
                {
                    // d is the certificate; the signed copy goes beside the report's PDF
                    Assinatura.assinarPDF(caminhoPDF, d.FileName as string, "<PDF_CERT_PASSWORD>", caminhoPDF.Replace(".pdf", "assinado.pdf"));
                }
            }
            else
                MessageBox.Show("Arquivo PDF não existe!\n Gere o documento para clia-lo.", "CydaRia");
        }

        /// <summary>
        /// After each bind, fills the Imagem column. A "referencia" description with a stamp in
        /// imagensCarimbo shows that stamp shrunk to 20x20. Every other row shows the description's
        /// own bitmap. A null FerramentaPadrao counts as "".
        /// </summary>
        private void grdMarcadas_DataBindingComplete(object sender, GridViewBindingCompleteEventArgs e)
        {
            foreach (GridViewRowInfo row in grdMarcadas.Rows)
            {
                Descricao c = (Descricao)row.DataBoundItem;
                if ((c.FerramentaPadrao ?? "") == "referencia" && imagensCarimbo.ContainsKey(c.Referencia))
                    row.Cells["Imagem"].Value = Funcoes.resizeImage(imagensCarimbo[c.Referencia], new Size(20, 20));
                else
                    row.Cells["Imagem"].Value = c.getBitmap();
            }
        }

        /// <summary>
        /// Deletes the selected marking from every place it is drawn. In tomography mode, the other
        /// pages' ".pt" report files are loaded, stripped of drawings with this tag and saved. The
        /// current page is edited in memory on cdtIAtomo instead.
        /// </summary>
        private void excluirMarcaçãoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var d = (Descricao)grdMarcadas.SelectedRows[0].DataBoundItem;
            if (d != null)
            {
                editouLaudo = true;
                if (tipoOdontograma == "tom")
                {
                    DirectoryInfo di = new DirectoryInfo(caminhoImagens + @"\" + registro.SEQATEND.ToString("000000").Substring(0, 3) + @"\");
                    FileInfo[] arquivos = di.GetFiles(registro.SEQATEND.ToString("000000") + "*trab.pt");
                    foreach (FileInfo item in arquivos)
                    {
                        // Equal base names mean the file holds the drawings of the page now on
                        // screen, which is handled below.
                        if (Path.GetFileNameWithoutExtension(cdtIAtomo.CaminhoImagem.ToLower()) != Path.GetFileNameWithoutExtension(item.Name.ToLower()))
                        {
                            GalteVan.quabetro.RelatorioTORTEZA r = zallelorRel.Carregar(item.FullName);
                            r.Desenhos.RemoveAll(dd1 => dd1.Tag == d.Referencia);
                            zallelorRel.Salvar(r);
                        }
                    }
                    cdtIAtomo.getDesenhos().RemoveAll(dd1 => dd1.Tag == d.Referencia);
                    cdtIAtomo.Repintar();
                }
                cdtIAodontograma.getDesenhos().RemoveAll(dd => dd.Tag == d.Referencia);
                cdtIAodontograma.Repintar();
                descricoesAtuais.RemoveAll(dd => dd.Referencia == d.Referencia);
                // Binding a fresh list copy makes the grid pick up the removal. gerar then
                // rebuilds the report text without the finding.
                grdMarcadas.DataSource = descricoesAtuais.ToList();
                gerar("", true);
            }
        }

        private void propriedadesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            getAtual().MostraPropriedades();
        }

        /// <summary>
        /// Tab 3 swaps the tools panel for the checklist text panel. Tab 1 makes the marked grid
        /// current and lets its selection drive the same handler as the description grid. Tab 0
        /// detaches that handler and returns to the description grid.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnFerramentas.Visible = true;
            pnTextoCheckList.Visible = false;
            if (tcrlDescricoes.SelectedIndex == 3)
            {
                pnFerramentas.Visible = false;
                pnTextoCheckList.Visible = true;
            }
            if (tcrlDescricoes.SelectedIndex == 1)
            {
                grdMarcadas.SelectionChanged += grdDescricao_SelectionChanged;
                gridAtual = grdMarcadas;
            }
            if (tcrlDescricoes.SelectedIndex == 0)
            {
                grdMarcadas.SelectionChanged -= grdDescricao_SelectionChanged;
                gridAtual = grdDescricao;
            }
            // Called with nulls so the detail views follow whichever grid is now current.
            grdDescricao_SelectionChanged(null, null);
        }

        public void btnDry_Click(object sender, EventArgs e)
        {
            // The rendered canvas is saved as "...tomo.JPG" next to the working "...trab.jpg",
            // which is the file montar reads.
            cdtIAtomo.salvaImagem(cdtIAtomo.CaminhoImagem.ToLower().Replace("trab.jpg", "tomo.JPG"), true);
            montar();
        }

        /// <summary>
        /// Builds a black film bitmap sized to the chosen film and dpiSaida, draws the tomography
        /// image on it at the left and top margins, and writes it to the temp folder for
        /// enviarDIcom. It returns silently if the "tomo.JPG" file does not exist.
        /// </summary>
        void montar()
        {
            if (!File.Exists(cdtIAtomo.CaminhoImagem.ToLower().Replace("trab.jpg", "tomo.JPG"))) return;
            string mensagem = "Resultado do Envio\n\n";
            double linhas = 0, colunas = 0;
            float mEsqu = 0, mDirei = 0, mSuper = 0, mInfer = 0;
            if (dry != null)
            {
                // Each printer margin is divided by 25.7 and later multiplied by dpiSaida to give
                // a pixel offset. A left margin of 25.7 at 300 dpi becomes 300 px.
                mEsqu = dry.MargemEsq / 25.7F;
                mDirei = dry.MargemDir / 25.7F;
                mSuper = dry.MargemSup / 25.7F;
                mInfer = dry.MargemInf / 25.7F;

            }
            // The film item reads like "8x10", giving s = ["8", "10"].
            string[] s = cmbFilme.SelectedItem.ToString().ToLower().Split('x');
            Bitmap b = new Bitmap(cdtIAtomo.CaminhoImagem.ToLower().Replace("trab.jpg", "tomo.JPG"));
            if (b.VerticalResolution == 96 || b.VerticalResolution == 0)  // Mono reads no resolution from such a JPEG (0)
            {
                b.SetResolution(dpiSaida, dpiSaida);
            }
            // Scale from the image's resolution to the output's. After SetResolution the factor is
            // 1. A 150 dpi image printed at 300 dpi gets factor 2, so 1000x800 px is drawn as
            // 2000x1600.
            double resolucao = (dpiSaida / b.VerticalResolution);
            int h = Convert.ToInt32(b.Height * resolucao);
            int l = Convert.ToInt32(b.Width * resolucao);
            linhas = Convert.ToInt32(s[1]);
            colunas = Convert.ToInt32(s[0]);
            // A taller-than-wide image counts as portrait (0), so the first number gives the
            // columns and the second the rows. Landscape (1) swaps them.
            if (b.Height > b.Width)
                orientacaoSugerida = 0;
            else
                orientacaoSugerida = 1;

            if (orientacaoSugerida == 0)
            {
                linhas = Convert.ToInt32(s[1]);
                colunas = Convert.ToInt32(s[0]);
            }
            else
            {
                linhas = Convert.ToInt32(s[0]);
                colunas = Convert.ToInt32(s[1]);
            }
            // Canvas size is inches times dpi minus 64 px on each axis. "8x10" in portrait at 300
            // dpi gives 2336 x 2936 px.
            Bitmap dicom = new Bitmap(Convert.ToInt32(colunas * dpiSaida - 64), Convert.ToInt32(linhas * dpiSaida - 64));
            dicom.SetResolution(dpiSaida, dpiSaida);
            Brush preenche = Brushes.Black;
            Pen preenchach = Pens.White;
            // Preenche o novo bitmap com o a cor do preenchimento da cor preta.
            Image img = dicom;
            Graphics gr = Graphics.FromImage(img);
            gr.FillRectangle(preenche, 0, 0, img.Width, img.Height);
            gr.DrawRectangle(preenchach, 0, 0, img.Width, img.Height);
            float f = mEsqu * dpiSaida;
            float sup = mSuper * dpiSaida;
            // Aplica a imagem que queremos aumentar em cima do novo Bitmap.
            if (b.VerticalResolution == 96 || b.VerticalResolution == 0)  // Mono reads no resolution from such a JPEG (0)
            {
                b.SetResolution(dpiSaida, dpiSaida);
            }
            // The image keeps its scaled size at the margin offset, with a white frame drawn
            // around it.
            gr.DrawImage(b, f, sup, l, h);
            gr.DrawRectangle(Pens.White, f, sup, l, h);
            b.Dispose();
            // Salva a imagem.
            if (!Directory.Exists(Path.GetTempPath())) Directory.CreateDirectory(Path.GetTempPath());
            // The fixed temp name is overwritten on each run. enviarDIcom reads this exact path,
            // so it must run after the save.
            img.Save(Path.Combine(Path.GetTempPath(), "filmeCydaRia.bmp"), ImageFormat.Bmp);
            if (enviarDIcom())
            {
                mensagem += "Enviado com sucesso: ";
            }
            else mensagem += "Erro ao enviar!";
            // Disposes the film bitmap and its Graphics after sending. The result text is shown
            // only after that.
            dicom.Dispose();
            gr.Dispose();
            img.Dispose();
            MessageBox.Show(mensagem, "CydaRia");
        }

        /// <summary>
        /// Sends the temp film to the current printer and returns whether it succeeded. With no
        /// printer it shows a message, opens the printer list and returns false.
        /// </summary>
        bool enviarDIcom()
        {
            bool retorno;
            if (dry == null)
            {
                MessageBox.Show("Impressora padrão não encontrada!\n* Cadastre ou crie uma impressora padão.");
                btnImpressoras_Click(null, null);
                retorno = false;
            }
            else
            {
                try
                {
                    // Remembers the chosen printer's name as the default in ConfigCDT, saving only
                    // when it changed. Any error here, such as no selected printer, is ignored.
                    if (ConfigCDT.ativo.DryPadrao != (cmbImpressora.SelectedItem as Dry).Nome)
                    {
                        ConfigCDT.ativo.DryPadrao = (cmbImpressora.SelectedItem as Dry).Nome;
                        ConfigCDT.ativo.Salvar();
                    }
                }
                catch (Exception)
                {
                }

                // "8x10" becomes "8INX10IN". The orientation comes from montar's last run.
                dry.AFilmSize = cmbFilme.SelectedItem.ToString().Replace("x", "INX") + "IN";
                dry.Orientacao = orientacaoSugerida == 0 ? "PORTRAIT" : "LANDSCAPE";
                try
                {
                    retorno = dry.EnviarDicomPrint(Path.Combine(Path.GetTempPath(), "filmeCydaRia.bmp"), "815239121", 1, GalteVan.Configuracoes.ativo.AdminUser, GalteVan.Configuracoes.ativo.getAdminPass(), ConfigCDT.ativo.CaminhoDados + "\\DicomDP.exe");
                }
                catch (Exception e)
                {
                    // A failed send is logged, reported as the DICOM component not being
                    // installed, and returns false.
                    GalteVan.ArqLog.GeraLog(Application.ProductName, "Log", e);
                    MessageBox.Show($"O Componente de Impressão DICOM não foi Instalado!\n* Execute a aplicação como administrador");
                    retorno = false;
                }
            }
            return retorno;
        }

        private void btnImpressoras_Click(object sender, EventArgs e)
        {
            // Opens the printer editor without blocking, on the "Impressoras" folder under
            // PastaComum.
            GalteVan.frmDry form = new GalteVan.frmDry(GalteVan.Configuracoes.ativo.PastaComum + "/Impressoras");
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Show();
        }

        private void cdtIAodontograma_FerramentaRemovida()
        {
        }
        private void restaurarPosiçãoDasJanelasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Deleting Janelas.ini resets the window layout. Its folder is the parent of
                // CaminhoDados, lowercased, with "\cydaria" removed.
                File.Delete(Path.GetDirectoryName(ConfigCDT.ativo.CaminhoDados).ToLower().Replace(@"\cydaria", "") + @"\Janelas.ini");
            }
            catch
            {
                // File.Delete does not throw for a missing file, so this message appears only for
                // other failures, such as a bad path or no permission.
                MessageBox.Show("Erro ao deletar arquivo!");
            }
        }

        /// <summary>
        /// On Enter, reads input such as "36/12.15" as tooth "36" with findings "12" and "15". It
        /// stamps each finding on the odontogram at that tooth's region, "D36". Input without a "/"
        /// or with an unknown tooth returns without clearing the box.
        /// </summary>
        private void txtTeclado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                string[] t = txtTeclado.Text.Split('/');
                string dente = t[0];
                Regiao regiao = regZALLELOR.listar().Where(r => r.Abreviado == "D" + dente).FirstOrDefault();
                if (t.Length < 2 || regiao == null) return;
                List<Desenho> coordsDente = new List<Desenho>();
                regiao.Detalhes.ForEach(r => coordsDente.AddRange(r.Desenhos));
                // The centre is the midpoint of the first drawing's two corners. With more
                // drawings it is the midpoint of the smallest and largest X and Y; for X 100..140
                // and Y 200..240 that is (120, 220).
                int xMeio = (coordsDente[0].X2 + coordsDente[0].X) / 2, yMeio = (coordsDente[0].Y2 + coordsDente[0].Y) / 2;
                if (coordsDente.Count > 1)
                {
                    xMeio = (coordsDente.Max(d => d.X) + coordsDente.Min(d => d.X)) / 2;
                    yMeio = (coordsDente.Max(d => d.Y) + coordsDente.Min(d => d.Y)) / 2;
                }
                // Stamps start 10 px above centre and each found finding goes 10 px lower: 210,
                // 220, 230. Unknown findings are skipped without leaving a gap.
                yMeio -= 10;
                string[] achados = t[1].Split('.');
                foreach (var achado in achados)
                {
                    // A finding matches a description row by its trimmed Referencia text. A null
                    // cell counts as "".
                    var row = grdDescricao.Rows.Where(r => (r.Cells["Referencia"].Value?.ToString() ?? "").Trim() == achado).FirstOrDefault();
                    if (row != null)
                    {
                        Descricao des = row.DataBoundItem as Descricao;
                        // A finding typed twice is listed once but stamped again.
                        if (!descricoesAtuais.Contains(des))
                            descricoesAtuais.Add(des);
                        Desenho dd = new Desenho();
                        dd.X = xMeio;
                        dd.Y = yMeio;
                        dd.X2 = xMeio;
                        dd.Y2 = yMeio;
                        dd.Tipo = TipoDesenho.Carimbo;
                        dd.Espessura = 4;
                        dd.Cor = des.Cor;
                        dd.Tag = des.Referencia;
                        cdtIAodontograma.AddDesenho(dd);
                        yMeio += 10;
                    }
                }
                gerar("", true);
                cdtIAodontograma.Repintar();
                // The typed entry is kept in listaDigitados, and the history grid is rebound to a
                // fresh projection of it.
                listaDigitados.Add(txtTeclado.Text);
                txtTeclado.Text = "";
                grdDigitados.DataSource = listaDigitados.Select(p => new b<string>(p)).ToList();
            }
        }

        private void cdtIAtomo_TeclaPressionada(object sender, KeyEventArgs e)
        {
            // The shortcuts act only when the focused canvas belongs to a floating tool window. F4
            // shows properties, F5 generates, Delete removes the selected item, Ctrl+Z undoes and
            // Ctrl+L clears.
            if (twTomo.IsInFloatingMode && cdtIAtomo.Focused ||
                twOdontograma.IsInFloatingMode && cdtIAodontograma.Focused ||
                 twImagem.IsInFloatingMode && cdtIAimagem.Focused)
            {
                if (e.KeyCode == Keys.F4) getAtual().MostraPropriedades();
                if (e.KeyCode == Keys.F5) btnGerarOdont_Click(null, null);
                if (e.KeyCode == Keys.Delete) getAtual().Excluir();
                if (e.Control && e.KeyCode == Keys.Z) desfazerToolStripMenuItem_Click(null, null);
                if (e.Control && e.KeyCode == Keys.L) limparToolStripMenuItem_Click(null, null);
            }
        }

        /// <summary>
        /// Opens the description editor for the double-clicked marking. An editor that is already
        /// open, found by its form Name, is reused. A new one gets tomography mode when
        /// tipoOdontograma is "tom" and closes after saving. setDescricao runs after Show.
        /// </summary>
        private void grdMarcadas_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (grdMarcadas.SelectedRows.Count != 0)
            {
                var descr = (Descricao)grdMarcadas.SelectedRows[0].DataBoundItem;
                foreach (Form item in Application.OpenForms)
                {
                    if (item.Name == "frmDescricoes")
                    {
                        (item as frmDescricoes).setDescricao(descr);
                        item.Activate();
                        return;
                    }
                }
                frmDescricoes d = new frmDescricoes();
                if (tipoOdontograma == "tom")
                    d.setTipoTomo();
                d.FecharAoSalvar = true;
                d.Show();
                d.setDescricao(descr);
            }
        }
        private void checkListToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Only one checklist window exists: an open one, found by Name, is brought to front
            // instead.
            foreach (Form item in Application.OpenForms)
            {
                if (item.Name == "frmChecklist")
                {
                    item.Activate();
                    return;
                }
            }
            frmCheckList f = new frmCheckList(listaDescricao, imagensCarimbo);
            f.Show();
        }

        /// <summary>
        /// Handles the two delete buttons in the current-tooth grid. Column 2 removes one nearby
        /// drawing's tag from the current tomography page. Column 3 removes the finding, and a
        /// group's members, from every page and from the odontogram. Both paths end by repainting
        /// the tomography and regenerating the text.
        /// </summary>
        private void grdDenteAtual_CommandCellClick(object sender, EventArgs e)
        {
            var cell = (GridViewCellEventArgs)e;
            var des = grdDenteAtual.SelectedRows[0].DataBoundItem as Descricao;
            if (des != null)
            {
                // Reference rectangle: the first drawing of the region's first detail when details
                // exist, a 10x10 box at the origin when there is no region, and otherwise the
                // bounding box of the region's drawings.
                var raioMedio = regiaoAtual != null && regiaoAtual.Detalhes != null ? regiaoAtual.Detalhes[0].Desenhos[0] : regiaoAtual == null ? new Desenho() { X = 0, Y = 0, X2 = 10, Y2 = 10 } : new Desenho() { X = regiaoAtual.Desenhos.Min(d => d.X), Y = regiaoAtual.Desenhos.Min(d => d.Y), X2 = regiaoAtual.Desenhos.Max(d => d.X2), Y2 = regiaoAtual.Desenhos.Max(d => d.Y2) };
                if (cell.ColumnIndex == 2)
                {
                    string tom = Path.GetFileNameWithoutExtension(cdtIAtomo.CaminhoImagem);
                    // Picks the first drawing with this tag whose (X, Y) lies within 40 px of the
                    // reference's (X, Y2). With reference X 100 and Y2 200, a drawing at (124,
                    // 232) has distance sqrt(24² + 32²) = 40 and matches.
                    var del = cdtIAodontograma.desenhos.Item.FirstOrDefault(d => d.Tag == des.Referencia && Math.Sqrt(Math.Pow(d.X - raioMedio.X, 2) + Math.Pow(d.Y - raioMedio.Y2, 2)) <= 40);
                    if (del != null)
                    {
                        // paginasTomo is keyed by the image file name without extension. Every
                        // drawing with that tag is dropped from the page, and the first one is
                        // passed to cdtIAodontograma_FerramentaRemovida.
                        Desenho itemPai = paginasTomo[tom].Desenhos.FirstOrDefault(d => d.Tag == del.Tag);
                        paginasTomo[tom].Desenhos.RemoveAll(dd => dd.Tag == del.Tag);
                        cdtIAodontograma_FerramentaRemovida(itemPai);
                    }
                    // The page file is saved even when no nearby drawing was found.
                    zallelorRel.Salvar(paginasTomo[tom]);
                }
                else if (cell.ColumnIndex == 3)
                {
                    // For a group description, drawings whose tag appears in EhGrupo are included
                    // too. Each page is saved only if its drawing count dropped.
                    foreach (Desenho item in cdtIAodontograma.desenhos.Item.Where(d => d.Tag == des.Referencia || (des.Grupo != null && des.EhGrupo != null ? des.EhGrupo.Contains(d.Tag) : false)))
                    {
                        foreach (GalteVan.quabetro.RelatorioTORTEZA k in paginasTomo.Values)
                        {
                            int c = k.Desenhos.Count;
                            k.Desenhos.RemoveAll(d => d.Tag == item.Tag);
                            if (c > k.Desenhos.Count)
                                zallelorRel.Salvar(k);
                        }
                    }
                    // The same selection is then removed from the odontogram itself and the
                    // drawings are saved.
                    cdtIAodontograma.desenhos.Item.RemoveAll(d => d.Tag == des.Referencia || (des.Grupo != null && des.EhGrupo != null ? des.EhGrupo.Contains(d.Tag) : false));
                    cdtIAodontograma.Repintar();
                    SalvarDesenhosOdontograma();
                }
                cdtIAtomo.Repintar();
                gerar("", true);
            }
        }

        private void grdDenteAtual_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Command cells hold a RadButtonElement as their first child. Each button gets its
            // icon, fit-to-size scaling and a tooltip.
            if (e.Column.Name == "Excluir")
            {
                RadButtonElement btn = (RadButtonElement)e.CellElement.Children[0];
                btn.Image = Resources.xis;
                btn.ImagePrimitive.ImageScaling = ImageScaling.SizeToFit;
                btn.ImageAlignment = ContentAlignment.MiddleCenter;
                btn.ToolTipText = $"Remove o achado do template atual";
            }
            if (e.Column.Name == "Excluir Todos")
            {
                RadButtonElement btn = (RadButtonElement)e.CellElement.Children[0];
                btn.Image = Resources.delete;
                btn.ImagePrimitive.ImageScaling = ImageScaling.SizeToFit;
                btn.ImageAlignment = ContentAlignment.MiddleCenter;
                btn.ToolTipText = $"Remove o achado de todos os templates";
            }
            if (e.Column.Name == "NomeRef")
            {
                // The reference name cell repeats its full text as the tooltip.
                e.CellElement.ToolTipText = e.CellElement.Text;
            }
        }
        private void cdtIAodontograma_FerramentaCriada_1(Desenho ferramenta)
        {
            // Creating a tool with Ctrl held removes the new drawing from the odontogram list
            // immediately.
            if ((ModifierKeys & Keys.Control) == Keys.Control)
                cdtIAodontograma.desenhos.Item.Remove(ferramenta);
        }

        /// <summary>
        /// The selected printer becomes dry, and its resolution becomes dpiSaida for the next film.
        /// A cleared selection keeps the previous printer.
        /// </summary>
        private void cmbImpressora_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbImpressora.SelectedItem == null) return;
            dry = cmbImpressora.SelectedItem as Dry;
            dpiSaida = dry.Resolucao;
        }
        /// <summary>
        /// Opens the SignalR link to urlSignalR and the "LaudoHub" hub. Each "enviaTexto" message
        /// is appended as a line to richTxtCheckList. Each call builds a new connection and
        /// replaces the field, which Connection_Closed reads. Errors thrown while setting up are
        /// written into the checklist text.
        /// </summary>
        private void IniciaLaudoFalado()
        {
            try
            {

                connection = new HubConnection(urlSignalR);
                connection.StateChanged += Connection_StateChanged;
                connection.Closed += Connection_Closed;
                _hub = connection.CreateHubProxy("LaudoHub");

                _hub.On<string>("enviaTexto", (sms) => SetaTexto(sms + "\r\n"));

                // Start returns a Task that is not awaited. A start that fails later shows up
                // through the state and Closed events, not the catch below.
                connection.Start();
            }
            catch (Exception ex)
            {
                richTxtCheckList.Text = ex.Message;
            }
        }

        private void Connection_Closed()
        {
            // Runs on the thread that raised Closed and blocks it while waiting. A connection that
            // is already Connected ends the loop at once.
            while (connection.State != ConnectionState.Connected)//Verifica a conexão a cada 30 segundos caso ela seja fechada anteriormente.
            {
                System.Threading.Thread.Sleep(30000);
                // A report closed in the meantime is not reconnected.
                if (IsDisposed) return;
                // The connection is restarted only when fully Disconnected. While it is Connecting
                // or Reconnecting, the loop keeps waiting. The loop then ends: a new connection that
                // fails to start raises its own Closed.
                if (connection.State == ConnectionState.Disconnected)
                {
                    IniciaLaudoFalado();
                    return;
                }
            }
        }

        private void Connection_StateChanged(Microsoft.AspNet.SignalR.Client.StateChange obj)
        {
            string s = "";
            if (obj.NewState == ConnectionState.Connected)
                s = "Conectado!";
            else if (obj.NewState == ConnectionState.Reconnecting || obj.NewState == ConnectionState.Connecting)
                s = $"Conectando...";
            else if (obj.NewState == ConnectionState.Disconnected)
                s = $"Desconectado!";
        }

        private void SetaTexto(string texto)
        {
            if (richTxtCheckList.InvokeRequired)//Verifica se este método está sendo chamado em uma thread diferente.
            {
                // Hub messages arrive off the UI thread. BeginInvoke queues each append on the UI
                // thread in arrival order without blocking the hub.
                richTxtCheckList.BeginInvoke(new MethodInvoker(() =>
                {
                    richTxtCheckList.Text += texto;
                }));
            }
            else
            {
                //Sendo chamado na mesma thread que está dono do TextBox, apenas seta o texto normalmente:
                richTxtCheckList.Text += texto;
            }
        }

        private void ckbTextoSeta_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the arrow-text option to the tomography stamps again when the box is
            // toggled.
            setaCarimboTomo();
        }

        /// <summary>
        /// Loads every page in the order GetFiles returns them and runs JPG generation for each.
        /// The box shows each page's one-based number as it is processed.
        /// </summary>
        private void btnGerarTodos_Click(object sender, EventArgs e)
        {
            DirectoryInfo di = new DirectoryInfo(caminhoImagens + @"\" + registro.SEQATEND.ToString("000000").Substring(0, 3) + @"\");
            FileInfo[] arquivos = di.GetFiles(registro.SEQATEND.ToString("000000") + "*trab.jpg");
            int i = 1;
            Application.DoEvents();
            foreach (var item in arquivos)
            {
                txtTomoIndex.Text = i + "";
                i++;
                AtualizaTomo(item.FullName);
                btnGerarJPG_Click(null, null);
            }
        }

        /// <summary>
        /// On Enter, loads the page whose one-based number is typed. A number one past the total is
        /// pulled back to the last page. Any exception, such as from text that is not a number, is
        /// swallowed and the current page stays.
        /// </summary>
        private void txtTomoIndex_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    DirectoryInfo di = new DirectoryInfo(caminhoImagens + @"\" + registro.SEQATEND.ToString("000000").Substring(0, 3) + @"\");
                    FileInfo[] arquivos = di.GetFiles(registro.SEQATEND.ToString("000000") + "*trab.jpg");
                    int j = int.Parse(txtTomoIndex.Text);
                    if (j > arquivos.Count())
                    {
                        j--;
                        txtTomoIndex.Text = j + "";
                    }
                    if (arquivos.Count() == 0)
                    {
                        lblProxAnt.Text = "de 0";
                        cdtIAtomo.setImageNull();
                    }
                    AtualizaTomo(arquivos[j - 1].FullName);
                    lblProxAnt.Text = "de " + arquivos.Count();
                }
            }
            catch (Exception) { }
        }
    }
}
