using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using GalteVan;
using GalteVan.Remoto;
using LaudosData;
using LaudosData.quabetro;
using LaudosData.ZALLELOR;

namespace SOGUI
{
    /// <summary>
    /// SO main window: the visit list of the data source, with the program's own items in the
    /// configuration menu and in the row menu.
    /// </summary>
    public partial class frmConsulta : Form
    {
        public enum TipoMenu { mnuConfig, mnuContext }

        public delegate void AtendimentoHandler(int SeqAtend, Atendimento_Agendamento agendamento);
        public delegate void ConfigHandler();

        /// <summary>A visit was opened (double click or Enter); the program opens its window.</summary>
        public event AtendimentoHandler AtendimentoSelecionado_Click;
        /// <summary>The selected row changed.</summary>
        public event AtendimentoHandler LinhaSelecionada_Click;
        public event ConfigHandler ConfigSelecionado_Click;

        /// <summary>SEQATEND of the selected row (0 when none).</summary>
        public int seqAtend;

        public SOController Controlador { get; set; }

        public frmConsulta()
        {
            InitializeComponent();
            dtInicio.Value = DateTime.Today.AddDays(-7);
            dtFim.Value = DateTime.Today;
            cmbFiltro.SelectedIndex = 0;
        }

        private string FonteDados
        {
            get { return Controlador?.Instancia.FonteDados ?? ConfigCDT.ativo.FonteDados; }
        }

        private AtendimentoAgendamentoZALLELOR zallelor()
        {
            // FotonX takes the connection string; the file and CefX modes read ConfigCDT's paths.
            string fonte = FonteDados;
            return new AtendimentoAgendamentoZALLELOR(fonte == "FotonX" ? ConfigCDT.ativo.ConexaoFB : ((Configuracoes)ConfigCDT.ativo).CaminhoDados, fonte);
        }

        public void addMenu(TipoMenu tipo, string nome, string texto, EventHandler evento)
        {
            ToolStripItem item;
            if (texto == "-")
                item = new ToolStripSeparator();
            else
                item = new ToolStripMenuItem(texto, null, evento) { Name = nome };
            if (tipo == TipoMenu.mnuConfig)
                mnuConfiguracoes.DropDownItems.Add(item);
            else
                cmsLinha.Items.Add(item);
        }

        public void listar()
        {
            List<Atendimento_Agendamento> lista;
            if (txtPesquisa.Text.Trim() != "")
                lista = zallelor().PesquisaCodigoPaciente(txtPesquisa.Text.Trim());
            else
                lista = zallelor().ListaLaudo(dtInicio.Value, dtFim.Value, cmbFiltro.SelectedIndex);
            grdAtendimentos.DataSource = lista;
            lblStatus.Text = lista.Count + " atendimento(s)";
        }

        private Atendimento_Agendamento selecionado()
        {
            if (grdAtendimentos.CurrentRow == null) return null;
            return grdAtendimentos.CurrentRow.DataBoundItem as Atendimento_Agendamento;
        }

        /// <summary>
        /// Exchanges the visit's images with the SO cloud: 1 downloads every image the server lists
        /// for it, 2 uploads the local ones. Returns how many files went across.
        /// </summary>
        public int execSincronizarImagens(int seqAtend, int modo)
        {
            int n = 0;
            try
            {
                Configuracoes cfg = Configuracoes.ativo;
                int clinica = Convert.ToInt32(cfg.ClinicaSOdonto);
                if (clinica == 0) clinica = cfg.LicencaAtiva.Id;  // no clinic set (DigitalS keeps none): the active licence's, as CydaRia's frmLogon
                string servidor = SOdontoRemoto.getServer(clinica);
                string prefixo = cfg.ImagensAtendimento(seqAtend);
                using (WebClient w = new WebClient())
                {
                    if (modo == 1)
                    {
                        string lista = w.DownloadString(servidor + "/p/listfiles.aspx?atd=" + seqAtend);
                        foreach (string compl in lista.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                            if (SOdontoRemoto.getFiles(clinica, seqAtend, compl)) n++;
                    }
                    else
                    {
                        string pasta = Path.GetDirectoryName(prefixo);
                        string nome = Path.GetFileName(prefixo);
                        if (Directory.Exists(pasta))
                            foreach (string arq in Directory.GetFiles(pasta, nome + "*"))
                            {
                                string compl = Path.GetFileName(arq).Substring(nome.Length);
                                w.UploadData(servidor + "/p/upfile.aspx?atd=" + seqAtend + "&cmp=" + Uri.EscapeDataString(compl), "POST", File.ReadAllBytes(arq));
                                n++;
                            }
                    }
                }
                lblStatus.Text = (modo == 1 ? "Baixadas: " : "Enviadas: ") + n;
            }
            catch (Exception ex)
            {
                ArqLog.GeraLog(Application.ProductName, "log", ex);
                lblStatus.Text = "Erro ao sincronizar imagens: " + ex.Message;
            }
            return n;
        }

        private void frmConsulta_Load(object sender, EventArgs e)
        {
            try { listar(); }
            catch (Exception ex)
            {
                ArqLog.GeraLog(Application.ProductName, "log", ex);
                lblStatus.Text = "Erro ao listar: " + ex.Message;
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            frmConsulta_Load(sender, e);
        }

        private void mnuConfig_Click(object sender, EventArgs e)
        {
            ConfigSelecionado_Click?.Invoke();
        }

        private void grdAtendimentos_SelectionChanged(object sender, EventArgs e)
        {
            Atendimento_Agendamento agd = selecionado();
            seqAtend = agd?.SEQATEND ?? 0;
            if (agd != null) LinhaSelecionada_Click?.Invoke(seqAtend, agd);
        }

        private void grdAtendimentos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Atendimento_Agendamento agd = selecionado();
            if (e.RowIndex >= 0 && agd != null)
                AtendimentoSelecionado_Click?.Invoke(agd.SEQATEND, agd);
        }

        private void grdAtendimentos_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click selects the row under the mouse before the row menu opens.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
                grdAtendimentos.CurrentCell = grdAtendimentos.Rows[e.RowIndex].Cells[Math.Max(e.ColumnIndex, 0)];
        }
    }
}
