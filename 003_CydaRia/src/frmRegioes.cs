/*
 * Windows form for editing the regions of a dental chart type and the sub-regions drawn on the
 * chart image. Each chart type is a sub-folder of the configured chart path; choosing one builds a
 * RegiaoZALLELOR over that folder, lists its regions in the search grid and opens the folder's
 * imgMaior.png in the annotation control. Selecting a region loads the drawings of all its
 * sub-regions onto the control; selecting a sub-region fills the detail boxes. Strokes are tied to
 * a sub-region through their GrupoVisivel text, which is set to the abbreviation box's text when
 * the mouse is released and is then used on save to pick that sub-region's strokes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LaudosData.ZALLELOR;
using LaudosData.quabetro;
using System.IO;
using GalteVan;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Text;

namespace CydaRia
{
    public partial class frmRegioes : Form
    {
        /// <summary>
        /// Rebuilt for the current chart type's folder by carregaRegiao,
        /// ckbExibeTodos_CheckedChanged and btnRegiaoSalvar_Click; every save and search goes
        /// through it.
        /// </summary>
        RegiaoZALLELOR zallelor;
        /// <summary>
        /// Selected region; its Detalhes list holds the sub-regions, and every save writes the
        /// whole region.
        /// </summary>
        Regiao denteAtual;
        /// <summary>
        /// Selected sub-region; btnSalvar_Click finds it in denteAtual.Detalhes by reference, so it
        /// must be the same object that the list holds.
        /// </summary>
        Regiao detalheAtual;
        public frmRegioes()
        {
            InitializeComponent();
            cdtImageAnnotation1.SoltaMouse += CdtImageAnnotation1_SoltaMouse;
            // Placeholders so handlers that run before any grid selection have objects to work on.
            denteAtual = new Regiao();
            detalheAtual = new Regiao();
            detalheAtual.Desenhos = new List<Desenho>();

        }
        /// <summary>
        /// Runs on mouse release over the annotation control.
        /// </summary>
        private void CdtImageAnnotation1_SoltaMouse(Desenho desenho, bool ferramentaCriada)
        {
            // A stroke with no abbreviation could not be matched to a sub-region on save, so it is
            // removed through desfazer and the user is asked for one.
            if (txtAbreviado.Text == "")
            {
                cdtImageAnnotation1.desfazer();
                MessageBox.Show("Digite uma sigla para o campo Abreviado!");
            }
            else
                cdtImageAnnotation1.getDesenhos().ForEach(d =>
                {
                    // Tags every drawing that shares the released drawing's Grupo, so a multi-part
                    // stroke moves to a sub-region as one unit.
                    if (desenho != null && d.Grupo == desenho.Grupo)
                        d.GrupoVisivel = txtAbreviado.Text;
                });
        }
        /// <summary>
        /// Keeps only the digits of the text, in order; for example "150%" gives "150" and "10%"
        /// gives "10".
        /// </summary>
        public static string PegaNumero(string texto)
        {
            Regex re = new Regex(@"[0-9]");
            StringBuilder result = new StringBuilder();
            foreach (Match m in re.Matches(texto))
            {
                result.Append(m.Value);
            }
            return result.ToString();
        }
        /// <summary>
        /// Copies a sub-region's fields into the detail boxes.
        /// </summary>
        private void Atribuir(Regiao reg)
        {
            txtNome.Text = reg.Nome ?? "";
            txtAbreviado.Text = reg.Abreviado ?? "";
            txtOrdem2.Text = reg.Ordem.ToString() ?? "";
            txtAudio.Text = reg.TextoAudio ?? "";
            ckbAudDesativado.Checked = reg.DesativarAudio;
        }
        /// <summary>
        /// True from btnNovo_Click until the next save; selection handlers and the search button
        /// clear it, so the save adds a new sub-region only while it is set.
        /// </summary>
        bool novo = false;
        private void btnNovo_Click(object sender, EventArgs e)
        {
            novo = true;
            detalheAtual = new Regiao();
            detalheAtual.Desenhos = new List<Desenho>();
            btnCor.BackColor= Color.Black;
            // Only the boxes are cleared; the drawings on the control stay as they are.
            Atribuir(detalheAtual);
        }
        /// <summary>
        /// txtOrdem2 must hold an integer, because int.Parse throws on empty or non-numeric text.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (novo)
            {
                detalheAtual.Nome = txtNome.Text;
                detalheAtual.Abreviado = txtAbreviado.Text;
                detalheAtual.Ordem = int.Parse(txtOrdem2.Text);
                detalheAtual.DesativarAudio = ckbAudDesativado.Checked;
                detalheAtual.TextoAudio = txtAudio.Text;
                // Any sibling with untagged strokes has all of them tagged with its own
                // abbreviation first, so the filter below does not take them.
                denteAtual.Detalhes.ForEach(r =>
                {
                    if (r.Desenhos.Any(d => d.GrupoVisivel == null || d.GrupoVisivel == ""))
                        r.Desenhos.ForEach(d => d.GrupoVisivel = r.Abreviado);
                });
                // Gathers every stroke on the control tagged with the new abbreviation; for
                // example, strokes drawn while the box held "V" end up in the new sub-region "V".
                List<Desenho> items = cdtImageAnnotation1.getDesenhos().Where(d => d.GrupoVisivel == txtAbreviado.Text).ToList();
                detalheAtual.Desenhos.AddRange(items);
                denteAtual.Detalhes.Add(detalheAtual);
                // The grid is bound to a sequence sorted by name, not by the Ordem field.
                grdDetalhes.DataSource = denteAtual.Detalhes.OrderBy(p => p.Nome);
                novo = false;
            }
            else
            {
                foreach (var item in denteAtual.Detalhes)
                {
                    if (item == detalheAtual)
                    {
                        var abreviadoAnterior = item.Abreviado;
                        item.Nome = txtNome.Text;
                        item.Abreviado = txtAbreviado.Text;
                        item.Ordem = int.Parse(txtOrdem2.Text);
                        item.DesativarAudio = ckbAudDesativado.Checked;
                        item.TextoAudio = txtAudio.Text;
                        // The list is rebuilt from the canvas, so it holds only strokes currently
                        // tagged with the text in the abbreviation box or the previous abbreviation.
                        item.Desenhos = new List<Desenho>();
                        // Example: renaming "V" to "VE" gathers strokes tagged "V" or "VE" and the
                        // next line retags all of them "VE".
                        var temp = cdtImageAnnotation1.getDesenhos().Where(d => d.GrupoVisivel == txtAbreviado.Text || (!string.IsNullOrEmpty(abreviadoAnterior) && d.GrupoVisivel == abreviadoAnterior));
                        item.Desenhos.AddRange(temp);
                        item.Desenhos.ForEach(d => d.GrupoVisivel = txtAbreviado.Text);
                    }
                    else if(item.Desenhos.Any(d=>d.GrupoVisivel==null|| d.GrupoVisivel == ""))
                    {
                        item.Desenhos.ForEach(d => d.GrupoVisivel = item.Abreviado);
                    }
                }
                grdDetalhes.DataSource = denteAtual.Detalhes.OrderBy(p => p.Nome);
            }
            // The whole region, with all its sub-regions, is written back to the file it was
            // loaded from; a new region has none until it is saved under its name.
            if (denteAtual._NomeArquivo != null) zallelor.Salvar(denteAtual);
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            pnCadastro.Visible = false;
        }

        /// <summary>
        /// Fills the thickness list with five black bitmaps 100 pixels wide and 1 to 5 pixels high,
        /// each with its thickness as Value.
        /// </summary>
        private void frmRegioes_Load(object sender, EventArgs e)
        {
            for (int i = 1; i <= 5; i++)
            {
                Bitmap image = new Bitmap(100, i);
                for (int x = 0; x < image.Width; x++)
                {
                    for (int y = 0; y < image.Height; y++)
                    {
                        image.SetPixel(x, y, Color.Black);
                    }
                }
                var item = new Telerik.WinControls.UI.RadListDataItem {
                    Image = image,
                    Value = i
                };
                cmbEspessura.Items.Add(item);
            }
            // Index 2 selects thickness 3 and index 4 selects "100%"; both must be set before
            // carregaRegiao, which reads the selected thickness.
            cmbEspessura.SelectedIndex = 2;
            comboZoom.SelectedIndex = 4;
            carregaOdontograma();
            carregaRegiao();
        }

        private void cdtImageAnnotation1_FerramentaCriada(GalteVan.Desenho ferramenta)
        {
            if (ckbExibeTodos.Checked)
            {
                cdtImageAnnotation1.desfazer();
                MessageBox.Show("Desmarque a opção Exibir Todos \n para pintar!","CydaRia");
            }
        }

        private void btnOkPesquisar_Click_1(object sender, EventArgs e)
        {
            grdPesquisa.DataSource = zallelor.listaPorNome(txtPesquisa.Text);
        }

        /// <summary>
        /// Stretches the annotation control from its offset to the form's right and bottom edges.
        /// </summary>
        private void frmRegioes_Resize(object sender, EventArgs e)
        {
            try
            {

                this.cdtImageAnnotation1.Width = this.Width - cdtImageAnnotation1.Left;
                this.cdtImageAnnotation1.Height = this.Height - cdtImageAnnotation1.Top;
            }
            catch (Exception)
            {
            }
        }
        public void carregaOdontograma()
        {
            comboTipo.Items.Clear();
            // Each sub-folder is a chart type, listed by its last path segment, in name order.
            String[] pastas = Directory.GetDirectories(LaudosData.ConfigCDT.ativo.CaminhoOdontograma).OrderBy(p => p).ToArray();
            foreach (var i in pastas)
            {
                String[] nome = i.Split('\\', '/');
                comboTipo.Items.Add(nome[nome.Length - 1]);
            }
            // Needs at least one sub-folder, since index 0 is out of range on an empty list;
            // changing the index also fires comboTipo_SelectedIndexChanged, which runs
            // carregaRegiao.
            comboTipo.SelectedIndex = 0;
        }

        private void carregaRegiao()
        {
            zallelor = new LaudosData.ZALLELOR.RegiaoZALLELOR(LaudosData.ConfigCDT.ativo.CaminhoOdontograma + "\\" + comboTipo.Text);
            List<Regiao> list = zallelor.listar();
            grdPesquisa.DataSource = list;
            // The first listed region becomes current; with no regions First throws.
            denteAtual = list.First();               
            cdtImageAnnotation1.abrir(LaudosData.ConfigCDT.ativo.CaminhoOdontograma + "\\" + comboTipo.Text + "\\imgMaior.png");
            cdtImageAnnotation1.EspessuraAtual = int.Parse(cmbEspessura.SelectedValue?.ToString() ?? "");
            cdtImageAnnotation1.CorAtual = btnCor.BackColor.ToArgb();
            // The chart type named "numerado" uses the quadro tool, every other type the pincel
            // tool.
            if (comboTipo.Text == "numerado")
            {
                cdtImageAnnotation1.Selecionar("quadro");
                cdtImageAnnotation1.FerramentaSelecionada = TipoDesenho.QUADRO;
            }
            else
            {
                cdtImageAnnotation1.Selecionar("pincel");
                cdtImageAnnotation1.FerramentaSelecionada = TipoDesenho.TPINCEL;
            }
            cdtImageAnnotation1.Cursor = new Cursor(LaudosData.ConfigCDT.ativo.CaminhoCursor);
        }

        private void comboTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            carregaRegiao();
        }

        /// <summary>
        /// Brings an open frmNovoOdontograma, matched by Name, to the front rather than opening a
        /// second one.
        /// </summary>
        private void btnNovoOdont_Click(object sender, EventArgs e)
        {
            foreach (Form nova in Application.OpenForms)
            {
                if (nova.Name == "frmNovoOdontograma")
                {
                    nova.Activate();
                    return;
                }
            }
            new frmNovoOdontograma().Show();
        }

        /// <summary>
        /// Also called with null arguments by button1_Click to reload the region.
        /// </summary>
        private void grdPesquisa_SelectionChanged(object sender, EventArgs e)
        {
            novo = false;
            // If the box was checked, unchecking it runs ckbExibeTodos_CheckedChanged with the
            // previous region; the setDesenhos below then replaces what it loaded.
            ckbExibeTodos.Checked = false;
            denteAtual = (Regiao)grdPesquisa.SelectedRows[0].DataBoundItem;
            List<Desenho> list = new List<Desenho>();
            foreach (Regiao item in denteAtual.Detalhes)
            {
                list.AddRange(item.Desenhos);
            }
            cdtImageAnnotation1.setDesenhos(list);
            grdDetalhes.DataSource = denteAtual.Detalhes.OrderBy(p => p.Nome);
            // A region with no sub-regions starts a new one at once, which sets novo back to true.
            if (grdDetalhes.Rows.Count < 1)
                btnNovo_Click(null, null);
            popuarReg(denteAtual);
        }

        private void grdDetalhes_SelectionChanged(object sender, EventArgs e)
        {
            novo = false;
            ckbExibeTodos.Checked = false;
            detalheAtual = (Regiao)grdDetalhes.SelectedRows[0].DataBoundItem;
            txtNome.Text = detalheAtual.Nome;
            txtAbreviado.Text = detalheAtual.Abreviado;
            txtOrdem2.Text = detalheAtual.Ordem.ToString() ?? "";
            txtAudio.Text = detalheAtual.TextoAudio ?? "";
            ckbAudDesativado.Checked = detalheAtual.DesativarAudio;
            // Untagged strokes take the selected sub-region's abbreviation, so a later save keeps
            // them with it.
            foreach (var items in detalheAtual.Desenhos.Where(d => d.GrupoVisivel == "" || d.GrupoVisivel == null))
                items.GrupoVisivel = txtAbreviado.Text;
            // The colour shown is the first stroke's ARGB colour; with no strokes it falls back to
            // black.
            if (detalheAtual.Desenhos.Count != 0)
            {
                btnCor.BackColor = System.Drawing.Color.FromArgb(detalheAtual.Desenhos[0].Cor);
                cdtImageAnnotation1.CorAtual = detalheAtual.Desenhos[0].Cor;
            }
            else
                btnCor.BackColor = System.Drawing.Color.Black;
        }

        private void btnPesqDente_Click(object sender, EventArgs e)
        {
            novo = false;
            grdPesquisa.DataSource = zallelor.listaPorNome(txtPesquisa.Text);
        }

        /// <summary>
        /// Unlike the detail save, removal writes the region at once, then reloads only the
        /// remaining sub-regions' strokes.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja remover o detalhe selecionado?", "CydaRia", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                denteAtual.Detalhes.Remove(detalheAtual);
                zallelor.Salvar(denteAtual);
                grdDetalhes.DataSource = denteAtual.Detalhes.OrderBy(p => p.Nome);
                List<Desenho> list = new List<Desenho>();
                foreach (Regiao item in denteAtual.Detalhes)
                {
                    list.AddRange(item.Desenhos);
                }
                cdtImageAnnotation1.setDesenhos(list);
            }
        }

        private void btnCor_Click(object sender, EventArgs e)
        {
            ColorDialog dia = new ColorDialog();
            DialogResult res = dia.ShowDialog();

            // Cancelling leaves both the button colour and the control's current colour as they
            // were.
            if (res == DialogResult.Cancel)
            {
                return;
            }
            btnCor.BackColor = dia.Color;
            cdtImageAnnotation1.CorAtual = dia.Color.ToArgb();
        }

        /// <summary>
        /// SelectedValue is the 1 to 5 thickness stored in frmRegioes_Load.
        /// </summary>
        private void cmbEspessura_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            cdtImageAnnotation1.EspessuraAtual = int.Parse(cmbEspessura.SelectedValue?.ToString() ?? "");
        }

        private void comboZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            cdtImageAnnotation1.Zoom = int.Parse(PegaNumero(comboZoom.Text));
        }

        /// <summary>
        /// Checked shows every stroke of every region from a fresh listar call on a new
        /// RegiaoZALLELOR; unchecked shows only the current region's strokes.
        /// </summary>
        private void ckbExibeTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbExibeTodos.Checked)
            {
                zallelor = new LaudosData.ZALLELOR.RegiaoZALLELOR(LaudosData.ConfigCDT.ativo.CaminhoOdontograma + "\\" + comboTipo.Text);
                List<Regiao> list = zallelor.listar();
                List<Desenho> desenhos = list.SelectMany(r => r.Detalhes).SelectMany(d => d.Desenhos).ToList();
                cdtImageAnnotation1.setDesenhos(desenhos);
            }
            else
            {
                List<Desenho> desenhos = denteAtual.Detalhes.SelectMany(d => d.Desenhos).ToList();
                cdtImageAnnotation1.setDesenhos(desenhos);
                grdDetalhes.DataSource = denteAtual.Detalhes.OrderBy(p => p.Nome);
            }
        }

        /// <summary>
        /// The form sees keys before its controls because KeyPreview is set; Ctrl+Z calls desfazer
        /// and Alt+F8 reveals the hidden Otimizar button.
        /// </summary>
        private void frmRegioes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Z)
            {
                cdtImageAnnotation1.desfazer();
            }
            if (e.Alt && e.KeyCode == Keys.F8)
            {
                button1.Visible = true;
            }
        }

        /// <summary>
        /// Replaces each sub-region's strokes with Funcoes.PegarContorno's result for the selected
        /// region, saves it, then reloads it through the selection handler.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Regiao dente = (Regiao)grdPesquisa.SelectedRows[0].DataBoundItem;
            foreach (var item in dente.Detalhes)
            {
                item.Desenhos= Funcoes.PegarContorno(item.Desenhos);
            }
            zallelor.Salvar(dente);
            MessageBox.Show("Região otimizada com sucesso!", "CydaRia");
            grdPesquisa_SelectionChanged(null, null);
        }

        /// <summary>
        /// Only the region boxes are cleared; the sub-region grid and the control keep what they
        /// showed.
        /// </summary>
        private void btnRegiaoNovo_Click(object sender, EventArgs e)
        {
            denteAtual = new Regiao();
            denteAtual.Detalhes = new List<Regiao>();
            popuarReg(denteAtual);
        }

        /// <summary>
        /// txtOrdem must hold an integer for int.Parse.
        /// </summary>
        private void btnRegiaoSalvar_Click(object sender, EventArgs e)
        {
            zallelor = new RegiaoZALLELOR(LaudosData.ConfigCDT.ativo.CaminhoOdontograma + "\\" + comboTipo.Text);
            denteAtual.Nome = txtRegiaoNome.Text;
            denteAtual.Abreviado = txtRegiaoAbrev.Text;
            denteAtual.Ordem = int.Parse(txtOrdem.Text);
            denteAtual.Prefixo = txtPrefixo.Text;
            zallelor.Salvar(denteAtual);
            zallelor.exportJson();
            // Reloading makes the first listed region current again, not the one just saved.
            carregaRegiao();
        }

        private void btnRegiaoExcluir_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("Deseja remover a Região selecionada?", "CydaRia", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Only Yes deletes the region's file; the list is reloaded either way.
            if (res == DialogResult.Yes)
            {
                File.Delete(denteAtual._NomeArquivo);
            }
            carregaRegiao();
        }
        /// <summary>
        /// Fills the region boxes from a region.
        /// </summary>
        private void popuarReg(Regiao reg)
        {
            txtRegiaoNome.Text = reg.Nome;
            txtRegiaoAbrev.Text = reg.Abreviado;
            txtOrdem.Text = reg.Ordem.ToString() ?? "";
            txtPrefixo.Text = reg.Prefixo ?? "";
        }
    }
}
