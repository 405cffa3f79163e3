using System;
using System.Linq;
using System.Windows.Forms;
using LaudosData;
using LaudosData.ZALLELOR;

namespace CydaRia
{
    /// <summary>
    /// Looks up the findings of both description folders (x-ray and tomography) by reference,
    /// name or report text.
    /// </summary>
    public partial class frmConsulta : Form
    {
        public frmConsulta()
        {
            InitializeComponent();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            string termo = txtPesquisa.Text.ToLower();
            var linhas = Enumerable.Range(0, 2).SelectMany(tipo =>
            {
                DescricaoZALLELOR z = new DescricaoZALLELOR();
                z.setaCaminho(ConfigCDT.ativo.getCaminhoDescricaoAtual(tipo));
                return z.listar().Select(d => new
                {
                    Tipo = tipo == 0 ? "Raio X" : "Tomografia",
                    d.Referencia,
                    d.Nome,
                    Texto = d.Ferramentas?.FirstOrDefault(f => f.Ferramenta == d.FerramentaPadrao)?.Texto ?? ""
                });
            }).Where(l => (l.Referencia ?? "").ToLower().Contains(termo) || (l.Nome ?? "").ToLower().Contains(termo) || l.Texto.ToLower().Contains(termo))
              .Distinct().ToList();
            grdResultado.DataSource = linhas;
            lblTotal.Text = linhas.Count + " encontrada(s)";
        }
    }
}
