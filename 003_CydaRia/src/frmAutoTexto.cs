using System;
using System.Linq;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;

namespace CydaRia
{
    /// <summary>
    /// Side window of frmBarraFerramenta: the AutoText entries of the report's Word template (those
    /// frmConfig imported as building blocks among them); a double click types the chosen text into the report.
    /// </summary>
    public partial class frmAutoTexto : Form
    {
        private Word.Application wordApp;

        public frmAutoTexto()
        {
            InitializeComponent();
        }

        private void frmAutoTexto_Load(object sender, EventArgs e)
        {
            wordApp = (Owner as frmBarraFerramenta)?.getWord();
            if (wordApp == null || wordApp.ActiveDocument == null) return;
            Word.Template modelo = wordApp.ActiveDocument.get_AttachedTemplate();
            lstAutoTexto.DisplayMember = "Name";
            foreach (Word.AutoTextEntry a in modelo.AutoTextEntries.Cast<Word.AutoTextEntry>().OrderBy(a => a.Name))
                lstAutoTexto.Items.Add(a);
        }

        private void lstAutoTexto_DoubleClick(object sender, EventArgs e)
        {
            Word.AutoTextEntry a = lstAutoTexto.SelectedItem as Word.AutoTextEntry;
            if (a != null && wordApp != null)
                wordApp.Selection.TypeText(a.Value);
        }
    }
}
