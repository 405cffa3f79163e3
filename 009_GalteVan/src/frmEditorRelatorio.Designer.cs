namespace GalteVan
{
    partial class frmEditorRelatorio
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.barra = new System.Windows.Forms.ToolStrip();
            this.btnSalvar = new System.Windows.Forms.ToolStripButton();
            this.btnDesfazer = new System.Windows.Forms.ToolStripButton();
            this.btnPainel = new System.Windows.Forms.ToolStripButton();
            this.cmbFerramenta = new System.Windows.Forms.ToolStripComboBox();
            this.cmbGrupo = new System.Windows.Forms.ComboBox();
            this.lblMensagem = new System.Windows.Forms.Label();
            this.editor = new GalteVan.TORTEZAImageAnnotation();
            this.painel = new System.Windows.Forms.Panel();
            this.galeria = new GalteVan.TORTEZAGaleria();
            this.rodape = new System.Windows.Forms.Panel();
            this.barra.SuspendLayout();
            this.painel.SuspendLayout();
            this.rodape.SuspendLayout();
            this.SuspendLayout();
            // 
            // barra
            // 
            this.barra.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnSalvar, this.btnDesfazer, this.btnPainel, this.cmbFerramenta });
            this.barra.Name = "barra";
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            this.btnDesfazer.Text = "Desfazer";
            this.btnDesfazer.Click += new System.EventHandler(this.btnDesfazer_Click);
            this.btnPainel.Text = "Imagens";
            this.btnPainel.Click += new System.EventHandler(this.btnPainel_Click);
            this.cmbFerramenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFerramenta.SelectedIndexChanged += new System.EventHandler(this.cmbFerramenta_SelectedIndexChanged);
            // 
            // rodape
            // 
            this.rodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rodape.Height = 28;
            this.rodape.Controls.Add(this.cmbGrupo);
            this.rodape.Controls.Add(this.lblMensagem);
            this.cmbGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrupo.Location = new System.Drawing.Point(4, 3);
            this.cmbGrupo.Width = 200;
            this.cmbGrupo.Name = "cmbGrupo";
            this.lblMensagem.Location = new System.Drawing.Point(212, 6);
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Name = "lblMensagem";
            // 
            // painel
            // 
            this.painel.Dock = System.Windows.Forms.DockStyle.Right;
            this.painel.Width = 180;
            this.painel.Visible = false;
            this.painel.Controls.Add(this.galeria);
            this.galeria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.galeria.Name = "galeria";
            // 
            // editor
            // 
            this.editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editor.Name = "editor";
            // 
            // frmEditorRelatorio
            // 
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.Controls.Add(this.editor);
            this.Controls.Add(this.painel);
            this.Controls.Add(this.rodape);
            this.Controls.Add(this.barra);
            this.Name = "frmEditorRelatorio";
            this.Text = "Editor de relatório";
            this.barra.ResumeLayout(false);
            this.painel.ResumeLayout(false);
            this.rodape.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip barra;
        private System.Windows.Forms.ToolStripButton btnSalvar;
        private System.Windows.Forms.ToolStripButton btnDesfazer;
        private System.Windows.Forms.ToolStripButton btnPainel;
        private System.Windows.Forms.ToolStripComboBox cmbFerramenta;
        public System.Windows.Forms.ComboBox cmbGrupo;
        public System.Windows.Forms.Label lblMensagem;
        private GalteVan.TORTEZAImageAnnotation editor;
        public System.Windows.Forms.Panel painel;
        public GalteVan.TORTEZAGaleria galeria;
        private System.Windows.Forms.Panel rodape;
    }
}
