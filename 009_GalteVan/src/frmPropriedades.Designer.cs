namespace GalteVan
{
    partial class frmPropriedades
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
            this.grdPropriedades = new System.Windows.Forms.PropertyGrid();
            this.lstDicom = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // grdPropriedades
            // 
            this.grdPropriedades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPropriedades.Name = "grdPropriedades";
            this.grdPropriedades.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.grdPropriedades_PropertyValueChanged);
            // 
            // lstDicom
            // 
            this.lstDicom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lstDicom.Height = 120;
            this.lstDicom.View = System.Windows.Forms.View.Details;
            this.lstDicom.Columns.Add("Elemento", 140);
            this.lstDicom.Columns.Add("Valor", 140);
            this.lstDicom.Name = "lstDicom";
            // 
            // frmPropriedades
            // 
            this.ClientSize = new System.Drawing.Size(300, 480);
            this.Controls.Add(this.grdPropriedades);
            this.Controls.Add(this.lstDicom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmPropriedades";
            this.Text = "Propriedades";
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.PropertyGrid grdPropriedades;
        public System.Windows.Forms.ListView lstDicom;
    }
}
