/*
 * Builds a scrollable panel of report buttons grouped under black header labels, and lets the user
 * pick a report, open it or toggle whether it is active. Carregar reads groups from the data
 * folder, or falls back to the subfolders of the print folder. It then lays out one toggle-style
 * CheckBox per report in rows sized from pnlRelatorios1, and tags each button with its
 * RelatorioTORTEZA. Clicking a button makes it the current report and raises Selecionado.
 * Atualizar clears the generated controls and calls Carregar again, but only when precisaAtualizar
 * is set; the show-all button and the active checkbox set it before calling.
 */
using GalteVan.quabetro;
using GalteVan.ZALLELOR;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GalteVan
{
    public class uGuiaRelatorios : UserControl
    {
        #region PROPERTY
        /// <summary>
        /// The current report. Carregar sets it to the first shown report only when nothing is
        /// selected yet, and each click on a button replaces it.
        /// </summary>
        RelatorioTORTEZA relAtual;
        public RelatorioTORTEZA RelatorioAtual
        {
            get
            {
                return relAtual;
            }
            set
            {
                relAtual = value;
            }
        }

        /// <summary>
        /// Folder that holds the reports. If it is empty when Carregar runs, it defaults to the
        /// Impressao folder under the configured data path.
        /// </summary>
        string caminhoImpressao;
        public string CaminhoImpressao
        {
            get
            {
                return caminhoImpressao;
            }
            set
            {
                caminhoImpressao = value;
            }
        }
        #endregion

        #region Declaracoes
        List<Grupo> grupos;
        /// <summary>
        /// Callers or the buttons below set this to request a rebuild. Atualizar clears it after
        /// reloading.
        /// </summary>
        public bool precisaAtualizar;
        #endregion
        public uGuiaRelatorios()
        {
            InitializeComponent();
            precisaAtualizar = false;
        }
        #region EVENT
        public delegate void SelecionarHandler(RelatorioTORTEZA rel);
        /// <summary>
        /// Raised with the clicked report, after the buttons are recoloured and the active checkbox
        /// is synced.
        /// </summary>
        public event SelecionarHandler Selecionado;
        #endregion

        public void Carregar()
        {
            if (string.IsNullOrEmpty(caminhoImpressao))
            {
                caminhoImpressao = Configuracoes.ativo.CaminhoDados + "/Impressao";
            }
            // Any failure while reading groups is swallowed. That leaves an empty list, so the
            // folder fallback below can run.
            grupos = new List<Grupo>();
            try
            {
                grupos = new GrupoZALLELOR(Configuracoes.ativo.CaminhoDados + "/Grupo").listar();
            }
            catch (Exception)
            {
            }
            bool ehPastaArquivo = false;
            // Folder mode: each subfolder becomes a group with Ids 1, 2, 3 and so on in the order
            // returned. Its reports are later listed from that subfolder instead of by group Id.
            if(grupos.Count == 0 && Directory.Exists(caminhoImpressao))
            {
                int cont = 1;
                foreach(DirectoryInfo dir in new DirectoryInfo(caminhoImpressao).GetDirectories())
                {
                    Grupo gGrupo = new Grupo();
                    gGrupo.Id = cont;
                    gGrupo.Nome = dir.Name;
                    grupos.Add(gGrupo);
                    cont++;
                }
                ehPastaArquivo = true;
            }

            // A single unnamed group with Id 1 keeps the loop below running, so the empty-group
            // message still appears.
            if (grupos.Count == 0)
            {
                Grupo gGrupo = new Grupo();
                gGrupo.Id = 1;
                gGrupo.Nome = "";
                grupos.Add(gGrupo);
            }
            int contRel = 0;
            int topRel = 5;

            GalteVan.ZALLELOR.RelatorioCDTPST rpst = new GalteVan.ZALLELOR.RelatorioCDTPST();
            if(!ehPastaArquivo)
                rpst.setaCaminho(CaminhoImpressao);
            // Rows start below the title label. The value 146 is one button height (126) plus the
            // 20 px gap used when a row wraps.
            topRel = 25;
            contRel = 0;
            bool quebrou = false;
            foreach (Grupo g in grupos)
            {
                // A group with an Id above 1 starts a fresh row 146 px lower, unless the last
                // button already wrapped and moved topRel down. A group with Id 1 stays on the
                // current line.
                if (g.Id > 1 && !quebrou)
                {
                    contRel = 0;
                    topRel += 146;
                }
                Label lblGrupo = new Label();
                lblGrupo.Height = 15;
                lblGrupo.AutoSize = true;
                lblGrupo.Font = lblCoringa.Font;
                lblGrupo.BackColor = System.Drawing.Color.Black;
                lblGrupo.ForeColor = System.Drawing.Color.White;
                lblGrupo.AutoSize = false;
                // The width follows the scroll panel that hosts lblTitRelatorios, which is where
                // every generated control is added.
                lblGrupo.Width = lblTitRelatorios.Parent.Width - 40;
                lblGrupo.Top = topRel;
                lblGrupo.Left = 12;
                try
                {
                    lblGrupo.Text = "Grupo : " + g.Nome;
                }
                catch (Exception ex)
                {
                    lblGrupo.Text = "Grupo : " + g.Id;
                }
                lblTitRelatorios.Parent.Controls.Add(lblGrupo);
                topRel += 30;

                List<RelatorioTORTEZA> listReg = new List<RelatorioTORTEZA>();
                if (ehPastaArquivo)
                    listReg = new RelatorioCDTPST(CaminhoImpressao + "/" + g.Nome).listar();
                else
                    listReg = rpst.listaPorGrupo(g.Id);
                foreach (RelatorioTORTEZA r in listReg)
                {
                    // The button text holds the filter state. "Mostrar Ativos" means every report
                    // is shown; otherwise deactivated reports are skipped.
                    if (btnTodos.Text == "Mostrar Ativos" || !r.Desativado)
                    {
                        if (r.Nome == null)
                            r.Nome = "sem nome";
                        CheckBox chkProtocolos = new CheckBox();
                        chkProtocolos.Appearance = Appearance.Button;
                        chkProtocolos.Width = pnlRelatorios1.Width;
                        chkProtocolos.Height = pnlRelatorios1.Height;
                        // Buttons take the hidden template panel's size and sit 4 px apart. With
                        // its 98 px width, the third button in a row has contRel 2 and Left 5 + 2
                        // * 102 = 209.
                        chkProtocolos.Left = 5 + contRel * (pnlRelatorios1.Width + 4);
                        chkProtocolos.Top = topRel;
                        chkProtocolos.Tag = r;
                        chkProtocolos.MouseClick += chkProtocolos_Click;
                        chkProtocolos.BackColor = Color.FromArgb(255,
                            233, 240, 249);
                        chkProtocolos.ForeColor = Color.White;
                        chkProtocolos.TextAlign = ContentAlignment.BottomCenter;
                        try
                        {
                            toolTip1.SetToolTip(chkProtocolos, Path.GetFileName(r.Nome));
                        }
                        catch (Exception ex)
                        {
                            toolTip1.SetToolTip(chkProtocolos, r.Nome == null?"":r.Nome);
                        }

                        lblTitRelatorios.Parent.Controls.Add(chkProtocolos);

                        try
                        {
                            // The thumbnail is a .jpg next to the report file, named from the
                            // lowercased file name. The image is cloned so it outlives the stream,
                            // and any failure (no file, unreadable image) falls back to r.Icone.
                            using (FileStream fsTemp = File.Open(r._NomeArquivo.ToLower().Replace(".rel", ".jpg"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                            {
                                using (Image imgTemp = Image.FromStream(fsTemp))
                                {
                                    chkProtocolos.Image = (Image)imgTemp.Clone();
                                    imgTemp.Dispose();
                                }
                            }
                        }
                        catch
                        {
                            chkProtocolos.Image = r.Icone;
                        }
                        chkProtocolos.Tag = r;
                        if (relAtual == null)
                            relAtual = r;
                        contRel++;
                        // Wraps when one more button would not fit. With a 349 px panel and 98 px
                        // buttons, after the third button contRel is 3 and 4 * 98 = 392 > 349, so
                        // each row holds three buttons and topRel moves down 126 + 20.
                        if ((contRel + 1) * pnlRelatorios1.Width > lblTitRelatorios.Parent.Width)
                        {
                            contRel = 0;
                            topRel += chkProtocolos.Height + 20;
                            // Records that topRel already sits on a new row. Both the group header
                            // step and the empty-group adjustment read this flag.
                            quebrou = true;
                        }
                        else
                            quebrou = false;
                    }
                }
                // Only an empty list from the store shows this message; a group whose reports were
                // all filtered out shows nothing.
                if (listReg.Count == 0)
                {
                    Label lblDescricao = new Label();
                    lblDescricao.Height = 15;
                    lblDescricao.AutoSize = true;
                    lblDescricao.Font = lblCoringa.Font;
                    lblDescricao.ForeColor = System.Drawing.Color.Black;
                    lblDescricao.AutoSize = false;
                    lblDescricao.Width = lblTitRelatorios.Parent.Width - 30;
                    lblDescricao.Top = topRel;
                    lblDescricao.Left = 12;
                    lblDescricao.Text = "Não há protocolo neste grupo.";
                    lblTitRelatorios.Parent.Controls.Add(lblDescricao);
                    topRel += 30;
                    // Cancels the row step that the next group with an Id above 1 will add, so an
                    // empty group takes only the header and message heights.
                    if (!quebrou)
                        topRel -= 146;
                }
            }
   
        }        

        public void Atualizar()
        {
            // Does nothing until a refresh is requested and lblTitRelatorios sits inside a
            // container, because both removal and layout work on that container's controls.
            if (precisaAtualizar && lblTitRelatorios.Parent != null)
            {
                RemoveControles();
                Carregar();
                precisaAtualizar = false;
            }
        }

        #region PRIVATE METHODS
        public void RemoveControles()
        {
            int cont = lblTitRelatorios.Parent.Controls.Count;
            // Walks backwards so removing a control does not shift the indexes still to be
            // visited. Controls named lblTitRelatorios or chkProtocolos are kept; everything else
            // in the container is removed.
            for (int i = cont; i > 0; i--)
            {
                Control c = lblTitRelatorios.Parent.Controls[i - 1];
                if (c.Name != "lblTitRelatorios" && c.Name != "chkProtocolos")
                    lblTitRelatorios.Parent.Controls.Remove(c);
            }
        }
        private void uGuiaRelatorios_Resize(object sender, EventArgs e)
        {
            // Keeps the scroll panel clear of the bottom row that holds btnTodos and the active
            // checkbox, with 10 px to spare.
            rscRelatorios.Height = this.Height - btnTodos.Height - 10;
        }
        private void chkProtocolos_Click(object sender, EventArgs e)
        {
            CheckBox chkTemp = sender as CheckBox;
            foreach (object c in lblTitRelatorios.Parent.Controls)
            {
                // CheckBox.ToString starts with its type name, so this matches every checkbox in
                // the container. Each one is reset to the idle colour and unchecked before the
                // clicked one is highlighted.
                if ((c?.ToString() ?? "").StartsWith("System.Windows.Forms.CheckBox"))
                {
                    ((CheckBox)c).BackColor = Color.FromArgb(255,
                        233, 240, 249);
                    ((CheckBox)c).Checked = false;
                }
            }
            chkTemp.BackColor = Color.Blue;
            chkTemp.Checked = true;
            relAtual = chkTemp.Tag as RelatorioTORTEZA;
            // The active checkbox shows the inverse of Desativado for the newly selected report.
            ckbRelAtivado.Checked = !relAtual.Desativado;
            if (Selecionado != null)
            {
                Selecionado(relAtual);
            }
        }
        private void btnEditarRelatorio_Click(object sender, EventArgs e)
        {
            foreach (Control c in lblTitRelatorios.Parent.Controls)
            {
                // Opens an editor window owned by this control for each checked report button,
                // loading the file stored in its tag.
                if (c.GetType().Name == "CheckBox" && ((CheckBox)c).Checked == true)
                {
                    frmEditorRelatorio editor = new frmEditorRelatorio();
                    editor.Abrir((c.Tag as RelatorioTORTEZA)._NomeArquivo);
                    editor.Show(this);
                }
            }
        }

        #endregion

        private void btnTodos_Click(object sender, EventArgs e)
        {
            if (btnTodos.Text == "Mostrar Todos")
                btnTodos.Text = "Mostrar Ativos";
            else
                btnTodos.Text = "Mostrar Todos";
            precisaAtualizar = true;
            Atualizar();
        }

        #region COMPONENTS
        System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlRelatorios3;
        private System.Windows.Forms.Panel pnlRelatorios2;
        public System.Windows.Forms.Label lblTitRelatorios;
        public System.Windows.Forms.Panel pnlRelatorios1;
        private System.Windows.Forms.Label lblCoringa;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox ckbRelAtivado;
        private System.Windows.Forms.Button btnTodos;
        private System.Windows.Forms.Panel rscRelatorios;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uGuiaRelatorios));
            this.lblTitRelatorios = new System.Windows.Forms.Label();
            this.pnlRelatorios3 = new System.Windows.Forms.Panel();
            this.pnlRelatorios2 = new System.Windows.Forms.Panel();
            this.pnlRelatorios1 = new System.Windows.Forms.Panel();
            this.lblCoringa = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ckbRelAtivado = new System.Windows.Forms.CheckBox();
            this.btnTodos = new System.Windows.Forms.Button();
            this.rscRelatorios = new System.Windows.Forms.Panel();
            this.rscRelatorios.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitRelatorios
            // 
            this.lblTitRelatorios.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitRelatorios.AutoSize = true;
            this.lblTitRelatorios.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblTitRelatorios.Location = new System.Drawing.Point(5, 2);
            this.lblTitRelatorios.Name = "lblTitRelatorios";
            this.lblTitRelatorios.Size = new System.Drawing.Size(314, 19);
            this.lblTitRelatorios.TabIndex = 19;
            this.lblTitRelatorios.Text = "Selecione os relatórios e clique na opção desejada.";
            // 
            // pnlRelatorios3
            // 
            this.pnlRelatorios3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlRelatorios3.BackgroundImage")));
            this.pnlRelatorios3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlRelatorios3.Location = new System.Drawing.Point(208, 27);
            this.pnlRelatorios3.Name = "pnlRelatorios3";
            this.pnlRelatorios3.Size = new System.Drawing.Size(98, 126);
            this.pnlRelatorios3.TabIndex = 17;
            this.pnlRelatorios3.Visible = false;
            // 
            // pnlRelatorios2
            // 
            this.pnlRelatorios2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlRelatorios2.BackgroundImage")));
            this.pnlRelatorios2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlRelatorios2.Location = new System.Drawing.Point(106, 27);
            this.pnlRelatorios2.Name = "pnlRelatorios2";
            this.pnlRelatorios2.Size = new System.Drawing.Size(98, 126);
            this.pnlRelatorios2.TabIndex = 18;
            this.pnlRelatorios2.Visible = false;
            // 
            // pnlRelatorios1
            // 
            this.pnlRelatorios1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlRelatorios1.BackgroundImage")));
            this.pnlRelatorios1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlRelatorios1.Location = new System.Drawing.Point(3, 27);
            this.pnlRelatorios1.Name = "pnlRelatorios1";
            this.pnlRelatorios1.Size = new System.Drawing.Size(98, 126);
            this.pnlRelatorios1.TabIndex = 16;
            this.pnlRelatorios1.Visible = false;
            // 
            // lblCoringa
            // 
            this.lblCoringa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCoringa.AutoSize = true;
            this.lblCoringa.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCoringa.Location = new System.Drawing.Point(374, 69);
            this.lblCoringa.Name = "lblCoringa";
            this.lblCoringa.Size = new System.Drawing.Size(80, 15);
            this.lblCoringa.TabIndex = 30;
            this.lblCoringa.Text = "Fonte padrao";
            this.lblCoringa.Visible = false;
            // 
            // ckbRelAtivado
            // 
            this.ckbRelAtivado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ckbRelAtivado.AutoSize = true;
            this.ckbRelAtivado.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbRelAtivado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbRelAtivado.Location = new System.Drawing.Point(34, 446);
            this.ckbRelAtivado.Name = "ckbRelAtivado";
            this.ckbRelAtivado.Size = new System.Drawing.Size(117, 17);
            this.ckbRelAtivado.TabIndex = 34;
            this.ckbRelAtivado.Text = "Protocolo Ativo:";
            this.ckbRelAtivado.UseVisualStyleBackColor = true;
            this.ckbRelAtivado.Click += new System.EventHandler(this.ckbRelAtivado_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTodos.Location = new System.Drawing.Point(215, 440);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(126, 26);
            this.btnTodos.TabIndex = 35;
            this.btnTodos.Text = "Mostrar Todos";
            this.btnTodos.UseVisualStyleBackColor = true;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // rscRelatorios
            // 
            this.rscRelatorios.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rscRelatorios.AutoScroll = true;
            this.rscRelatorios.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.rscRelatorios.Controls.Add(this.lblTitRelatorios);
            this.rscRelatorios.Controls.Add(this.pnlRelatorios1);
            this.rscRelatorios.Controls.Add(this.pnlRelatorios3);
            this.rscRelatorios.Controls.Add(this.pnlRelatorios2);
            this.rscRelatorios.Location = new System.Drawing.Point(0, 0);
            this.rscRelatorios.Name = "rscRelatorios";
            this.rscRelatorios.Size = new System.Drawing.Size(349, 431);
            this.rscRelatorios.TabIndex = 36;
            // 
            // uGuiaRelatorios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rscRelatorios);
            this.Controls.Add(this.btnTodos);
            this.Controls.Add(this.ckbRelAtivado);
            this.Controls.Add(this.lblCoringa);
            this.Name = "uGuiaRelatorios";
            this.Size = new System.Drawing.Size(352, 471);
            this.Resize += new System.EventHandler(this.uGuiaRelatorios_Resize);
            this.rscRelatorios.ResumeLayout(false);
            this.rscRelatorios.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #region EVENT
        private void ckbRelAtivado_Click(object sender, EventArgs e)
        {
            if (relAtual != null)
            {
                // Saves the new flag right away. The list is rebuilt only in active-only mode,
                // where a deactivated report must disappear; in show-all mode the buttons stay as
                // they are.
                relAtual.Desativado = !ckbRelAtivado.Checked;
                GalteVan.ZALLELOR.RelatorioCDTPST rpst = new GalteVan.ZALLELOR.RelatorioCDTPST();
                rpst.Salvar(relAtual);
                if (btnTodos.Text == "Mostrar Todos")
                {
                    precisaAtualizar = true;
                    Atualizar();
                }
            }
        }
        #endregion
    }
}
