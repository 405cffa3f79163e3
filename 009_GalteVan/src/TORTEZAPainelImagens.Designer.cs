namespace GalteVan
{
    partial class TORTEZAPainelImagens
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkNovos = new System.Windows.Forms.CheckBox();
            this.lblPesquisa = new System.Windows.Forms.Label();
            this.grdPainel = new System.Windows.Forms.DataGridView();
            this.Imagem1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.excluirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbPesquisa = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPainel)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.cmbPesquisa);
            this.panel1.Controls.Add(this.chkNovos);
            this.panel1.Controls.Add(this.lblPesquisa);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.MaximumSize = new System.Drawing.Size(0, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(495, 30);
            this.panel1.TabIndex = 2;
            // 
            // chkNovos
            // 
            this.chkNovos.AutoSize = true;
            this.chkNovos.Location = new System.Drawing.Point(110, 9);
            this.chkNovos.Name = "chkNovos";
            this.chkNovos.Size = new System.Drawing.Size(119, 17);
            this.chkNovos.TabIndex = 2;
            this.chkNovos.Text = "Mais novos primeiro";
            this.chkNovos.UseVisualStyleBackColor = true;
            this.chkNovos.CheckedChanged += new System.EventHandler(this.chkNovos_CheckedChanged);
            // 
            // lblPesquisa
            // 
            this.lblPesquisa.AutoSize = true;
            this.lblPesquisa.Location = new System.Drawing.Point(4, 7);
            this.lblPesquisa.Name = "lblPesquisa";
            this.lblPesquisa.Size = new System.Drawing.Size(34, 13);
            this.lblPesquisa.TabIndex = 1;
            this.lblPesquisa.Text = "Pesq:";
            // 
            // grdPainel
            // 
            this.grdPainel.AllowUserToResizeColumns = false;
            this.grdPainel.AllowUserToResizeRows = false;
            this.grdPainel.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.grdPainel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPainel.ColumnHeadersVisible = false;
            this.grdPainel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Imagem1});
            this.grdPainel.ContextMenuStrip = this.contextMenuStrip1;
            this.grdPainel.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdPainel.Location = new System.Drawing.Point(0, 30);
            this.grdPainel.Name = "grdPainel";
            this.grdPainel.ReadOnly = true;
            this.grdPainel.RowHeadersVisible = false;
            this.grdPainel.RowTemplate.Height = 88;
            this.grdPainel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdPainel.Size = new System.Drawing.Size(495, 391);
            this.grdPainel.TabIndex = 3;
            this.grdPainel.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPainel_CellDoubleClick);
            this.grdPainel.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPainel_CellMouseEnter);
            this.grdPainel.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPainel_CellMouseLeave);
            this.grdPainel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdPainel_MouseDown);
            // 
            // Imagem1
            // 
            this.Imagem1.HeaderText = "Imagem1";
            this.Imagem1.Name = "Imagem1";
            this.Imagem1.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.excluirToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(110, 26);
            // 
            // excluirToolStripMenuItem
            // 
            this.excluirToolStripMenuItem.Name = "excluirToolStripMenuItem";
            this.excluirToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.excluirToolStripMenuItem.Text = "Excluir";
            this.excluirToolStripMenuItem.Click += new System.EventHandler(this.excluirToolStripMenuItem_Click);
            // 
            // cmbPesquisa
            // 
            this.cmbPesquisa.FormattingEnabled = true;
            this.cmbPesquisa.Items.AddRange(new object[] {
            "3d",
            "pan",
            "axi",
            "coro",
            "sagi",
            "cortes",
            "atm",
            "mx",
            "md",
            "sr",
            "sd",
            "(todos)"});
            this.cmbPesquisa.Location = new System.Drawing.Point(45, 7);
            this.cmbPesquisa.Name = "cmbPesquisa";
            this.cmbPesquisa.Size = new System.Drawing.Size(59, 21);
            this.cmbPesquisa.TabIndex = 3;
            this.cmbPesquisa.SelectedIndexChanged += new System.EventHandler(this.cmbPesquisa_SelectedIndexChanged);
            this.cmbPesquisa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPesquisa_KeyPress);
            this.cmbPesquisa.Validated += new System.EventHandler(this.txtPesquisa_Validated);
            // 
            // TORTEZAPainelImagens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdPainel);
            this.Controls.Add(this.panel1);
            this.Name = "TORTEZAPainelImagens";
            this.Size = new System.Drawing.Size(495, 421);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPainel)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView grdPainel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Imagem1;
        private System.Windows.Forms.Label lblPesquisa;
        private System.Windows.Forms.CheckBox chkNovos;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem excluirToolStripMenuItem;
        private System.Windows.Forms.ComboBox cmbPesquisa;
    }
}
