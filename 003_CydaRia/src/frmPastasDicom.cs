/*
 * Shows the DICOM subfolders of one folder and returns the double-clicked one's first column in
 * arg with DialogResult OK. It can also copy all files from a chosen file's folder into a new
 * two-digit numbered subfolder of that folder, then list the folder's subfolders again. qntAtual
 * holds the next folder number and is raised past any number already on disk.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Linq;

namespace CydaRia
{
    public partial class frmPastasDicom : Form
    {
        private string pastaDicom;

        public frmPastasDicom(DirectoryInfo[] dirs, string pastaDicom)
        {
            InitializeComponent();
            this.pastaDicom = pastaDicom;
            // The next folder number starts one past the count, e.g. three folders give 4.
            qntAtual = dirs.Count() + 1;
            grdPastas.DataSource = dirs.ToList();
        }

        public string arg = "";
        private int qntAtual = 0;

        private void frmListaAparelho_Load(object sender, EventArgs e)
        {

        }

        private void grdAparelhos_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {
                // If no row is selected, the exception closes the form with Cancel instead of OK.
                arg = grdPastas.SelectedRows[0].Cells[0].Value?.ToString() ?? "";
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileimportar = new OpenFileDialog();
            fileimportar.InitialDirectory = @"c:\cdt\";
            fileimportar.ShowDialog();
            // A cancelled dialog leaves FileName empty, so nothing is imported.
            if (fileimportar.FileName != "")
            {
                var info = new DirectoryInfo(Path.GetDirectoryName(fileimportar.FileName));
                var files = info.GetFiles();
                // pastaDicom is joined directly to the number, so it has to end with a separator.
                // Numbers already taken are skipped, so the copy never goes into an existing
                // folder.
                while (Directory.Exists(pastaDicom + $"{qntAtual.ToString("00")}\\"))
                {
                    qntAtual++;
                }
                var newDirDicom = pastaDicom + $"{qntAtual.ToString("00")}\\";
                Directory.CreateDirectory(newDirDicom);
                pnImportar.Visible = true;
                Application.DoEvents();
                // One bar step per hundredth of the files, at least one, e.g. 250 files update
                // every second file; the <= 100 check keeps the bar within its range.
                var valorbarra = Math.Max(1, files.Count() / 100);
                int cont = 0;
                foreach (var file in files)
                {
                    File.Copy(file.FullName, (newDirDicom + file.Name));

                    if (cont % valorbarra == 0)
                    {
                        if(cont / valorbarra <= 100)
                        {
                            pBar.Value = cont / valorbarra;
                            lblImport.Text = "Importando... " + pBar.Value.ToString() + "%";
                            pnImportar.Refresh();
                        }
                    }

                    cont++;
                }

                // Moves past the folder just filled, and the grid is reloaded from disk so it
                // shows the new folder.
                qntAtual++;
                pBar.Value = 100;
                pnImportar.Visible = false;
                grdPastas.DataSource = new DirectoryInfo(pastaDicom).GetDirectories().ToList();
            }
        }
    }
}
