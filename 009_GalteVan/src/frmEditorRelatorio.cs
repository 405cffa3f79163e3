using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalteVan.quabetro;
using GalteVan.ZALLELOR;

namespace GalteVan
{
    /// <summary>
    /// Editor of a report layout (.rel): the page in the annotation control, a tool list, the layout's group, and a panel
    /// with the patient's images; Salvar writes the layout (to the new name when one was given) and its picture.
    /// </summary>
    public partial class frmEditorRelatorio : Form
    {
        private RelatorioTORTEZA rel;
        private string novoNome;
        private string pastaAvulsa;

        public frmEditorRelatorio()
        {
            InitializeComponent();
            cmbFerramenta.Items.AddRange(editor.strFerramentas().ToArray());
            editor.EventoSalvar += Salvar;
            galeria.ImagemSelecionada += galeria_ImagemSelecionada;
        }

        public RelatorioTORTEZA Relatorio { get { return rel; } }
        public TORTEZAImageAnnotation Editor { get { return editor; } }

        public void setGrupos(List<Grupo> grupos)
        {
            cmbGrupo.DisplayMember = "Nome";
            cmbGrupo.ValueMember = "Id";
            cmbGrupo.DataSource = grupos;
            mostraGrupo();
        }

        public void setaAtendimento(int codigoAtendimento)
        {
            editor.setprefixoImagemAtendimento(Configuracoes.ativo.ImagensAtendimento(codigoAtendimento, false));
        }

        public void setCaminhoBaseComplementos(string caminho) { editor.setCaminhoBaseComplemento(caminho); }
        public void setDicionario(Dictionary<string, string> dicionario, object licenca) { editor.setDicionario(dicionario, licenca); }
        public void setObjeto(object obj) { editor.setObjeto(obj); }
        public void setTraducaofrase(string arquivo) { editor.setTraducaofrase(arquivo); }
        public void setNovoNome(string nome) { novoNome = nome; }

        public void setPastaAvulsa(string pasta)
        {
            pastaAvulsa = pasta;
            editor.setPastaAvulsa(pasta);
        }

        public void Abrir(string arquivo)
        {
            Abrir(new RelatorioCDTPST().Carregar(arquivo));
        }

        public void Abrir(RelatorioTORTEZA relatorio)
        {
            rel = relatorio;
            // A layout without a size is an A4 portrait page.
            int largura = rel.Largura > 0 ? rel.Largura : 210, altura = rel.Altura > 0 ? rel.Altura : 297;
            editor.novo(largura, altura, rel.CorFundo == 0 ? Color.White : Color.FromArgb(rel.CorFundo));
            editor.setNomeRel(rel._NomeArquivo);
            editor.setDesenhos(rel.Desenhos);
            Text = "Editor de relatório - " + rel.Nome;
            mostraGrupo();
        }

        private void mostraGrupo()
        {
            if (rel != null && cmbGrupo.DataSource != null) cmbGrupo.SelectedValue = rel.IdGrupo;
        }

        /// <summary>Writes the layout being edited.</summary>
        public void Salvar()
        {
            rel.Desenhos = editor.getDesenhos();
            if (cmbGrupo.SelectedValue is int g) rel.IdGrupo = g;
            if ((novoNome ?? "") != "")
            {
                rel._NomeArquivo = novoNome;
                novoNome = null;
            }
            new RelatorioCDTPST().Salvar(rel);
            // The layout galleries list a layout by its picture beside it (<name>.jpg), drawn from the saved file so
            // the drawings being edited stay as they are.
            FuncoesGraficas.GerarJPG(new RelatorioCDTPST().Carregar(rel._NomeArquivo), new Dictionary<string, string>(), 0, Path.ChangeExtension(rel._NomeArquivo, ".jpg"));
            lblMensagem.Text = "Salvo: " + Path.GetFileName(rel._NomeArquivo);
        }

        /// <summary>Shows the panel with the patient's images, which can be placed on the page.</summary>
        public void abrirPainel()
        {
            painel.Visible = true;
            if ((pastaAvulsa ?? "") != "" && Directory.Exists(pastaAvulsa))
                galeria.abrirPasta(pastaAvulsa, "jpg", "");
        }

        private void galeria_ImagemSelecionada(string arquivo)
        {
            Desenho d = new Desenho { Tipo = TipoDesenho.imagem, Texto = arquivo, X = 10, Y = 10, X2 = 210, Y2 = 160 };
            d.Id = editor.getDesenhos().Count == 0 ? 1 : editor.getDesenhos().Max(p => p.Id) + 1;
            editor.AddDesenho(d);
        }

        private void btnSalvar_Click(object sender, EventArgs e) { Salvar(); }
        private void btnDesfazer_Click(object sender, EventArgs e) { editor.desfazer(); }
        private void btnPainel_Click(object sender, EventArgs e) { if (painel.Visible) painel.Visible = false; else abrirPainel(); }

        private void cmbFerramenta_SelectedIndexChanged(object sender, EventArgs e)
        {
            editor.Selecionar(cmbFerramenta.Text);
        }
    }
}
