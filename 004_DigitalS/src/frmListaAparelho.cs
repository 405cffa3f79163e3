/*
 * Lists the supplied devices in a grid. Double-clicking one passes its image entry for the given
 * complement to the open frmDigitalS form, then closes this dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalteVan;
using GalteVan.quabetro;
using PacientesData;
using DigitalSData;

namespace DigitalS
{
    public partial class frmListaAparelho : Form
    {
        /// <summary>
        /// Compared with lowercased image complements, so a match needs this value already
        /// lowercase.
        /// </summary>
        string compl;

        public frmListaAparelho(int dpi, string complemento, List<Aparelho> lista)
        {
            InitializeComponent();
            compl = complemento;
            this.grdAparelhos.DataSource = lista;
            this.grdAparelhos.Refresh();
        }

        private void frmListaAparelho_Load(object sender, EventArgs e)
        {
            // With no rows the dialog closes at once, returning OK just as a pick would.
            if (grdAparelhos.Rows.Count == 0)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private void grdAparelhos_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Uses the first selected row; img is null when no complement matches.
            AparelhoImagens img = ((Aparelho)grdAparelhos.SelectedRows[0].DataBoundItem).Imagens.Where(i => i.Complemento.ToLower() == compl).FirstOrDefault();
            setApaelhoImagem(img);
        }

        private void setApaelhoImagem(AparelhoImagens img)
        {
            foreach (var formulario in Application.OpenForms)
            {
                // Found by form Name; only the first match receives the image.
                if (((Form)formulario).Name == "frmDigitalS")
                {
                    ((frmDigitalS)formulario).setAparelhoImagem(img);
                    break;
                }
            }
            // OK is returned even when no frmDigitalS form was open.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
