using System.Windows.Forms;
using GalteVan.quabetro;

namespace GalteVan
{
    /// <summary>Properties of the selected drawing (edited in place, the editor repaints) and the exam's DICOM elements.</summary>
    public partial class frmPropriedades : Form
    {
        private TORTEZAImageAnnotation editor;

        public frmPropriedades()
        {
            InitializeComponent();
        }

        public void setDicomInfo(DicomInfo info)
        {
            lstDicom.Items.Clear();
            foreach (var el in info.Elements)
                lstDicom.Items.Add(new ListViewItem(new[] { el.Name, el.Value + "" }));
        }

        public void setaDesenho(Desenho des, TORTEZAImageAnnotation editor)
        {
            this.editor = editor;
            grdPropriedades.SelectedObject = des;
        }

        private void grdPropriedades_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            if (editor != null) editor.Repintar();
        }
    }
}
