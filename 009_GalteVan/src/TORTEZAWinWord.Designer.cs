namespace GalteVan
{
    partial class TORTEZAWinWord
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
            this.pnlWord = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlWord
            // 
            this.pnlWord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWord.Location = new System.Drawing.Point(0, 0);
            this.pnlWord.Name = "pnlWord";
            this.pnlWord.Size = new System.Drawing.Size(231, 216);
            this.pnlWord.TabIndex = 0;
            this.pnlWord.Resize += new System.EventHandler(this.pnlWord_Resize);
            // 
            // TORTEZAWinWord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlWord);
            this.Name = "TORTEZAWinWord";
            this.Size = new System.Drawing.Size(231, 216);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlWord;
    }
}
