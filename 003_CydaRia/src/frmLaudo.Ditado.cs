using System;
using System.Windows.Forms;

namespace CydaRia
{
    public partial class frmLaudo : Form
    {
        /// <summary>"Laudo falado": joins the dictation hub once; the dictated texts then arrive in the checklist text box.</summary>
        private void laudoFaladoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (connection == null)
                IniciaLaudoFalado();
        }
    }
}
