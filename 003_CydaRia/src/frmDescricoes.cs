using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LaudosData;
using LaudosData.quabetro;
using LaudosData.ZALLELOR;

namespace CydaRia
{
    /// <summary>
    /// The findings that can be marked on the images (.ldd files of the x-ray or the tomography
    /// folder): their reference, default tool, colour, report text and groups. Groups are
    /// edited in frmNovoGrupo.
    /// </summary>
    public partial class frmDescricoes : Form
    {
        int tipo = 0;
        DescricaoZALLELOR zallelor;
        Descricao atual;

        /// <summary>Closes the window once a description is saved (opened from the report).</summary>
        public bool FecharAoSalvar { get; set; }

        public frmDescricoes()
        {
            InitializeComponent();
            cmbFerramenta.Items.AddRange(new object[] { "seta", "seta3pontos", "linha", "pincel", "bezier", "circulo", "quadro", "xis", "carie", "referencia", "texto", "medida" });
            Carregar();
        }

        public void setTipoTomo()
        {
            tipo = 1;
            Text = "Descrições - Tomografia";
            Carregar();
        }

        void Carregar()
        {
            zallelor = new DescricaoZALLELOR();
            zallelor.setaCaminho(ConfigCDT.ativo.getCaminhoDescricaoAtual(tipo));
            listarGrupo();
            Pesquisar();
            setDescricao(new Descricao());
        }

        void Pesquisar()
        {
            grdLista.DataSource = zallelor.listarPorNome(txtPesquisa.Text).Select(d => new { d.Referencia, d.Nome }).ToList();
        }

        public void listarGrupo()
        {
            var grupos = new GrupoDescricaoZALLELOR(ConfigCDT.ativo.getCaminhoGrupoAtual(tipo)).listar().OrderBy(g => g.Nome).ToList();
            ckbGrupos.Items.Clear();
            foreach (GrupoDescricao g in grupos)
                ckbGrupos.Items.Add(g, atual != null && atual.Grupo != null && atual.Grupo.Contains(g.Id));
            ckbGrupos.DisplayMember = "Nome";
        }

        public void setDescricao(Descricao d)
        {
            atual = d;
            txtReferencia.Text = d.Referencia ?? "";
            txtNome.Text = d.Nome ?? "";
            cmbFerramenta.Text = d.FerramentaPadrao ?? "";
            btnCor.BackColor = Color.FromArgb(d.Cor == 0 ? Color.White.ToArgb() : d.Cor);
            ckbNaoVinculaDente.Checked = d.NaoVinculaDente;
            DescricaoFerramenta f = d.Ferramentas?.FirstOrDefault(x => x.Ferramenta == d.FerramentaPadrao);
            txtTexto.Text = f?.Texto ?? "";
            numEspessura.Value = Math.Max(1, Math.Min(20, f?.Espessura ?? 3));
            for (int i = 0; i < ckbGrupos.Items.Count; i++)
                ckbGrupos.SetItemChecked(i, d.Grupo != null && d.Grupo.Contains(((GrupoDescricao)ckbGrupos.Items[i]).Id));
            lblMsg.Text = "";
        }

        private void txtPesquisa_TextChanged(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void grdLista_SelectionChanged(object sender, EventArgs e)
        {
            if (grdLista.CurrentRow == null) return;
            string referencia = grdLista.CurrentRow.Cells[0].Value?.ToString();
            Descricao d = zallelor.listar().FirstOrDefault(x => x.Referencia == referencia);
            if (d != null) setDescricao(d);
        }

        private void btnCor_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = btnCor.BackColor;
            if (cd.ShowDialog() == DialogResult.OK)
                btnCor.BackColor = cd.Color;
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            setDescricao(new Descricao());
            txtReferencia.Focus();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (txtReferencia.Text.Trim() == "" || txtNome.Text.Trim() == "")
            {
                lblMsg.ForeColor = Color.Red;
                lblMsg.Text = "Informe a referência e o nome.";
                return;
            }
            if ((atual.NomeArquivo ?? "") == "")
            {
                if (zallelor.listar().Any(x => x.Referencia == txtReferencia.Text.Trim()))
                {
                    lblMsg.ForeColor = Color.Red;
                    lblMsg.Text = "Referência já cadastrada.";
                    return;
                }
                try { atual.Id = zallelor.listar().Max(x => x.Id) + 1; }
                catch (Exception) { atual.Id = 1; }
                atual.NomeArquivo = ConfigCDT.ativo.getCaminhoDescricaoAtual(tipo) + @"\" + txtReferencia.Text.Trim() + ".ldd";
            }
            atual.Referencia = txtReferencia.Text.Trim();
            atual.Nome = txtNome.Text.Trim();
            atual.FerramentaPadrao = cmbFerramenta.Text;
            atual.Cor = btnCor.BackColor.ToArgb();
            atual.NaoVinculaDente = ckbNaoVinculaDente.Checked;
            if (atual.Ferramentas == null) atual.Ferramentas = new List<DescricaoFerramenta>();
            DescricaoFerramenta f = atual.Ferramentas.FirstOrDefault(x => x.Ferramenta == atual.FerramentaPadrao);
            if (f == null)
            {
                f = new DescricaoFerramenta();
                f.Ferramenta = atual.FerramentaPadrao;
                f.IdDescricao = atual.Id;
                atual.Ferramentas.Add(f);
            }
            f.Texto = txtTexto.Text;
            f.Espessura = (int)numEspessura.Value;
            atual.Grupo = ckbGrupos.CheckedItems.Cast<GrupoDescricao>().Select(g => g.Id).ToList();
            try { zallelor.Salvar(atual, atual.NomeArquivo); }
            catch (Exception ex)
            {
                lblMsg.ForeColor = Color.Red;
                lblMsg.Text = "Erro ao salvar: " + ex.Message;
                return;
            }

            // The report editor reloads its list so the change is seen at once.
            foreach (Form frm in Application.OpenForms)
                if (frm.Name == "frmLaudo") (frm as frmLaudo).AbreLista(true);
            if (FecharAoSalvar)
            {
                Close();
                return;
            }
            string referencia = atual.Referencia;
            Carregar();
            setDescricao(zallelor.listar().FirstOrDefault(x => x.Referencia == referencia) ?? new Descricao());
            lblMsg.ForeColor = Color.Green;
            lblMsg.Text = "Descrição salva.";
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if ((atual.NomeArquivo ?? "") == "") return;
            if (MessageBox.Show("Excluir a descrição " + atual.Nome + "?", "CydaRia", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            zallelor.Remove(atual);
            Carregar();
        }

        private void btnGrupos_Click(object sender, EventArgs e)
        {
            foreach (Form frm in Application.OpenForms)
                if (frm.Name == "frmNovoGrupo")
                {
                    frm.Activate();
                    return;
                }
            frmNovoGrupo g = new frmNovoGrupo();
            if (tipo == 1) g.setTipoTomo();
            g.Show(this);
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
