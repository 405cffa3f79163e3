namespace CydaRia
{
    partial class frmVisualizador
    {
        private ucVisualizador ucVisualizador1;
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
            this.ucVisualizador1 = new ucVisualizador();
            this.SuspendLayout();
            // 
            // ucVisualizador1
            // 
            this.ucVisualizador1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucVisualizador1.Location = new System.Drawing.Point(0, 0);
            this.ucVisualizador1.Name = "ucVisualizador1";
            this.ucVisualizador1.Size = new System.Drawing.Size(641, 394);
            this.ucVisualizador1.TabIndex = 0;
            // 
            // frmVisualizador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 394);
            this.Controls.Add(this.ucVisualizador1);
            this.Name = "frmVisualizador";
            this.Text = "Visualizador";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVisualizador_FormClosing);
            this.Load += new System.EventHandler(this.frmVisualizador_Load);
            this.ResumeLayout(false);
        }
    }
}
