namespace CydaRia
{
    partial class frmCheckList
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView lstItens;
        private System.Windows.Forms.ImageList imagens;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lstItens = new System.Windows.Forms.ListView();
            this.imagens = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            this.imagens.ImageSize = new System.Drawing.Size(20, 20);
            this.lstItens.CheckBoxes = true;
            this.lstItens.Columns.Add("Ref.", 70);
            this.lstItens.Columns.Add("Achado", 240);
            this.lstItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItens.FullRowSelect = true;
            this.lstItens.Name = "lstItens";
            this.lstItens.SmallImageList = this.imagens;
            this.lstItens.View = System.Windows.Forms.View.Details;
            this.ClientSize = new System.Drawing.Size(340, 520);
            this.Controls.Add(this.lstItens);
            this.Name = "frmChecklist";
            this.Text = "CheckList";
            this.ResumeLayout(false);
        }
    }
}
