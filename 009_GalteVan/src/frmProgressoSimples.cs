using System.Windows.Forms;

namespace GalteVan
{
    /// <summary>Small window with a progress bar (0 to 100) shown during a long task.</summary>
    public partial class frmProgressoSimples : Form
    {
        public frmProgressoSimples()
        {
            InitializeComponent();
        }

        public void setValor(int valor)
        {
            barra.Value = System.Math.Max(barra.Minimum, System.Math.Min(barra.Maximum, valor));
            Application.DoEvents();
        }
    }
}
