using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalteVan.quabetro;
using GalteVan.ZALLELOR;

namespace GalteVan
{
    /// <summary>DICOM film printers of a folder (*.dry): list, add, edit and delete them.</summary>
    public partial class frmDry : Form
    {
        private readonly string pastaImpressoras;
        private DryZALLELOR zallelor;
        private Dry atual;

        public frmDry(string pastaImpressoras)
        {
            InitializeComponent();
            this.pastaImpressoras = pastaImpressoras;
            zallelor = new DryZALLELOR(pastaImpressoras);
            lstImpressoras.DisplayMember = "Nome";
            listar();
        }

        private void listar()
        {
            lstImpressoras.DataSource = null;
            lstImpressoras.DataSource = zallelor.listar().OrderBy(d => d.Nome).ToList();
            if (lstImpressoras.Items.Count == 0) btnNovo_Click(null, null);
        }

        private void mostrar(Dry d)
        {
            atual = d;
            txtNome.Text = d.Nome;
            txtServidor.Text = d.Servidor;
            nudPorta.Value = d.Porta;
            txtAETitle.Text = d.AETitle;
            nudResolucao.Value = Math.Max(nudResolucao.Minimum, Math.Min(nudResolucao.Maximum, d.Resolucao));
            nudMargemEsq.Value = (decimal)d.MargemEsq;
            nudMargemSup.Value = (decimal)d.MargemSup;
            nudMargemDir.Value = (decimal)d.MargemDir;
            nudMargemInf.Value = (decimal)d.MargemInf;
            chkPadrao.Checked = d.Padrao;
        }

        private void lstImpressoras_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstImpressoras.SelectedItem is Dry d) mostrar(d);
        }

        public void btnNovo_Click(object sender, EventArgs e)
        {
            lstImpressoras.ClearSelected();
            mostrar(new Dry());
            txtNome.Focus();
        }

        public void btnSalvar_Click(object sender, EventArgs e)
        {
            if (txtNome.Text.Trim() == "")
            {
                lblMensagem.Text = "Informe o nome da impressora.";
                return;
            }
            atual.Nome = txtNome.Text.Trim();
            atual.Servidor = txtServidor.Text.Trim();
            atual.Porta = (int)nudPorta.Value;
            atual.AETitle = txtAETitle.Text.Trim();
            atual.Resolucao = (int)nudResolucao.Value;
            atual.MargemEsq = (float)nudMargemEsq.Value;
            atual.MargemSup = (float)nudMargemSup.Value;
            atual.MargemDir = (float)nudMargemDir.Value;
            atual.MargemInf = (float)nudMargemInf.Value;
            atual.Padrao = chkPadrao.Checked;
            // Only one printer is the default.
            if (atual.Padrao)
                foreach (Dry d in zallelor.listar().Where(d => d != atual && d.Padrao))
                {
                    d.Padrao = false;
                    zallelor.Salvar(d);
                }
            zallelor.Salvar(atual);
            Dry salvo = atual;
            listar();
            lstImpressoras.SelectedItem = salvo;
            lblMensagem.Text = "Impressora salva.";
        }

        public void btnExcluir_Click(object sender, EventArgs e)
        {
            if (atual == null || (atual._NomeArquivo ?? "") == "") return;
            File.Delete(atual._NomeArquivo.Replace("[dados]", pastaImpressoras));
            zallelor = new DryZALLELOR(pastaImpressoras);
            listar();
            lblMensagem.Text = "Impressora excluída.";
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
