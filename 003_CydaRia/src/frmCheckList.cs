using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LaudosData;

namespace CydaRia
{
    /// <summary>
    /// A tick list of the findings, each with its stamp, to go through while reading an exam.
    /// </summary>
    public partial class frmCheckList : Form
    {
        public frmCheckList(List<Descricao> descricoes, Dictionary<string, Image> carimbos)
        {
            InitializeComponent();
            foreach (Descricao d in (descricoes ?? new List<Descricao>()).Where(d => d.Nome != "Mão Livre").OrderBy(d => d.Nome))
            {
                Image img = null;
                if (carimbos != null && d.Referencia != null && carimbos.ContainsKey(d.Referencia))
                    img = carimbos[d.Referencia];
                else
                    img = d.getBitmap();
                if (img != null && !imagens.Images.ContainsKey(d.Referencia ?? ""))
                    imagens.Images.Add(d.Referencia ?? "", img);
                lstItens.Items.Add(new ListViewItem(new[] { d.Referencia, d.Nome }, d.Referencia ?? "") { Tag = d });
            }
        }

        /// <summary>The findings ticked so far.</summary>
        public List<Descricao> Marcadas
        {
            get { return lstItens.CheckedItems.Cast<ListViewItem>().Select(i => (Descricao)i.Tag).ToList(); }
        }
    }
}
