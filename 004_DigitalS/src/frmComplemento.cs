using System;
using System.Linq;
using System.Windows.Forms;
using GalteVan.quabetro;
using GalteVan.ZALLELOR;
using DigitalSData;

namespace DigitalS
{
    /// <summary>New image complement (code and description) in PastaComum\Complemento; closes with OK once saved.</summary>
    public partial class frmComplemento : Form
    {
        public frmComplemento()
        {
            InitializeComponent();
        }

        public void Salvar(string codigo, string descricao)
        {
            ComplementoZALLELOR zallelor = new ComplementoZALLELOR(ConfigDS.ativo.PastaComum + "\\Complemento");
            Complemento c = zallelor.Criar();
            c.ID = zallelor.listar().Select(p => p.ID).DefaultIfEmpty(0).Max() + 1;
            c.COMPLEMENTO = codigo;
            c.DESCRICAO = descricao;
            zallelor.Salvar(c);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (txtComplemento.Text.Trim() == "") return;
            Salvar(txtComplemento.Text.Trim(), txtDescricao.Text.Trim());
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
