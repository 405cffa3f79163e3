/*
 * Event handlers and helpers for the report form that tie together three drawing viewers
 * (odontogram, image and tomography), the description grids, the report gallery and the docked
 * window layout. The handlers share form state: `registro.SEQATEND` names every file,
 * `tipoOdontograma` picks the variant, `descricoesAtuais` holds the marked descriptions,
 * `gridAtual` is the grid being used, `editouLaudo` marks edits and `posImagens` stores zoom and
 * position per tomography image. Files go into a folder named by the first three digits of the
 * six-digit `SEQATEND`. The gallery print, edit, view and PDF handlers first call `SalvaImagem`
 * and `gerar("", true)`, and only then load the `.rel` report that sits next to the selected file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LaudosData;
using LaudosData.ZALLELOR;
using GalteVan;
using GalteVan.quabetro;
using PelraRex;
using Telerik.WinControls.UI;
using System.IO;
using System.Diagnostics;
using Telerik.WinControls.UI.Docking;
using GalteVan.ZALLELOR;
using PacientesData;
using PacientesData.quabetro;
using PacientesData.ZALLELOR;
using LaudosData.quabetro;
using Telerik.WinControls.Data;

namespace CydaRia
{
    public partial class frmLaudo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Irá fazer um persistencia dos status das ferramentas utilizadas, estilos e etc no odontograma
        /// </summary>
        private void SalvarDesenhosOdontograma()
        {
            RelatorioCDT Rel = new RelatorioCDT();
            // The report name pads `SEQATEND` to five digits and adds the type: `SEQATEND` 1234
            // with type "num" gives "01234num".
            Rel.Nome = registro.SEQATEND.ToString("00000") + tipoOdontograma;
            Rel.Desenhos = cdtIAodontograma.getDesenhos();
            // With keyboard numbering on, the numbered odontogram is saved without its
            // open-category drawings or its drawings in the "codigo" visible group.
            if (ConfigCDT.ativo.NumeradoTeclado == "S" && tipoOdontograma == "num")
                Rel.Desenhos.RemoveAll(p => p.Tipo == TipoDesenho.CategoriaAberta || p.GrupoVisivel == "codigo");
            // Path example: `SEQATEND` 1234 gives "001234", so the file is
            // `caminhoImagens`\001\001234num.pt for type "num".
            Rel._NomeArquivo = caminhoImagens + "\\" + registro.SEQATEND.ToString("000000").Substring(0, 3) + "\\" + registro.SEQATEND.ToString("000000") + tipoOdontograma + ".pt";
            // An empty tag is stored when the combo text is null.
            Rel.Tag = comboTipoOdonto.Text??"";
            Rel.Descricoes = descricoesAtuais;
            zallelorRel.Salvar(Rel);
        }

        private void limparToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // On the tomography viewer, only the current page's drawings are cleared. The new list
            // is stored in `paginasTomo` and handed to the viewer, so the page and the viewer
            // share it. The odontogram drawings are also cleared.
            if (getAtual().Name == "cdtIAtomo")
            {
                paginasTomo[cdtIAtomo.PaginaKey].Desenhos = new List<Desenho>();
                cdtIAtomo.setDesenhos(paginasTomo[cdtIAtomo.PaginaKey].Desenhos);
                cdtIAodontograma.setDesenhos(new List<Desenho>());
            }
            else
            {
                getAtual().setDesenhos(new List<Desenho>());
            }

            descricoesAtuais.Clear();
            // The grid is bound to a copy made by `ToList`, not to `descricoesAtuais` itself.
            grdMarcadas.DataSource = descricoesAtuais.ToList();
            editouLaudo = true;
            gerar("", true);
        }

        private void toolWindow1_SizeChanged(object sender, EventArgs e)
        {

        }

        private void frmLaudo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any exception while saving the window position or releasing `frmVisu` is swallowed,
            // so the form still closes.
            try
            {
                Funcoes.SalvarPosicaoJanela(this, ConfigCDT.ativo.AppID, "");
                if (frmVisu != null)
                {
                    frmVisu.Dispose();
                    frmVisu.Close();
                }
            }
            catch (Exception er) { }
        }

        protected void frmLaudo_Disposed(object sender, EventArgs e)
        {


            // Only for the "FotonX" data source: the appointment is read again by ID, so the
            // update starts from the stored values and not from the copy held by the form.
            if (ConfigCDT.ativo.FonteDados == "FotonX")
            {
                LaudosData.ZALLELOR.AtendimentoAgendamentoZALLELOR zallelor = new LaudosData.ZALLELOR.AtendimentoAgendamentoZALLELOR(ConfigCDT.ativo.ConexaoFB, ConfigCDT.ativo.FonteDados);
                registro = zallelor.getItem(registro.ID);
                // `LAUDO` and `USUARIOLAUDO` are cleared only when `LAUDO` holds the character
                // code of 'L'. Any other value is left as it is.
                if ((int?)registro.LAUDO == Convert.ToInt32('L'))
                {
                    registro.LAUDO = null;
                    registro.USUARIOLAUDO = null;
                    zallelor.Atualiza(registro);
                }
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();

        }

        private void cdtIAodontograma_ImagemSincronizada(Point Local)
        {
            // Moves in the odontogram are passed to the image viewer only while the global
            // synchronisation setting is "S". `ckbImgSincro` toggles that setting.
            if (ConfigCDT.ativo.ImagemSincronizada == "S")
            {
                this.cdtIAimagem.setLocalImagem(Local);
            }
        }

        private void cdtIAimagem_ImagemSincronizada(Point Local)
        {
            // Moves in the image viewer are passed back to the odontogram. The same "S" check
            // applies, so both directions turn on and off together.
            if (ConfigCDT.ativo.ImagemSincronizada == "S")
            {
                this.cdtIAodontograma.setLocalImagem(Local);
            }
        }

        private void salvarPosiçãoJanelasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                 // There is one layout file per odontogram type: CaminhoDados\Janelas +
                 // `tipoOdontograma` + ".jan". Each type keeps its own docking arrangement.
                 this.radDock1.SaveToXml(ConfigCDT.ativo.CaminhoDados+"\\"+"Janelas" + tipoOdontograma + ".jan");
                MessageBox.Show("Salvo com sucesso!", "CydaRia");
            }
            catch (Exception er)
            {
                MessageBox.Show("Erro ao salvar: " + er.Message, "CydaRia");
            }
        }

        private void cdtIAodontograma_RodaMouse(object sender, MouseEventArgs e)
        {
            // Ctrl alone scrolls vertically by the wheel delta, and Shift alone scrolls
            // horizontally. Because the modifier value must match exactly, Ctrl+Shift together
            // falls through to zoom.
            if (Control.ModifierKeys == Keys.Control || Control.ModifierKeys == Keys.Shift)
            {
                this.cdtIAodontograma.setLocalImagem(Control.ModifierKeys == Keys.Control ? new Point(0, e.Delta) : new Point(e.Delta, 0));
                return;
            }
            // Zoom is read from the combo text without "%". Each wheel notch moves it by 2 points,
            // for example "100%" becomes "102". The combo handler is then called directly so the
            // new value is applied.
            int valorZoom = int.Parse(this.comboZoom.Text.Replace("%", ""));

            if (valorZoom > 0 && e.Delta > 0)
                this.comboZoom.Text = (valorZoom + 2).ToString();

            if (valorZoom <= 400 && e.Delta < 0)
                this.comboZoom.Text = (valorZoom - 2).ToString();

            this.comboZoom_SelectedIndexChanged(null, null);

        }

        private void ckbImgSincro_CheckedChanged(object sender, EventArgs e)
        {
            // This writes the shared configuration object, so the choice affects both
            // synchronisation handlers at once.
            if (ckbImgSincro.Checked)
                ConfigCDT.ativo.ImagemSincronizada = "S";
            else
                ConfigCDT.ativo.ImagemSincronizada = "N";
        }

        private void radDock1_FloatingWindowCreated(object sender, FloatingWindowEventArgs e)
        {
            try
            {
                // The docked size of the active window becomes its default floating size. Only
                // windows titled "Odontograma" and "Panoramica" are handled, and nothing happens
                // when no window is active.
                if (this.radDock1.ActiveWindow == null)
                    return;
                if (this.radDock1.ActiveWindow.Text == "Odontograma")
                    this.twOdontograma.DefaultFloatingSize = this.twOdontograma.Size;
                if (this.radDock1.ActiveWindow.Text == "Panoramica")
                    this.twImagem.DefaultFloatingSize = this.twImagem.Size;
            }
            catch (Exception er) { }
        }

        private void cdtIAodontograma_FerramentaRemovida(Desenho ferramenta)
        {
            if (ferramenta == null)
                return;
            // In the tomography and tooth-findings windows, the odontogram's group markers are
            // kept in step. When no tomography drawing is left in the removed tool's group, the
            // odontogram's `Grupo` drawings for that group are removed, repainted and saved.
            if ((windowAtual == "Tomografia" || windowAtual == "Achados do Dente") && !getDesenhosTomos().Any(d => d.Grupo == ferramenta.Grupo))
            {
                cdtIAodontograma.getDesenhos().RemoveAll(d => d.Tipo == TipoDesenho.Grupo && d.Grupo == ferramenta.Grupo);
                cdtIAodontograma.Repintar();
                SalvarDesenhosOdontograma();
            }

            // `EditaFuncLaudo` runs only on the first edit. `gerar` runs on every removal.
            if (!editouLaudo)
            {
                editouLaudo = true;
                EditaFuncLaudo();
            }
            gerar("", true);
        }

        private void cdtIAfilm01_ImagemSincronizada(Point Local)
        {
        }

        private void cdtIAfilmPer01_ImagemSincronizada(Point Local)
        {
        }

        private void restaurarJanelasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.IO.File.Delete(ConfigCDT.ativo.CaminhoDados + "\\" + "Janelas" + tipoOdontograma + ".jan");
            }
            catch
            {
                MessageBox.Show("Erro ao deletar arquivo!");
            }


        }

        private void grdDescricao_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                if (grdDescricao.SelectedRows.Count != 0)
                {
                    Descricao item = (Descricao)grdDescricao.SelectedRows[0].DataBoundItem;
                    // The "Mão Livre" row has no editable description. An open `frmDescricoes`
                    // (found by form name) is reused and brought to front, so only one editor
                    // instance exists.
                    if (item.Nome != "Mão Livre")
                    {
                        foreach (Form f in Application.OpenForms)
                            if (f.Name == "frmDescricoes")
                            {
                                (f as frmDescricoes).setDescricao(item);
                                f.Activate();
                                return;
                            }

                        frmDescricoes newForm = new frmDescricoes();
                        // The tomography variant switches the editor to its tomography mode, and
                        // `FecharAoSalvar` closes it once the description is saved.
                        if (tipoOdontograma=="tom") newForm.setTipoTomo();
                        newForm.FecharAoSalvar = true;
                        newForm.Show();
                        newForm.setDescricao(item);
                    }
                }
            }
            catch (Exception er)
            {

            }
        }

        private void cdtGaleria1_ImagemSelecionada(string arquivo)
        {
            this.gerar("", true);
            // The report file has the same name as the image but the extension ".rel":
            // "…\001234a.jpg" becomes "…\001234a.rel".
            string REL = arquivo.Substring(0, arquivo.LastIndexOf('.')) + ".rel";
            ImpressaoHelper visu = new ImpressaoHelper();
            // The report is loaded with the appointment image folder as its second argument.
            RelatorioCDT relatorio = zallelorRel.Carregar(REL, ConfigCDT.ativo.ImagensAtendimento(registro.SEQATEND));
            visu.Visualizar(relatorio, registro.getDicionario(), registro.SEQATEND);


        }

        private void editarToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The images are saved and `gerar` runs before loading, so the report opened in the
            // editor reflects the current viewers.
            SalvaImagem();
            this.gerar("", true);
            string REL = cdtGaleria1.ArquivoSelecionado;
            REL = REL.Substring(0, REL.LastIndexOf('.')) + ".rel";
            ImpressaoHelper visu = new ImpressaoHelper();
            RelatorioCDT relatorio = zallelorRel.Carregar(REL, ConfigCDT.ativo.ImagensAtendimento(registro.SEQATEND));

            // The editor receives a single permission group named "CydaRia" with Id 1.
            List<GalteVan.quabetro.Grupo> ListPer = new List<GalteVan.quabetro.Grupo>();
            GalteVan.quabetro.Grupo g = new GalteVan.quabetro.Grupo();
            g.Id = 1;
            g.Nome = "CydaRia";
            ListPer.Add(g);

            visu.editar(relatorio, registro.getDicionario(), registro.SEQATEND, ListPer, false, registro.Atendimento1);
        }

        private void imprimirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalvaImagem();
            this.gerar("", true);
            string REL = cdtGaleria1.ArquivoSelecionado;
            REL = REL.Substring(0, REL.LastIndexOf('.')) + ".rel";
            ImpressaoHelper visu = new ImpressaoHelper();
            RelatorioCDT relatorio = zallelorRel.Carregar(REL, ConfigCDT.ativo.ImagensAtendimento(registro.SEQATEND));
            // Printing goes to the configured default printer. The last argument is passed as
            // null.
            visu.Imprimir(relatorio, registro.getDicionario(), registro.SEQATEND, ConfigCDT.ativo.ImpressoraPadrao, null);

        }

        private void visualizarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SalvaImagem();
            this.gerar("", true);
            string REL = cdtGaleria1.ArquivoSelecionado;
            REL = REL.Substring(0, REL.LastIndexOf('.')) + ".rel";
            ImpressaoHelper visu = new ImpressaoHelper();
            RelatorioCDT relatorio = zallelorRel.Carregar(REL, ConfigCDT.ativo.ImagensAtendimento(registro.SEQATEND));
            visu.Visualizar(relatorio, registro.getDicionario(), registro.SEQATEND);
        }

        private void cdtIAimagem_FerramentaCriada(Desenho ferramenta)
        {
            // The first tool created marks the report as edited and calls `EditaFuncLaudo` once.
            if (!this.editouLaudo)
            {
                this.editouLaudo = true;
                EditaFuncLaudo();

            }
            Descricao descricao = null;
            try
            {
                // A new tool takes its description from the row selected in `gridAtual` and is
                // stamped with that `Referencia`. A tool that already has a tag is matched back to
                // `descricoesAtuais` by `Referencia`. Any exception, such as no selected row,
                // leaves `descricao` null, and the tool is not resized.
                if (ferramenta.Tag == null)
                {
                    descricao = (Descricao)gridAtual.SelectedRows[0].DataBoundItem;
                    ferramenta.Tag = descricao.Referencia;
                }
                else
                    descricao = descricoesAtuais.Where(p => p.Referencia == ferramenta.Tag).FirstOrDefault();
            }
            catch (Exception er)
            { }

            // Only boxes are resized. When both default sizes are set, the box is recentred on its
            // drawn centre: X=10, X2=30 gives centre 20, and `LarguraPadrao` 40 gives X=0, X2=40.
            if (ferramenta.Tipo == TipoDesenho.Quadrado && descricao != null)
            {
                if (descricao.LarguraPadrao > 0 && descricao.AlturaPadrao > 0)
                {
                    Point p = new Point(((ferramenta.X2 - ferramenta.X) / 2) + ferramenta.X, ((ferramenta.Y2 - ferramenta.Y) / 2) + ferramenta.Y);
                    int x = descricao.LarguraPadrao / 2;
                    int y = descricao.AlturaPadrao / 2;
                    ferramenta.X = p.X - x;
                    ferramenta.X2 = p.X + x;
                    ferramenta.Y = p.Y - y;
                    ferramenta.Y2 = p.Y + y;
                }
                else
                    if (descricao.LarguraPadrao > 0)
                {
                    // When only one default size is set, it is added to the drawn size and does
                    // not replace it. X2 grows by `LarguraPadrao`, or Y2 grows by `AlturaPadrao`.
                    ferramenta.X2 += descricao.LarguraPadrao;
                }
                else if (descricao.AlturaPadrao > 0)
                {
                    ferramenta.Y2 += descricao.AlturaPadrao;
                }
            }
        }

        private void txtPesquisa_KeyUp(object sender, KeyEventArgs e)
        {
            // Typing in the search box always makes the description grid current, so tools created
            // next take their description from it.
            if (gridAtual != grdDescricao)
                this.gridAtual = grdDescricao;
            this.txtPesquisa.Text = this.txtPesquisa.Text.TrimStart();
            this.txtPesquisa.Focus();
            // The list is filtered on every key release with the text after leading spaces are
            // removed.
            AbreLista(txtPesquisa.Text);
            // Enter selects the first row whose `Referencia` equals the search text, ignoring
            // case. The "Mão Livre" row is skipped.
            if (e.KeyCode == Keys.Return)
            {
                foreach (GridViewRowInfo row in grdDescricao.Rows)
                {
                    Descricao item = (Descricao)row.DataBoundItem;

                    if (item.Nome != "Mão Livre" && item.Referencia.ToLower() == this.txtPesquisa.Text.ToLower())
                    {
                        row.IsSelected = true;
                        return;
                    }
                }
            }
        }

        private void txtPesquisa_MouseClick(object sender, MouseEventArgs e)
        {
            // Clears the placeholder text "Pesquisa..." on the first click so the user types into
            // an empty box.
            if (txtPesquisa.Text == "Pesquisa...")
                txtPesquisa.Text = "";
        }

        private void grdDescricao_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void gerarPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int x;

            SalvaImagem();
            this.gerar("", true);
            string REL = cdtGaleria1.ArquivoSelecionado;
            REL = REL.Substring(0, REL.LastIndexOf('.')) + ".rel";
            RelatorioCDT relatorio = zallelorRel.Carregar(REL, ConfigCDT.ativo.ImagensAtendimento(registro.SEQATEND));
            Graficos gr = new Graficos();
            gr.Cor = relatorio.CorFundo;
            gr.Zoom = 100F;
            gr.PrefixoCDT = GalteVan.Configuracoes.ativo.CaminhoDados + "\\";
            gr.CaminhoTema = ConfigCDT.ativo.PastaTema;
            gr.setDicionario(registro.getDicionario(), ConfigCDT.ativo.LicencaAtiva);
            gr.PrefixoImagemAtendimento = ConfigCDT.ativo.ImagensAtendimento(registro.SEQATEND);
            gr.CaminhoBaseComplemento = ConfigCDT.ativo.CaminhoDados + "\\base\\";
            gr.Item = relatorio.Desenhos;
            // A report with no size defaults to 210 × 297, the A4 dimensions.
            if (relatorio.Altura == 0)
                relatorio.Altura = 297;
            if (relatorio.Largura == 0)
                relatorio.Largura = 210;

            // The PDF gets the first free name from P01 to P99. For example, if P01 and P02 exist,
            // i ends at 3 and P03.pdf is written. If all 99 exist, i reaches 100 and the name is
            // P100.pdf.
            int i = 1;
            for (x = 0; x < 99; x++)
            {
                if (!File.Exists(ConfigCDT.ativo.ImagensAtendimento(registro.SEQATEND) + "P" + i.ToString("00") + ".pdf"))
                {
                    break;
                }
                
                i++;

            }
            string Caminho = ConfigCDT.ativo.ImagensAtendimento(registro.SEQATEND) + "P" + i.ToString("00") + ".pdf";
            try
            {
                gr.setModoVisualizar(true);
                gr.criaPDF(Caminho, relatorio.Largura, relatorio.Altura);
            }
            catch (Exception er) { ArqLog.GeraLog(Application.ProductName, "Log", er); }
            Process.Start(Caminho);
        }

        private void SalvaImagem()
        {
            // The odontogram is saved as {seq}{tipo}.JPG in the appointment folder. Backslashes
            // are converted to the platform separator.
            this.cdtIAodontograma.salvaImagem((caminhoImagens + "\\" + registro.SEQATEND.ToString("000000").Substring(0, 3) + "\\" + registro.SEQATEND.ToString("000000") + tipoOdontograma + ".JPG").Replace('\\', Path.DirectorySeparatorChar));
            // The image viewer is saved as {seq}p0{tipo}.JPG, and only when it holds an image.
            if (cdtIAimagem.getImagem() != null)
                this.cdtIAimagem.salvaImagem((caminhoImagens + "\\" + registro.SEQATEND.ToString("000000").Substring(0, 3) + "\\" + registro.SEQATEND.ToString("000000") + "p0" + tipoOdontograma + ".JPG").Replace('\\', Path.DirectorySeparatorChar));
            if (cdtIAtomo.getImagem() != null)
            {
                // The tomography output name comes from the working image path. It is lowercased
                // and "trab.jpg" becomes "tomo.JPG", so "…\001234_1trab.jpg" gives
                // "…\001234_1tomo.JPG". These tomo files are the ones collected by
                // `btnGeraPDF_Click`.
                string novoArquivo = cdtIAtomo.CaminhoImagem.ToLower().Replace("trab.jpg", "tomo.JPG");
                // With drawings, the image is rendered with them. Without drawings, the working
                // file is copied unchanged, overwriting any earlier output.
                if (cdtIAtomo.getDesenhos().Count > 0)
                    cdtIAtomo.salvaImagem(novoArquivo, true);
                else
                    System.IO.File.Copy(cdtIAtomo.CaminhoImagem, novoArquivo, true);
                // A copy also goes to the print folder, but only when that folder is configured
                // and exists.
                if (ConfigCDT.ativo.CaminhoImpressao!="" && Directory.Exists(ConfigCDT.ativo.CaminhoImpressao))
                    System.IO.File.Copy(novoArquivo, ConfigCDT.ativo.CaminhoImpressao+"\\"+Path.GetFileName(novoArquivo), true);
            }
        }

        private void grdFuncLaudo_SelectionChanged(object sender, EventArgs e)
        {
            // Shows the selected row's observation. The text is editable and savable only when the
            // row belongs to the logged-in user.
            FuncionarioLaudo reg = (FuncionarioLaudo)grdFuncLaudo.SelectedRows[0].DataBoundItem;
            txtObs.Text = reg.OBSERVACAO;


            if (reg.USUARIO == ConfigCDT.ativo.UsuarioLogado)
            {
                txtObs.ReadOnly = false;
                btnSalvarObs.Enabled = true;
            }
            else
            {
                txtObs.ReadOnly = true;
                btnSalvarObs.Enabled = false;
            }
        }

        private void btnSalvarObs_Click(object sender, EventArgs e)
        {
            // Saves the edited text into the same selected row object and persists it with
            // `zallelorFunc.Atualiza`.
            FuncionarioLaudo reg = (FuncionarioLaudo)grdFuncLaudo.SelectedRows[0].DataBoundItem;
            reg.OBSERVACAO = txtObs.Text;
            zallelorFunc.Atualiza(reg);
        }

        /// <summary>
        /// Mostrar Painel de tomgrafia
        /// </summary>
        private void painelDeTomoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The operation is created on the UI thread, so it captures the UI synchronisation
            // context. The viewer form is prepared on a worker thread, and `ReadCompleted` or
            // `ReadError` is posted back through that context.
            AsyncOperation async = AsyncOperationManager.CreateOperation(null);
            Thread th = new Thread(
                delegate ()
                {
                    try
                    {
                        frmVisualizador newForm = new frmVisualizador();
                        newForm.setDados(registro.SEQATEND, caminhoImagens);
                        newForm.SetaTomo();
                        async.PostOperationCompleted(ReadCompleted, newForm);
                    }
                    catch (Exception err)
                    {
                        async.PostOperationCompleted(ReadError, err);
                    }
                });
            th.Start();
        }

        private void setaCarimboTomo()
        {
            // Builds the stamp text for tomography arrows. It runs only for the "tom" type with a
            // selected description, and not for "Mão Livre".
            if (gridAtual.SelectedRows.Count > 0 && tipoOdontograma == "tom")
            {
                Descricao des = (Descricao)gridAtual.SelectedRows[0].DataBoundItem;
                if (des.Nome == "Mão Livre")
                    return;

                string tipo = "Dente";
                // The checked item of `ckbListAtual` chooses the text source: 0 is the reference,
                // 1 is the name, 2 is the text of the default tool, and 3 is the literal "Dente".
                // With nothing checked, the text is empty. `ckbListTomo_ItemCheck` keeps at most
                // one item checked.
                if (ckbListAtual.GetItemChecked(0))
                {
                    cdtIAtomo.TextoReferencia = des.Referencia;
                    tipo = "Abreviado";
                }
                else
                if (ckbListAtual.GetItemChecked(1))
                {
                    cdtIAtomo.TextoReferencia = des.Nome;
                    tipo = "Nome";
                }
                else
                if (ckbListAtual.GetItemChecked(2))
                {
                    // The text of the tool whose Ferramenta equals FerramentaPadrao; empty when the
                    // description has no such tool.
                    cdtIAtomo.TextoReferencia = des.Ferramentas.Where(f => f.Ferramenta == des.FerramentaPadrao).FirstOrDefault()?.Texto ?? "";
                    tipo = "Texto";
                }
                else
                if (ckbListAtual.GetItemChecked(3))
                    cdtIAtomo.TextoReferencia = "Dente";
                else
                    cdtIAtomo.TextoReferencia = "";

                // The tooth number is added when `regiaoAtual` exists and the number checkbox is
                // on, or when item 3 is the selected item. Note that this tests selection, not the
                // check.
                if (regiaoAtual != null && (chkAddNumeroDente.Checked || ckbListAtual.SelectedIndex == 3))
                {
                    // With Abreviado "D21", a "[D]" placeholder becomes "21". Without a
                    // placeholder, " 21" is appended, because each 'D' is replaced by a space.
                    if (cdtIAtomo.TextoReferencia.Contains("[D]"))
                        cdtIAtomo.TextoReferencia = cdtIAtomo.TextoReferencia.Replace("[D]", regiaoAtual.Abreviado.Replace("D", ""));
                    else
                        cdtIAtomo.TextoReferencia += regiaoAtual.Abreviado.Replace("D", " ");
                }
                // The labels summarise the stamp: its text, whether the tooth number is added, and
                // whether the text sits at the start or the end, with the source type in brackets.
                lblSetaTexto.Text = cdtIAtomo.TextoReferencia;
                lblDente.Text = chkAddNumeroDente.Checked ? "Sim" : "Não";
                string Local = ckbTextoSeta.Checked ? "Inicio" : "Fim";
                lblSetaStatus.Text = Local + " (" + tipo + ")";
            }
        }

        private void chkReferenciaCompleta_CheckedChanged(object sender, EventArgs e)
        {
            setaCarimboTomo();
        }

        private void ckbListTomo_SelectedValueChanged(object sender, EventArgs e)
        {
            setaCarimboTomo();
        }

        private void ckbListTomo_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            CheckedListBox ckblist = (CheckedListBox)sender;
            // Makes the list single-choice: checking an item unchecks all others. The nested
            // `ItemCheck` events carry Unchecked values, so they do nothing. Unchecking an item
            // can leave none checked.
            if (e.NewValue == CheckState.Checked)
            {
                for (int ix = 0; ix < ckblist.Items.Count; ++ix)
                    if (e.Index != ix)
                        ckblist.SetItemChecked(ix, false);
            }

        }

        private void chkAddNumeroDente_CheckedChanged(object sender, EventArgs e)
        {
            setaCarimboTomo();
        }

        private void cmbEstilo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same style goes to all three viewers. An empty string is used when nothing is
            // selected.
            cdtIAodontograma.EstiloAtual = cmbEstilo.SelectedValue?.ToString() ?? "";
            cdtIAimagem.EstiloAtual = cmbEstilo.SelectedValue?.ToString() ?? "";
            cdtIAtomo.EstiloAtual = cmbEstilo.SelectedValue?.ToString() ?? "";
        }

        private void retaHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One menu check controls both the horizontal and the vertical guide line.
            cdtIAtomo.ExibirRetaH = cdtIAtomo.ExibirRetaV = retaHorizontalToolStripMenuItem.Checked;
            cdtIAtomo.Repintar();
        }

        private void btnGeraPDF_Click(object sender, EventArgs e)
        {
            SalvaImagem();
            int Altura = 297;
            int Largura = 210; // A4

            Graficos gr = new Graficos();
            gr.Zoom = 100F;
            gr.PrefixoCDT = GalteVan.Configuracoes.ativo.CaminhoDados + "\\";
            gr.CaminhoTema = ConfigCDT.ativo.PastaTema;
            gr.setDicionario(registro.getDicionario(), ConfigCDT.ativo.LicencaAtiva);
            gr.PrefixoImagemAtendimento = ConfigCDT.ativo.ImagensAtendimento(registro.SEQATEND);
            gr.CaminhoBaseComplemento = ConfigCDT.ativo.CaminhoDados + "\\base\\";

            List<RelatorioCDT> Imagens = new List<RelatorioCDT>();
            // Every "{seq}*tomo.jpg" in the appointment folder becomes one page holding one image.
            // Files that cannot be read are skipped.
            string cam = caminhoImagens + "\\" + registro.SEQATEND.ToString("000000").Substring(0, 3);
            var dir = new DirectoryInfo(cam);
            foreach (var file in dir.GetFiles(registro.SEQATEND.ToString("000000") + "*tomo.jpg"))
            {
                try
                {
                    RelatorioCDT rel = new RelatorioCDT();
                    Desenho ferr = new Desenho();
                    ferr.Tipo = TipoDesenho.ImageU;
                    ferr.Texto = file.FullName;
                    using (var image = Image.FromFile(file.FullName))
                    {
                        // Page size in millimetres is pixels divided by DPI, times 25.4. For
                        // example, 2480 px at 300 dpi gives 209.97, which rounds to 210.
                        rel.Largura = Convert.ToInt32(image.Width / image.HorizontalResolution * 25.4);
                        rel.Altura = Convert.ToInt32(image.Height / image.VerticalResolution * 25.4);
                        rel.Resolucao = Convert.ToInt32(image.HorizontalResolution);
                        ferr.X2 = image.Width;
                        ferr.Y2 = image.Height;
                        image.Dispose();
                    }
                    rel.Desenhos.Add(ferr);
                    Imagens.Add(rel);
                }
                catch (Exception) { }
            }
            // The combined file is written as {seq}_tomo.pdf in the same folder. Errors are
            // logged, and the path is then passed to `Process.Start`.
            string Caminho = cam + "\\" + registro.SEQATEND.ToString("000000") + "_tomo.pdf";
            try
            {
                gr.setModoVisualizar(true);
                gr.criaPDF(Caminho, (Stream)null, Largura, Altura, Imagens);

            }
            catch (Exception er) { ArqLog.GeraLog(Application.ProductName, "Log", er); }
            Process.Start(Caminho);
        }

        private void btnGerarJPG_Click(object sender, EventArgs e)
        {
            // Calls the form-closed handler with null arguments before saving the images.
            frmLaudo_FormClosed(null, null);
            SalvaImagem();
        }

        private void btnTomoAnt_Click(object sender, EventArgs e)
        {
            DirectoryInfo dir = new DirectoryInfo(caminhoImagens + "\\" + registro.SEQATEND.ToString("000000").Substring(0, 3) + "\\");
            // Steps back through the "{seq}*trab.jpg" working images. The search starts at index
            // 1, because the first file has no predecessor.
            FileInfo[] Tomos = dir.GetFiles(registro.SEQATEND.ToString("000000") + "*trab.jpg");
            if (Tomos.Count() > 0)
            {
                int Puxar = 0;
                for (int i = 1; i < Tomos.Count(); i++)
                {
                    try
                    {
                        if (cdtIAtomo.CaminhoImagem.ToLower().Contains(Tomos.ElementAt(i).Name.ToLower()))
                        {
                            // Before switching, the current zoom and position are stored under the
                            // lowercased path. The guide lines are turned off, and the previous
                            // image gets back its own stored view.
                            guardaPosicao(cdtIAtomo.CaminhoImagem.ToLower());
                            cdtIAtomo.ExibirRetaH = cdtIAtomo.ExibirRetaV = retaHorizontalToolStripMenuItem.Checked = false;
                            AtualizaTomo(Tomos.ElementAt(i - 1).FullName);
                            restauraPosicao(Tomos.ElementAt(i - 1).FullName.ToLower());
                            // `Puxar` holds i, the one-based number of the file just loaded (index
                            // i-1). When the current image is first or not found, nothing loads
                            // and the index shows 1. An exception returns before the counters are
                            // updated.
                            Puxar = i;
                            break;
                        }
                    }
                    catch (Exception er)
                    {
                        return;
                    }
                }
                ResetTempoAudio();
                lblProxAnt.Text = "de " + Tomos.Count().ToString();
                txtTomoIndex.Text = Puxar == 0 ? "1" : Puxar.ToString();

            }

            // A null sender means the method was called from code. Only real clicks move focus
            // back to the search box.
            if (sender != null)
            {
                gridAtual = grdDescricao;
                txtPesquisa.Focus();
            }
        }

        private void guardaPosicao(string nome)
        {
            LaudosData.quabetro.PosicaoOdontograma hist = null;
            try
            {
                // Entries are keyed by the lowercased path. One is created on the first visit and
                // overwritten with the current zoom and location on later visits.
                if (!posImagens.ContainsKey(nome))
                {
                    hist = new LaudosData.quabetro.PosicaoOdontograma();
                    posImagens.Add(nome, hist);
                }
                else
                    hist = posImagens[nome];
                hist.Nome = nome;
                hist.Zoom = cdtIAtomo.Zoom;
                hist.X = cdtIAtomo.getImageLocation().X;
                hist.Y = cdtIAtomo.getImageLocation().Y;
            }
            catch (Exception er)
            {
            }
        }

        private void restauraPosicao(string nome)
        {
            LaudosData.quabetro.PosicaoOdontograma hist = null;
            try
            {
                // Images never stored keep the viewer's current zoom and location. Errors are
                // ignored.
                if (posImagens.ContainsKey(nome))
                {
                    hist = posImagens[nome];
                    cdtIAtomo.Zoom = (float)hist.Zoom;
                    cdtIAtomo.setLocalImagem(new Point(hist.X, hist.Y), true);
                }
            }
            catch { }
        }
    }
}
