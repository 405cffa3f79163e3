using System;
using System.Linq;
using System.Windows.Forms;
using GalteVan.quabetro;
using GalteVan.ZALLELOR;
using DigitalSData;

namespace DigitalS
{
    /// <summary>Protocol groups (CaminhoDados\Grupo\*.gpo): list, add, rename and remove.</summary>
    public partial class frmGrupoProtocolo : Form
    {
        public frmGrupoProtocolo()
        {
            InitializeComponent();
            listar();
        }

        private GrupoZALLELOR zallelor()
        {
            return new GrupoZALLELOR(ConfigDS.ativo.CaminhoDados + "\\Grupo");
        }

        public void listar()
        {
            lstGrupos.DataSource = zallelor().listar().OrderBy(g => g.Id).ToList();
        }

        /// <summary>Saves the name on the selected group, or on a new one (next Id) when none is selected.</summary>
        public void Salvar(Grupo g, string nome)
        {
            GrupoZALLELOR z = zallelor();
            if (g == null)
                g = new Grupo { Id = z.listar().Select(p => p.Id).DefaultIfEmpty(0).Max() + 1 };
            g.Nome = nome;
            z.Salvar(g);
            listar();
        }

        private void lstGrupos_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtNome.Text = (lstGrupos.SelectedItem as Grupo)?.Nome ?? "";
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            lstGrupos.ClearSelected();
            txtNome.Text = "";
            txtNome.Focus();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (txtNome.Text.Trim() != "")
                Salvar(lstGrupos.SelectedItem as Grupo, txtNome.Text.Trim());
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            Grupo g = lstGrupos.SelectedItem as Grupo;
            if (g == null) return;
            zallelor().Remove(g);
            listar();
        }
    }
}
