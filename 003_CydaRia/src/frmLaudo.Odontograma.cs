/*
 * Drives the odontogram side of the report form. It picks a chart type from the folders under the
 * configured odontogram path and from the patient's saved .pt files, loads that chart's drawings
 * and findings, the panoramic image and the current tomography page, and saves them back.
 * Selecting a finding row pushes its tool, color, size and font settings to all three drawing
 * canvases at once. Key handlers delete drawings, step through teeth with denteAtual, and pick a
 * finding when its code is typed. The field tipoOdontograma ("adu", "inf", "num" or "tom") is set
 * when a chart is selected, and most later branches and file names depend on it.
 */
using GalteVan;
using GalteVan.quabetro;
using GalteVan.ZALLELOR;
using PelraRex;
using LaudosData;
using LaudosData.quabetro;
using LaudosData.ZALLELOR;
using Microsoft.AspNet.SignalR.Client;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Deployment.Application;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Speech.Synthesis;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace CydaRia
{
    public partial class frmLaudo : Form
    {
        /// <summary>
        /// Keeps the query window to a single instance: an open form named "frmConsulta" is
        /// activated instead of a second one being created.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "frmConsulta")
                {
                    f.Activate();
                    return;
                }
            }
            new frmConsulta().Show();
        }
        /// <summary>
        /// Fills the chart-type combo from subfolders, chooses which chart to open and loads the
        /// description list. The given index is used only when no saved chart file points to
        /// another type.
        /// </summary>
        public void carregaOdontograma(int indice)
        {
            comboTipoOdonto.Items.Clear();
            // In name order (adulto, infantil, numerado, tomografico), as the index below assumes.
            string[] dirs = Directory.GetDirectories(ConfigCDT.ativo.CaminhoOdontograma).OrderBy(p => p).ToArray();
            foreach (string s in dirs)
            {
                // Splits on both separators, so the last segment is the folder name whichever
                // separator the returned path uses.
                string[] interna = s.Split('\\', '/');
                comboTipoOdonto.Items.Add(interna[interna.Length - 1]);
            }
            // Builds the patient folder path. For example, SEQATEND 1234 formats to "001234", so
            // this is caminhoImagens + "\001", and the files searched are "001234*.pt".
            string teste = caminhoImagens + "\\" + registro.SEQATEND.ToString("000000").Substring(0, 3);
            FileInfo[] files = new DirectoryInfo(teste).GetFiles(registro.SEQATEND.ToString("000000") + "*.pt");
            // Saved files win over the requested index in this order: any "tom" file (or evol3D)
            // gives 3, else a "num" file gives 2, else an "inf" file gives 1. These indexes refer
            // to the sorted folder list.
            int ind = indice;
            if (files.Where(f => f.Name.Contains("tom")).Count() > 0 || evol3D)
                ind = 3;
            else if (files.Where(f => f.Name.Contains("num")).Count() > 0)
                ind = 2;
            else if (files.Where(f => f.Name.Contains("inf")).Count() > 0)
                ind = 1;
            // Description set 1 is used for the tomographic chart and set 0 for all others. The
            // selection handler applies the same rule again through grupoDescricao.
            int g = ind == 3 ? 1 : 0;
            zallelorDescri.setaCaminho(ConfigCDT.ativo.getCaminhoDescricaoAtual(g));
            // The list always starts with a "Mão Livre" entry ahead of the stored descriptions,
            // and later code filters that entry out by its name.
            listaDescricao = new List<Descricao>();
            Descricao d = new Descricao();
            d.Nome = "Mão Livre";
            listaDescricao.Add(d);
            listaDescricao.AddRange(zallelorDescri.listar());
            listarGrupo();
            // Set last so that the selection handler, which runs when the index changes, finds the
            // description list already built.
            comboTipoOdonto.SelectedIndex = ind;
        }
        /// <summary>
        /// Saves what is on the canvases, then opens the selected chart image and reloads its
        /// drawings, panoramic drawings, regions, description lists and marked findings.
        /// </summary>
        private void comboTipoOdonto_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // A null sender writes the current drawings to the files of the previous
            // tipoOdontograma, so nothing is lost before the new chart loads. It also skips the
            // timer stop and config save that a real close does.
            frmLaudo_FormClosed(null, null);
            if (comboTipoOdonto.Items.Count > 0)
            {
                descricoesAtuais = new List<Descricao>();
                // The chart image path is built with backslashes and then converted to the
                // platform's separator.
                cdtIAodontograma.abrir((ConfigCDT.ativo.CaminhoOdontograma + "\\" + comboTipoOdonto.Text + imgMaior).Replace('\\', Path.DirectorySeparatorChar));
                comboZoom_SelectedIndexChanged(null, null);
                // The adult and child charts uncheck and disable "numerado sem pintura" and clear
                // the visible group; only the numbered chart enables that option.
                if (comboTipoOdonto.Text == "adulto")
                {
                    tipoOdontograma = "adu";
                    ckbNumeradoSemPintura.Checked = false;
                    ckbNumeradoSemPintura.Enabled = false;
                    cdtIAodontograma.GrupoVisivel = "";
                }
                else if (comboTipoOdonto.Text == "infantil")
                {
                    tipoOdontograma = "inf";
                    ckbNumeradoSemPintura.Checked = false;
                    ckbNumeradoSemPintura.Enabled = false;
                    cdtIAodontograma.GrupoVisivel = "";
                }
                else if (comboTipoOdonto.Text == "numerado")
                {
                    tipoOdontograma = "num";
                    ckbNumeradoSemPintura.Enabled = true;
                }
                else if (comboTipoOdonto.Text == "tomografico")
                {
                    tipoOdontograma = "tom";
                }
                // For example "001/001234". The menu item is enabled only if "001\001234" + type +
                // ".doc" exists in the images folder.
                string materialCliente = registro.SEQATEND.ToString("000000").Substring(0, 3) + "/" + registro.SEQATEND.ToString("000000");
                if (System.IO.File.Exists(caminhoImagens + "\\" + materialCliente.Replace("/", "\\") + tipoOdontograma + ".doc"))
                {
                    menuItemDocPaci.Enabled = true;
                }
                else
                {
                    menuItemDocPaci.Enabled = false;
                }
                RelatorioCDT rt = null;
                if (tipoOdontograma == "tom")
                {
                    // If a .pt file sits next to the current tomography image, that page's
                    // drawings are restored from paginasTomo under the current PaginaKey.
                    if (System.IO.File.Exists(cdtIAtomo.CaminhoImagem.ToLower().Replace(".jpg", ".pt")))
                    {
                        cdtIAtomo.setDesenhos(paginasTomo[cdtIAtomo.PaginaKey].Desenhos);
                    }
                    string odt = caminhoImagens + "\\" + registro.SEQATEND.ToString("000000").Substring(0, 3) + "\\" + registro.SEQATEND.ToString("000000") + "tom.pt";
                    if (System.IO.File.Exists(odt))
                    {
                        rt = zallelorRel.Carregar(odt);
                        // If no drawing is marked for the "auto" group yet, all drawings are moved
                        // into it before the canvas receives them.
                        if (!rt.Desenhos.Any(d => d.GrupoVisivel == "auto"))
                            rt.Desenhos.ForEach(d => d.GrupoVisivel = "auto");
                        cdtIAodontograma.setDesenhos(rt.Desenhos);
                        if (rt.Descricoes != null)
                            descricoesAtuais = rt.Descricoes as List<Descricao>;
                    }
                    else
                    {
                        // Without a saved tomographic chart, the canvas starts from an empty
                        // report.
                        rt = new RelatorioCDT();
                        cdtIAodontograma.setDesenhos(rt.Desenhos);
                    }
                }
                else if (System.IO.File.Exists(caminhoImagens + "\\" + registro.SEQATEND.ToString("000000").Substring(0, 3) + "\\" + registro.SEQATEND.ToString("000000") + tipoOdontograma + ".pt"))
                {
                    rt = zallelorRel.Carregar(caminhoImagens + "\\" + registro.SEQATEND.ToString("000000").Substring(0, 3) + "\\" + registro.SEQATEND.ToString("000000") + tipoOdontograma + ".pt");
                    cdtIAodontograma.setDesenhos(rt.Desenhos);
                    if (rt.Descricoes != null)
                        descricoesAtuais = rt.Descricoes as List<Descricao>;
                }
                else
                {
                    // Without a saved file for this chart type, the drawings start empty and the
                    // report text box is cleared.
                    rt = new RelatorioCDT();
                    cdtIAodontograma.setDesenhos(rt.Desenhos);
                    richTxtWord.Text = "";
                }
                // Panoramic drawings come from the "p0" file of the same type and go to the image
                // canvas. Because rt is reused, it holds that report from here on.
                if (System.IO.File.Exists(caminhoImagens + "\\" + registro.SEQATEND.ToString("000000").Substring(0, 3) + "\\" + registro.SEQATEND.ToString("000000") + "p0" + tipoOdontograma + ".pt"))
                {
                    rt = zallelorRel.Carregar(caminhoImagens + "\\" + registro.SEQATEND.ToString("000000").Substring(0, 3) + "\\" + registro.SEQATEND.ToString("000000") + "p0" + tipoOdontograma + ".pt");
                    cdtIAimagem.setDesenhos(rt.Desenhos);
                }
                // Regions are read from the chart type's own folder. In numbered keyboard mode the
                // numbered regions are kept and the current tooth is highlighted.
                regZALLELOR = new RegiaoZALLELOR(ConfigCDT.ativo.CaminhoOdontograma + "\\" + comboTipoOdonto.Text);
                if (ConfigCDT.ativo.NumeradoTeclado == "S" && tipoOdontograma == "num")
                {
                    listaNumerado = regZALLELOR.listar();
                    SelecionaDenteNumerado();
                }
                // CarregaJanelas can change the group combo, so its selection is saved before the
                // call and restored after it.
                int comboGrupoIndex = comboGrupo.SelectedIndex;
                CarregaJanelas();
                comboGrupo.SelectedIndex = comboGrupoIndex;
                if (tipoOdontograma == "tom")
                    grupoDescricao = 1;
                else
                    grupoDescricao = 0;
                zallelorDescri.setaCaminho(ConfigCDT.ativo.getCaminhoDescricaoAtual(grupoDescricao));
                listarGrupo();
                AbreLista();
                // When no findings were loaded, the list is rebuilt from descriptions whose
                // Referencia matches a drawing Tag, leaving out "Mão Livre".
                if (descricoesAtuais.Count == 0)
                    descricoesAtuais.AddRange(
                             listaDescricao.Where(d => d.Nome != "Mão Livre"
                            && cdtIAodontograma.getDesenhos().Any(p => p.Tag == d.Referencia)));
                // ToList hands the grid a copy, so the grid shows descricoesAtuais as it is at
                // this point.
                grdMarcadas.DataSource = descricoesAtuais.ToList();
                // On the tomographic chart with no click yet (0,0), the last point drawing stands
                // in for the last click, so a current tooth gets set.
                if (cdtIAodontograma.UltimoPontoClicado.X == 0
                    && cdtIAodontograma.UltimoPontoClicado.Y == 0
                    && tipoOdontograma == "tom")
                {
                    Desenho desenho = cdtIAodontograma.desenhos.Item.Where(d => d.Tipo == TipoDesenho.Ponto).LastOrDefault();
                    if (desenho != null)
                    {
                        cdtIAodontograma.UltimoPontoClicado = new Point(desenho.X, desenho.Y);
                        setaUltimoDenteClicado();
                    }
                }
                gerar("",true);
            }
        }
        /// <summary>
        /// Applies the same single-instance rule to the configuration window, matched by the name
        /// "frmConfig".
        /// </summary>
        private void menuItemConfig_Click(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "frmConfig")
                {
                    f.Activate();
                    return;
                }
            }
            new frmConfig().Show();
        }
        /// <summary>
        /// Builds the viewer on a new thread. AsyncOperation captures the calling thread's
        /// synchronization context, and exactly one of the two PostOperationCompleted calls sends
        /// back either the form or the exception.
        /// </summary>
        private void menuItemPainelImg_Click(object sender, EventArgs e)
        {
            AsyncOperation asyncOp = AsyncOperationManager.CreateOperation(null);
            Thread t = new Thread(new ThreadStart(
                () =>
                {
                    try
                    {
                        frmVisualizador frmSecondThread = new frmVisualizador();
                        frmSecondThread.setDados(registro.SEQATEND, caminhoImagens);
                        asyncOp.PostOperationCompleted(new SendOrPostCallback(ReadCompleted), frmSecondThread);
                    }
                    catch (Exception ex)
                    {
                        asyncOp.PostOperationCompleted(new SendOrPostCallback(ReadError), ex);
                    }
                }
                ));
            t.Start();
        }
        /// <summary>
        /// Runs on the context captured by asyncOp. It keeps the viewer in frmVisu and shows it
        /// owned by this form.
        /// </summary>
        void ReadCompleted(object result)
        {
            if (result is frmVisualizador)
            {
                frmVisu = (result as frmVisualizador);
                frmVisu.Show(this);
            }
        }
        /// <summary>
        /// Shows only the message of an exception raised while the viewer was being built.
        /// </summary>
        void ReadError(object error)
        {
            if (error is Exception)
            {
                MessageBox.Show((error as Exception).Message);
            }
        }

        /// <summary>
        /// Records the active dock window in windowAtual, which the Delete key uses to choose a
        /// canvas, and shows that canvas's zoom in the combo.
        /// </summary>
        private void radDock1_ActiveWindowChanged(object sender, Telerik.WinControls.UI.Docking.DockWindowEventArgs e)
        {
            if (e.DockWindow.Text == "Panoramica")
            {
                windowAtual = e.DockWindow.Text;
                comboZoom.Text = cdtIAimagem.Zoom.ToString() + "%";
            }
            else if (e.DockWindow.Text == "Odontograma")
            {
                windowAtual = e.DockWindow.Text;
                comboZoom.Text = cdtIAodontograma.Zoom.ToString() + "%";
            }
            else if (e.DockWindow.Text == "Tomografia")
            {
                windowAtual = e.DockWindow.Text;
                comboZoom.Text = cdtIAtomo.Zoom.ToString() + "%";
            }
            else if (e.DockWindow.Text == "Achados do Dente")
            {
                windowAtual = e.DockWindow.Text;
                // While "Achados do Dente" is active, the tooth-findings grid handler is attached
                // and that grid becomes gridAtual, which the description selection handler reads.
                // The handler is detached when "Ferramentas" becomes active while the search box
                // lacks focus.
                grdDenteAtual.SelectionChanged += grdDenteAtual_SelectionChanged;
                gridAtual = grdDenteAtual;
                grdDescricao_SelectionChanged(null, null);
            }
            else if (e.DockWindow.Text == "Ferramentas" && !txtPesquisa.Focused)
            {
                grdDenteAtual.SelectionChanged -= grdDenteAtual_SelectionChanged;
                if (grdDescricao.Focused)
                    tabControl1_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Thickness goes to the tomography canvas on the tomographic chart, and otherwise to
        /// whatever canvas getAtual returns.
        /// </summary>
        private void cmbEspessura_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (tipoOdontograma == "tom")
            {
                cdtIAtomo.EspessuraAtual = int.Parse(cmbEspessura.SelectedValue?.ToString() ?? "");
            }
            else
                getAtual().EspessuraAtual = int.Parse(cmbEspessura.SelectedValue?.ToString() ?? "");
        }

        private void comboOrdem_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Stored in the shared config, which the close handler writes out only when the form
            // really closes.
            ConfigCDT.ativo.OrdemDentes = comboOrdem.Text;
        }

        private void btnCor_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            DialogResult result = cd.ShowDialog();
            if (result != DialogResult.Cancel)
            {
                btnCor.BackColor = cd.Color;
            }
            // The dialog's color is copied to all three canvases after the dialog closes.
            cdtIAodontograma.CorAtual = cd.Color.ToArgb();
            cdtIAimagem.CorAtual = cd.Color.ToArgb();
            cdtIAtomo.CorAtual = cd.Color.ToArgb();
        }

        private void comboZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The tomography canvas is capped at 100. A larger value, such as "150%" read as
                // 150, resets the combo to "100%" and stops here.
                if (getAtual().Name == "cdtIAtomo" && int.Parse(comboZoom.Text.Replace("%", "")) > 100)
                {
                    comboZoom.SelectedItem = "100%";
                    return;
                }
                // With image sync on (any value but "N") and a canvas other than tomography, the
                // panoramic and odontogram canvases get the same zoom.
                if (ConfigCDT.ativo.ImagemSincronizada == "N" || getAtual().Name == "cdtIAtomo")
                    getAtual().Zoom = int.Parse(comboZoom.Text.Replace("%", ""));
                else
                    cdtIAimagem.Zoom = cdtIAodontograma.Zoom = int.Parse(comboZoom.Text.Replace("%", ""));
                // A typed number without "%" gets one appended, so the combo text matches the
                // format of its items.
                if (!comboZoom.Text.Contains("%"))
                    comboZoom.Text += "%";
            }
            catch (Exception ex)
            {
                // Parse failures, such as non-numeric text, end in an error message box instead of
                // propagating.
                MessageBox.Show("ERRO: " + ex.Message, "CydaRia");
            }
        }

        private void btnPesquisa_Click(object sender, EventArgs e)
        {
            // Filters the finding list by the current search text.
            AbreLista(txtPesquisa.Text);
        }

        private void cmbGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike comboGrupo's handler, this one keeps the search text when listing.
            if (comboGrupo.Items.Count > 0)
                AbreLista(txtPesquisa.Text);
        }

        /// <summary>
        /// Applies the finding selected in gridAtual to all three canvases. If reading it fails,
        /// for example with no selected row, the catch block sets a fallback tool.
        /// </summary>
        private void grdDescricao_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                Descricao d = (Descricao)gridAtual.SelectedRows[0].DataBoundItem;

                // A finding not tied to a tooth re-enables a disabled tomography canvas and
                // repaints it.
                if (!cdtIAtomo.Enabled && d.NaoVinculaDente)
                {
                    cdtIAtomo.Enabled = true;
                    cdtIAtomo.Repintar();
                }
                cdtIAodontograma.Selecionar(d.FerramentaPadrao);
                cdtIAodontograma.CorAtual = d.Cor;
                cdtIAodontograma.SombraAtual = d.Sombra;
                cdtIAimagem.Selecionar(d.FerramentaPadrao);
                cdtIAimagem.CorAtual = d.Cor;
                cdtIAimagem.SombraAtual = d.Sombra;
                cdtIAtomo.Selecionar(d.FerramentaPadrao);
                cdtIAtomo.CorAtual = d.Cor;
                cdtIAtomo.SombraAtual = d.Sombra;
                btnCor.BackColor = Color.FromArgb(d.Cor);
                cdtIAodontograma.DesenhoAtualLargura = d.LarguraPadrao;
                cdtIAimagem.DesenhoAtualLargura = d.LarguraPadrao;
                cdtIAtomo.DesenhoAtualLargura = d.LarguraPadrao;
                cdtIAodontograma.DesenhoAtualAltura = d.AlturaPadrao;
                cdtIAimagem.DesenhoAtualAltura = d.AlturaPadrao;
                cdtIAtomo.DesenhoAtualAltura = d.AlturaPadrao;

                float peso;
                if (tipoOdontograma == "tom")
                {

                    // On the tomographic chart the text-type list is cleared, and TipoTexto,
                    // counted from 1, checks one item: 2 checks index 1, while 0 checks none.
                    for (int i = 0; i < ckbListAtual.Items.Count; i++)
                    {
                        ckbListAtual.SetItemChecked(i, false);
                    }
                    if (d.TipoTexto > 0)
                        ckbListAtual.SetItemChecked((d.TipoTexto - 1), true);
                    chkAddNumeroDente.Checked = d.AddNumeroDente;
                    ckbTextoSeta.Checked = d.InicioSeta;
                }

                // The weight defaults to 1. The dot is swapped for a comma before parsing, so
                // "1.5" becomes "1,5", and text that does not parse leaves the weight at 1.
                peso = 1;
                try
                {
                    peso = Convert.ToSingle(cmbPeso.Text.Replace(".", ","));
                }
                catch (Exception)
                {

                }
                // Only the first tool entry whose name equals FerramentaPadrao, ignoring case, is
                // applied.
                foreach (DescricaoFerramenta df in d.Ferramentas)
                {
                    if (df.Ferramenta != "" && df.Ferramenta != null
                        && df.Ferramenta.ToLower() == d.FerramentaPadrao.ToLower())
                    {
                        // Font size scales by the weight: 10 × 1.5 gives 15. A stored 0 means 12,
                        // so it becomes 18 at weight 1.5.
                        float tamF = df.TamanhoFonte * peso;
                        if (tamF == 0)
                            tamF = 12 * peso;
                        cmbEspessura.SelectedValue = df.Espessura;
                        cdtIAodontograma.EspessuraAtual = df.Espessura;
                        cdtIAodontograma.ReferenciaAtual = d.Referencia;
                        cdtIAodontograma.EstiloAtual = df.Estilo;
                        cdtIAodontograma.TamanhoFonteAtual = tamF;
                        if (tipoOdontograma == "tom")
                        {
                            setaCarimboTomo();

                            lblFerramenta.Text = df.Ferramenta;
                            ckbDente.Checked = df.MostrarDente.Value;
                            ckbGeral.Checked = df.MostrarGeral.Value;
                        }
                        cdtIAimagem.EspessuraAtual = df.Espessura;
                        cdtIAimagem.ReferenciaAtual = d.Referencia;
                        cdtIAimagem.EstiloAtual = df.Estilo;
                        cdtIAimagem.TamanhoFonteAtual = tamF;
                        cdtIAtomo.EspessuraAtual = df.Espessura;
                        cdtIAtomo.ReferenciaAtual = d.Referencia;
                        cdtIAtomo.EstiloAtual = df.Estilo;
                        cdtIAtomo.TamanhoFonteAtual = tamF;
                        // The measuring tool also passes the finding's color list to the
                        // tomography canvas.
                        if (df.Ferramenta == "medida")
                        {
                            cdtIAtomo.ListaCores = d.ListaCores;

                        }
                        break;
                    }
                }
                // Only tools with "seta" in the name enable the style combo; for all others it is
                // reset to its first item.
                if (d.FerramentaPadrao.Contains("seta"))
                {
                    lblEstilo.Enabled = true;
                    cmbEstilo.Enabled = true;
                    cmbEstilo.SelectedValue = cdtIAtomo.EstiloAtual;
                }
                else
                {
                    lblEstilo.Enabled = false;
                    cmbEstilo.Enabled = false;
                    cmbEstilo.SelectedIndex = 0;
                }


                // Highlights the tool label whose Tag equals the chosen tool, ignoring case, and
                // clears all the others.
                foreach (Label l in panel3.Controls)
                {
                    if ((l.Tag?.ToString() ?? "").ToLower() == d.FerramentaPadrao.ToLower())
                        l.BackColor = Color.Blue;
                    else
                        l.BackColor = Color.Transparent;
                }
            }
            catch
            {
                // The fallback tool is "pincel" when the odontogram already has drawings and
                // "nenhum" otherwise, with thickness 3 and white on every canvas.
                string ferramentaEscolhida = cdtIAodontograma.desenhos.Count > 0 ? "pincel" : "nenhum";
                cdtIAodontograma.Selecionar(ferramentaEscolhida);
                cdtIAodontograma.EspessuraAtual = 3;
                cdtIAimagem.Selecionar(ferramentaEscolhida);
                cdtIAimagem.EspessuraAtual = 3;
                cdtIAtomo.Selecionar(ferramentaEscolhida);
                cdtIAtomo.EspessuraAtual = 3;
                foreach (Label l in panel3.Controls)
                {
                    if (l.Tag?.ToString().ToLower() == (ferramentaEscolhida))
                        l.BackColor = Color.Blue;
                    else
                        l.BackColor = Color.Transparent;
                }
                cdtIAodontograma.CorAtual = Color.White.ToArgb();
                cdtIAimagem.CorAtual = Color.White.ToArgb();
                cdtIAtomo.CorAtual = Color.White.ToArgb();
            }
            ResetTempoAudio();
            // On the tomographic chart the odontogram returns to the brush unless the tomography
            // canvas uses the text tool.
            if (tipoOdontograma == "tom")
            {

                if (cdtIAtomo.FerramentaSelecionada != TipoDesenho.Texto)
                    cdtIAodontograma.Selecionar("pincel");
            }
        }

        private void comboGrupo_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            txtPesquisa.Text = "";
            if (comboGrupo.Items.Count > 0)
                AbreLista(txtPesquisa.Text);
        }

        /// <summary>
        /// Handles these key codes: 46 is Delete, 110 the keypad decimal, 107/187 plus, 109/189
        /// minus, 33 PageUp and 34 PageDown.
        /// </summary>
        private void frmLaudo_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes from the canvas named by windowAtual, except while the search box has
            // focus.
            if (!txtPesquisa.Focused && (e.KeyValue == 46 || e.KeyValue == 110))
            {
                if (windowAtual == "Panoramica")
                {
                    cdtIAimagem.Excluir();
                }
                if (windowAtual == "Odontograma")
                {
                    cdtIAodontograma.Excluir();
                }
                if (windowAtual == "Tomografia")
                {
                    cdtIAtomo.Excluir();
                }
            }
            // denteAtual rises only while it is 50 or less and falls only while it is 1 or more,
            // so starting from 0..51 it stays there. Plus and minus also redraw the region outline
            // and the tomography stamp.
            if ((e.KeyValue == 107 || e.KeyValue == 187) && denteAtual <= 50)//Tecla+
            {
                if (!txtPesquisa.Focused)
                {
                    denteAtual++;
                    // Takes the first region whose Abreviado contains the tooth label at the new
                    // position.
                    regiaoAtual = regZALLELOR.listar().FirstOrDefault(r => r.Abreviado.Contains(listaDentes[denteAtual].ToString() ?? ""));
                    addContornoNumerado();
                    setaCarimboTomo();
                    cdtIAodontograma.Repintar();
                }
            }
            else if ((e.KeyValue == 109 || e.KeyValue == 189) && denteAtual >= 1)//Tecla-
            {
                if (!txtPesquisa.Focused)
                {
                    denteAtual--;
                    regiaoAtual = regZALLELOR.listar().FirstOrDefault(r => r.Abreviado.Contains(listaDentes[denteAtual].ToString() ?? ""));
                    addContornoNumerado();
                    setaCarimboTomo();
                    cdtIAodontograma.Repintar();
                }
            }
            else
            {
                if (e.KeyValue == 33)
                {
                    // PageUp goes to the next tomography page and PageDown to the previous one.
                    btnTomoProx_Click(null, null);
                }
                if (e.KeyValue == 34)
                {
                    btnTomoAnt_Click(null, null);
                }
                if (e.KeyCode == Keys.Right && denteAtual <= 50)
                {
                    denteAtual++;
                    SelecionaDenteNumerado();
                }
                else if (e.KeyCode == Keys.Left && denteAtual >= 1)
                {
                    denteAtual--;
                    SelecionaDenteNumerado();
                }
                else
                {
                    // Ctrl+Space jumps to the search tab and selects the search text; text
                    // consisting of a single space is cleared.
                    if (e.KeyCode == Keys.Space && e.Control)
                    {
                        tcrlDescricoes.SelectTab(tabPage1);
                        txtPesquisa.Focus();
                        txtPesquisa.SelectAll();
                        if (txtPesquisa.Text == " ")
                            txtPesquisa.Text = "";
                    }
                    // Enter applies a typed zoom, runs the search when the tools window is active,
                    // or otherwise marks the selected finding on the current tooth.
                    if (e.KeyCode == Keys.Return)
                    {
                        if (comboZoom.Focused)
                        {
                            comboZoom_SelectedIndexChanged(null, null);
                        }
                        if (radDock1.ActiveWindow.Text == "Ferramentas")
                            btnPesquisa_Click(null, null);
                        else if (grdDescricao.SelectedRows.Count > 0)
                        {
                            Descricao d = (Descricao)grdDescricao.SelectedRows[0].DataBoundItem;
                            if (d.Referencia != "Mão Livre" && listaNumerado.Count > 0)
                            {
                                // Uses the first numbered region whose name contains the tooth
                                // label; the first drawing of its first detail gives the spot to
                                // mark.
                                Regiao retZALLELOR = listaNumerado.Where(p => p.Nome.Contains(listaDentes[denteAtual].ToString() ?? "")).FirstOrDefault().Detalhes[0];
                                if (!descricoesAtuais.Contains(d))
                                    descricoesAtuais.Add(d);

                                // Places the marker point at the centre of that drawing, so X 100
                                // and X2 140 give 120. grupoNumerado is read and then incremented,
                                // so each marker gets its own group.
                                Desenho desenhoAuxTexto = new Desenho() { Cor = d.Cor, Espessura = 3, Grupo = grupoNumerado++.ToString() ?? "", Tipo = TipoDesenho.Ponto };
                                desenhoAuxTexto.X = (retZALLELOR.Desenhos[0].X2 + retZALLELOR.Desenhos[0].X) / 2;
                                desenhoAuxTexto.Y = (retZALLELOR.Desenhos[0].Y2 + retZALLELOR.Desenhos[0].Y) / 2;
                                desenhoAuxTexto.X2 = desenhoAuxTexto.X;
                                desenhoAuxTexto.Y2 = desenhoAuxTexto.Y;
                                cdtIAodontograma.getDesenhos().Add(desenhoAuxTexto);
                                cdtIAodontograma_FerramentaCriada(desenhoAuxTexto);
                                cdtIAodontograma.Refresh();
                                gerar("",true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Typed characters pick a finding by its code. txtPesquisa.CausesValidation acts as a flag
        /// that is true from entering the search box until it validates, so keys typed there are
        /// not captured.
        /// </summary>
        private void frmLaudo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((radDock1.ActiveWindow.Text == "Odontograma" || radDock1.ActiveWindow.Text == "Panoramica")
                && !txtPesquisa.CausesValidation)
            {
                if (cdtIAodontograma.FerramentaSelecionada == TipoDesenho.Medida)
                {
                    return;
                }
                // Codes are three characters long, or two on the numbered chart in keyboard mode,
                // where '=' and '-' move between teeth instead.
                int teclasParaTeclado = 3;
                if (comboTipoOdonto.Text == "numerado" && ConfigCDT.ativo.NumeradoTeclado == "S")
                {
                    teclasParaTeclado = 2;
                    if (e.KeyChar == '=' && denteAtual <= 50)//Tecla+                    
                    {
                        denteAtual++;
                        SelecionaDenteNumerado();
                        return;
                    }
                    if (e.KeyChar == '-' && denteAtual >= 1)//Tecla-    
                    {
                        denteAtual--;
                        SelecionaDenteNumerado();
                        return;
                    }
                }

                // Characters accumulate in codigoTeclado. At full length the first row with that
                // Referencia is selected, so typing "1","0","2" selects "102", and the buffer is
                // cleared whether or not a row matched.
                tempo.Start();
                codigoTeclado += e.KeyChar;
                if (codigoTeclado.Length == teclasParaTeclado)
                {
                    foreach (GridViewRowInfo r in grdDescricao.Rows)
                    {
                        if (((Descricao)r.DataBoundItem).Referencia == codigoTeclado)
                        {
                            r.IsSelected = true;
                            r.IsCurrent = true;
                            break;
                        }
                    }
                    codigoTeclado = "";
                    tempo.Stop();
                }
            }
        }
        /// <summary>
        /// Highlights the current tooth on the numbered chart. It takes the first drawing of the
        /// first region whose name contains the tooth label, tags it "Mão Livre" and adds a text
        /// label showing the tooth number.
        /// </summary>
        private void SelecionaDenteNumerado()
        {
            if (tipoOdontograma == "num")
            {
                Desenho desenhoAux = listaNumerado.Where(p => p.Nome.Contains(listaDentes[denteAtual].ToString() ?? "")).FirstOrDefault().Detalhes[0].Desenhos[0];
                desenhoAux.Tag = "Mão Livre";
                Desenho desenhoAuxTexto = new Desenho() { Tag = desenhoAux.Tag, Cor = desenhoAux.Cor, Tipo = TipoDesenho.Texto,GrupoVisivel="codigo" };
                desenhoAuxTexto.Texto = listaDentes[denteAtual].ToString() ?? "";
                desenhoAuxTexto.TamanhoFonte = 12;
                // Regions with Y under 237 get the label above them, so Y 200 gives label Y 200 −
                // 12 − 8 = 180. All others get it below, spanning Y2 to Y2 + 14.
                if (desenhoAux.Y < 237)
                {
                    desenhoAuxTexto.X = desenhoAux.X + 4;
                    desenhoAuxTexto.Y = desenhoAux.Y - int.Parse(desenhoAuxTexto.TamanhoFonte.ToString()??"") - 8;
                    desenhoAuxTexto.X2 = desenhoAux.X2;
                    desenhoAuxTexto.Y2 = desenhoAux.Y;
                }
                else
                {
                    desenhoAuxTexto.X = desenhoAux.X + 4;
                    desenhoAuxTexto.Y = desenhoAux.Y2;
                    desenhoAuxTexto.X2 = desenhoAux.X2;
                    desenhoAuxTexto.Y2 = desenhoAux.Y2 + int.Parse(desenhoAuxTexto.TamanhoFonte.ToString()??"") + 2;
                }
                // Earlier region outlines and "codigo" labels are removed first, so only one tooth
                // is highlighted at a time.
                cdtIAodontograma.getDesenhos().RemoveAll(p => p.Tipo == TipoDesenho.Regiao || p.GrupoVisivel=="codigo");
                cdtIAodontograma.getDesenhos().Add(desenhoAux);
                cdtIAodontograma.getDesenhos().Add(desenhoAuxTexto);
                cdtIAodontograma.Refresh();
            }
        }
        private void ckbNumeradoSemPintura_CheckedChanged(object sender, EventArgs e)
        {
            // Only on the numbered chart: checked sets the canvas's visible group to "Refx", and
            // unchecked clears it.
            if (tipoOdontograma == "num")
            {
                if (ckbNumeradoSemPintura.Checked)
                    cdtIAodontograma.GrupoVisivel = "Refx";
                else
                    cdtIAodontograma.GrupoVisivel = "";

                cdtIAodontograma.Refresh();
            }
        }

        private void ckbNumeroDente_CheckedChanged(object sender, EventArgs e)
        {
            gerar("",true);
        }

        private void txtPesquisa_Enter(object sender, EventArgs e)
        {
            // This sets the flag that the key-press handler reads; it is cleared again once the
            // box validates.
            txtPesquisa.CausesValidation = true;
        }

        private void txtPesquisa_Validated(object sender, EventArgs e)
        {
            txtPesquisa.CausesValidation = false;
        }

        /// <summary>
        /// Runs VerificaAchadosTomo, then saves odontogram drawings, panoramic drawings to the same
        /// "p0" file the loader reads, and the current tomography page if paginasTomo holds it.
        /// </summary>
        private void frmLaudo_FormClosed(object sender, FormClosedEventArgs e)
        {
            VerificaAchadosTomo();
            if (cdtIAodontograma.getDesenhos().Count > 0)
            {
                SalvarDesenhosOdontograma();
            }
            if (cdtIAimagem.getDesenhos().Count > 0)
            {
                RelatorioCDT rel = new RelatorioCDT();
                rel.Nome = registro.SEQATEND.ToString("00000") + "p0" + tipoOdontograma;
                rel.Desenhos = cdtIAimagem.getDesenhos();
                rel._NomeArquivo = caminhoImagens + "\\" + registro.SEQATEND.ToString("000000").Substring(0, 3) + "\\" + registro.SEQATEND.ToString("000000") + "p0" + tipoOdontograma + ".pt";
                rel.Tag = comboTipoOdonto.Text ?? "";
                zallelorRel.Salvar(rel);
            }
            if (paginasTomo.ContainsKey(cdtIAtomo.PaginaKey))
            {
                zallelorRel.Salvar(paginasTomo[cdtIAtomo.PaginaKey]);
            }

            // Only a real close, with a non-null sender, stops the timer and saves the config; the
            // chart-switch call passes null.
            if (sender != null)
            {
                tempo.Stop();
                ConfigCDT.ativo.Salvar();
            }
        }
    }
}
