/*
 * Main window with two ways of listing atendimentos, chosen once in the constructor from
 * ConfigDS.ativo.FonteDados. In "FotonX" mode grdAtendimento shows LaudosData
 * Atendimento_Agendamento rows from AtendimentoAgendamentoZALLELOR. In every other mode
 * grdAtendArquivo shows PacientesData Atendimento rows from the controller's shared
 * AtendimentoZALLELOR. The fotonx field records that choice, and the date pickers, the search
 * button, the edit button and the refresh method all branch on it. Opening a row always hands an
 * Atendimento_Agendamento to frmDigitalS; in file mode that record is first built by copying
 * fields across. The patient tab searches patients, opens frmPaciente and can start a new
 * atendimento, and helper forms are kept to one instance by looking up their Name in
 * Application.OpenForms.
 */
using AtendimentoZALLELOR = PacientesData.ZALLELOR.AtendimentoZALLELOR;
using IndicacaoZALLELOR = PacientesData.ZALLELOR.IndicacaoZALLELOR;
using frmUsuario = CydaRia.frmUsuario;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GalteVan;
using DigitalS.ctr;
using PacientesData.quabetro;
using PacientesData.ZALLELOR;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Atendimento = PacientesData.quabetro.Atendimento;
using System.Net;
using DigitalSData;
using PelraRex;
using LaudosData.ZALLELOR;
using LaudosData;

namespace DigitalS
{
    public partial class frmPrincipal : Form
    {
        /// <summary>
        /// Store for the FotonX agenda list; the constructor uses it for the first load, while the
        /// date handlers create their own instance on each change.
        /// </summary>
        private LaudosData.ZALLELOR.AtendimentoAgendamentoZALLELOR zallelorAtendAgend;
        /// <summary>
        /// Feeds grdServico with the services of the selected FotonX row.
        /// </summary>
        private LaudosData.ZALLELOR.AtendServicosZALLELOR zallelorAtenServ;
        /// <summary>
        /// Feeds grdContato with the contacts of the selected FotonX row's patient.
        /// </summary>
        private LaudosData.ZALLELOR.PacienteContatoZALLELOR zallelorPaciCont;
        /// <summary>
        /// Patient store rooted at CaminhoDados + "\Paciente", used by ListaPaciente.
        /// </summary>
        private PacientesData.ZALLELOR.PacientesZALLELOR zallelorPaci;
        /// <summary>
        /// True only when FonteDados was "FotonX" at construction; every handler that branches by
        /// mode reads this instead of the config.
        /// </summary>
        private bool fotonx;
        /// <summary>
        /// Refers to DigitalSCTR.controlador.AtendimentoZALLELOR, the controller's shared instance,
        /// rather than to a store owned by this form; btnInicio_Click fetches it again before use.
        /// </summary>
        private PacientesData.ZALLELOR.AtendimentoZALLELOR zallelorAtendArq;
        private Telerik.WinControls.UI.RadDateTimePicker dateAtendInicio;
        private Telerik.WinControls.UI.RadGridView grdAtendimento;
        private Telerik.WinControls.UI.RadGridView grdServico;
        private System.Windows.Forms.BindingSource atendServicoBindingSource;
        private System.Windows.Forms.Label lblPrevEntrega;
        private System.Windows.Forms.Label lblFormaEntrega;
        private System.Windows.Forms.TextBox txtFormEntrega;
        private System.Windows.Forms.TextBox txtPrevEntrega;
        private System.Windows.Forms.Label lblServicos;
        private Telerik.WinControls.UI.RadGridView grdContato;
        private System.Windows.Forms.Label lblContato;
        private System.Windows.Forms.BindingSource pacienteContatoBindingSource;

        private Telerik.WinControls.UI.Docking.RadDock radDock1;
        private Telerik.WinControls.UI.Docking.DocumentContainer documentContainer1;
        private Telerik.WinControls.UI.Docking.ToolTabStrip toolTabStrip1;
        private Telerik.WinControls.UI.Docking.ToolTabStrip toolTabStrip2;
        private Telerik.WinControls.UI.Docking.ToolTabStrip toolTabStrip3;
        private Telerik.WinControls.UI.Docking.ToolTabStrip toolTabStrip6;
        private Telerik.WinControls.UI.Docking.DocumentTabStrip documentTabStrip1;
        private Telerik.WinControls.UI.Docking.DocumentWindow docAtendimento;
        private Telerik.WinControls.UI.Docking.DocumentWindow docPaciente;
        private Telerik.WinControls.UI.RadGridView grdPesqPaci;
        private Telerik.WinControls.UI.RadButton btnOkPesquisar;
        private Label label10;
        private Telerik.WinControls.UI.RadButton btnEditar;
        private Telerik.WinControls.UI.RadButton btnCadastrar;
        private Telerik.WinControls.UI.RadButton btnEdit;
        private Telerik.WinControls.UI.RadButton btnNovoLaudo;
        private BindingSource atendimentoAgendamentoBindingSource;
        private RadButton btnInicio;
        private System.Windows.Forms.ToolTip ttPrincipal;
        private Panel pnlAtendi;
        private Panel panel1;
        private Panel panel2;
        private RadDateTimePicker dateAtendFim;
        private Label label2;
        private Label label1;
        private Label label3;
        private RadDropDownList comboConcluido;
        private Telerik.WinControls.UI.Docking.DocumentWindow docOpcoes;
        private Panel painelOpcoes;
        private RadButton btnConfig;
        private Label label4;
        private RadButton btnPesquiAtend;
        private Label label5;
        private TextBox txtPesquiAtend;
        private BindingSource pacienteBindingSource;
        private BindingSource atendimentoArquivoBindingSource;
        private RadGridView grdAtendArquivo;
        private RadButton btnUsuario;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem abrirToolStripMenuItem;
        private ToolStripMenuItem abrirDocToolStripMenuItem;
        private ToolStripMenuItem imprimirToolStripMenuItem;
        private ToolStripMenuItem painelDeImagensToolStripMenuItem;
        private TextBox txtPesquisa;
        private Telerik.WinControls.UI.Docking.DocumentWindow docImprimir;
        private uImpressao dwImpressao;
        private PictureBox picFilme;
        private RadButton btnAparelhos;
        private RadButton btnImpressoras;
        private RadButton btnImportarProtocolos;
        private RadButton btnGrupoProt;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem arquivoToolStripMenuItem;
        private ToolStripMenuItem atendimentosToolStripMenuItem;
        private ToolStripMenuItem pacientesToolStripMenuItem;
        private ToolStripMenuItem impressãoToolStripMenuItem;
        private ToolStripMenuItem opçõesToolStripMenuItem;
        private ToolStripMenuItem configuraçõesToolStripMenuItem;
        private ToolStripMenuItem baixarProtocolosToolStripMenuItem;
        private ToolStripMenuItem cadastrosToolStripMenuItem;
        private ToolStripMenuItem gruposDeProtocoloToolStripMenuItem;
        private ToolStripMenuItem aparelhosToolStripMenuItem;
        private ToolStripMenuItem usuáriosToolStripMenuItem;
        private ToolStripMenuItem impressorasToolStripMenuItem;
        private ToolStripMenuItem sairToolStripMenuItem;
        private ToolStripMenuItem verificarAtualizaçõesToolStripMenuItem;
        /// <summary>
        /// Holds whatever string the last SetaListaTrans call passed in; starts empty.
        /// </summary>
        private String listaTransf = "";

        /// <summary>
        /// Builds the window, opens the stores and loads the first list for the active mode.
        /// Exceptions in the setup step are logged and construction carries on, so the form can
        /// appear with empty grids.
        /// </summary>
        public frmPrincipal()
        {
            try
            {
                InitializeComponent();
                zallelorAtendAgend = new AtendimentoAgendamentoZALLELOR();
                zallelorAtenServ = new AtendServicosZALLELOR();
                zallelorPaciCont = new PacienteContatoZALLELOR();
                zallelorPaci = new PacientesZALLELOR(((Configuracoes)ConfigDS.ativo).CaminhoDados + "\\Paciente");
                zallelorAtendArq = DigitalSCTR.controlador.AtendimentoZALLELOR;
                // Both pickers start on today, so the first list covers today only.
                dateAtendInicio.Value = DateTime.Now;
                this.dateAtendFim.Value = DateTime.Now;
            }
            catch (Exception ex)
            {
                ArqLog.GeraLog(System.Windows.Forms.Application.ProductName, "log", ex);
            }

            // The mode is read once here; later changes to FonteDados are only seen by
            // AtualizaAtendimentos, which reads the config directly.
            if (ConfigDS.ativo.FonteDados == "FotonX")
            {
                try
                {
                    // From here on every mode-dependent handler takes its FotonX branch.
                    fotonx = true;
                    this.comboConcluido.Visible = true;
                    this.label3.Visible = true;
                    this.btnNovoLaudo.Visible = false;
                    this.grdAtendimento.Visible = true;
                    // Closing the Pacientes tab together with the two hidden menu items leaves
                    // FotonX users with no way into patient editing from this window.
                    this.docPaciente.Close();
                    // The first FotonX load uses the single-date ListaLaudo overload; later
                    // reloads pass both dates and the status filter.
                    this.grdAtendimento.DataSource = this.zallelorAtendAgend.ListaLaudo(dateAtendInicio.Value);
                    this.pacientesToolStripMenuItem.Visible = false;
                    this.usuáriosToolStripMenuItem.Visible = false;



                }
                catch (Exception ex)
                {
                    ArqLog.GeraLog(System.Windows.Forms.Application.ProductName, "log", ex);
                }

            }
            else
            {
                    // CefX is a file-mode variant: it also hides the new-laudo button and the
                    // patient tab, but otherwise follows the same file-mode path.
                    if (ConfigDS.ativo.FonteDados == "CefX")
                    {
                        this.btnNovoLaudo.Visible = false;
                        this.docPaciente.Close();
                    }
                    this.btnUsuario.Enabled = true;
                    this.grdAtendArquivo.Visible = true;                    
                    // The service and contact grids stay disabled in file mode because only the
                    // FotonX selection handler fills them.
                    this.grdServico.Enabled = false;
                    this.grdContato.Enabled = false;
                    this.grdAtendArquivo.DataSource = this.zallelorAtendArq.ListaLaudo(this.dateAtendInicio.Value, this.dateAtendFim.Value);

            }
        }

        /// <summary>
        /// Pins the window to the top of the screen, then focuses the atendimento search box.
        /// Because btnPesquiAtend is the AcceptButton, pressing Enter there runs the search.
        /// </summary>
        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            this.Top = 0;
            this.txtPesquiAtend.Select();
            // RequestData runs on a thread-pool task and Load does not wait for it, so the form
            // shows at once whatever the network does.
            Task.Run(async () =>
            {
                await RequestData();
            });

        }

        /// <summary>
        /// In FotonX mode, fills the service grid, the contact grid and the two delivery text boxes
        /// for the first selected row; in file mode nothing happens.
        /// </summary>
        private void grdAtendimento_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (fotonx)
                {
                    if (this.grdAtendimento.SelectedRows.Count != 0)
                    {

                        LaudosData.quabetro.Atendimento_Agendamento at = ((LaudosData.quabetro.Atendimento_Agendamento)this.grdAtendimento.SelectedRows[0].DataBoundItem);
                        // ATENDIMENTO and Atendimento1.PACIENTE are read with .Value, so a row
                        // without them throws and ends in the log handler below, leaving the lower
                        // panel with its previous contents.
                        this.grdServico.DataSource = this.zallelorAtenServ.listarPorAtendimento(at.ATENDIMENTO.Value);
                        this.grdContato.DataSource = this.zallelorPaciCont.listarPorPaciente(at.Atendimento1.PACIENTE.Value);
                        // Missing delivery data clears the text box rather than keeping the text
                        // from the previously selected row.
                        if (at.Atendimento1.FormaEntregaExame1 != null) { this.txtFormEntrega.Text = at.Atendimento1.FormaEntregaExame1.DESCRICAO ?? ""; } else { this.txtFormEntrega.Text = ""; }
                        if (at.Atendimento1 != null) { if (at.Atendimento1.PREVISAOENTREGA != null) { this.txtPrevEntrega.Text = at.Atendimento1.PREVISAOENTREGA.Value.ToShortDateString() ?? ""; } else { this.txtPrevEntrega.Text = ""; } }

                    }
                }
            }
            catch (Exception ex)
            {
                ArqLog.GeraLog(System.Windows.Forms.Application.ProductName, "log", ex);
            }
        }

        /// <summary>
        /// Opens the FotonX row in frmDigitalS, keeping at most one such window. It is also called
        /// with null arguments from btnPesquiAtend_Click, so it reads the grid selection rather
        /// than the event arguments, and it needs at least one selected row.
        /// </summary>
        private void grdAtendimento_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            LaudosData.quabetro.Atendimento_Agendamento at = ((LaudosData.quabetro.Atendimento_Agendamento)this.grdAtendimento.SelectedRows[0].DataBoundItem);
            foreach (Form frmAberto in Application.OpenForms)
            {
                if (frmAberto.Name == "frmDigitalS")
                {
                    // The same record already open is restored if minimised and brought forward
                    // instead of being reopened.
                    if (((frmDigitalS)frmAberto).getRegistro().SEQATEND == at.SEQATEND)
                    {
                        if (frmAberto.WindowState == FormWindowState.Minimized)
                        {
                            frmAberto.WindowState = FormWindowState.Maximized;
                        }
                        frmAberto.Show();
                        frmAberto.Activate();
                        return;
                    }
                    else
                    {
                        // A window showing another record is closed, and the loop stops at once
                        // because closing a form removes it from Application.OpenForms, the
                        // collection being enumerated.
                        frmAberto.Close();
                        break;
                    }

                }
            }

            frmDigitalS frm = new frmDigitalS();
            frm.PegaRegistro(at);
            frm.Show();
        }




        /// <summary>
        /// A double click on a patient goes through the same path as the Editar Paciente button.
        /// </summary>
        private void grdPesqPaci_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            btnEditar_Click(null, null);
        }

        /// <summary>
        /// Returns the age as "&lt;years&gt;a &lt;months&gt;m". When the birth day is still ahead
        /// in the current month, the months drop by one. For a birthday on day 20 of month 5,
        /// checked on day 10 of month 3, the years drop by one and the months become (12 - 5) + 3 -
        /// 1 = 9, giving "&lt;years&gt;a 9m". In the birth month with the birth day still ahead, the
        /// years drop by one and the months are set to 11.
        /// </summary>
        private string calculaIdade(DateTime idade)
        {
            // Each part is the plain difference between today and the birth date; the checks below
            // borrow a year or a month when a difference is negative.
            int diaAtual = DateTime.Now.Day - idade.Day;
            int mesAtual = DateTime.Now.Month - idade.Month;
            int anoAtual = DateTime.Now.Year - idade.Year;

            // Birth month still ahead this year: the birthday has not come yet, so one year is
            // taken off.
            if (idade.Month > DateTime.Now.Month)
            {
                anoAtual--;
            }
            // Same month but birth day still ahead, which the month check above misses.
            if (diaAtual < 0 && mesAtual == 0)
            {
                anoAtual--;
            }
            // Negative month difference wraps around the year; for example birth month 10 and
            // current month 2 gives (12 - 10) + 2 = 4.
            if (mesAtual < 0)
            {
                mesAtual = (12 - idade.Month) + DateTime.Now.Month;
            }
            // This can only be true in the birth month itself, since the wrap above always yields
            // at least 1.
            if (diaAtual < 0 && mesAtual == 0)
            {
                mesAtual = 11;
            }
            else if (diaAtual < 0)
            {
                // Birth day still ahead in a later month costs one month; birth day 20 of month 1,
                // checked on day 10 of month 3, gives 2 - 1 = 1 month.
                mesAtual--;
            }
            return (anoAtual.ToString() + "a " + mesAtual.ToString()) + "m";
        }
        /// <summary>
        /// Opens a new patient store on every click and rebinds the grid to the patients matching
        /// the typed name.
        /// </summary>
        private void btnOkPesquisar_Click(object sender, EventArgs e)
        {
            PacientesZALLELOR pstpaci = new PacientesZALLELOR(((Configuracoes)ConfigDS.ativo).CaminhoDados + "\\Paciente");
            this.grdPesqPaci.DataSource = pstpaci.listaPorNome(this.txtPesquisa.Text);
            this.grdPesqPaci.Refresh();
        }
        #region Eventos do grdPesqPaci ToolTip
        /// <summary>
        /// Shows a patient's picture as a tooltip when an image file exists for that patient's ID;
        /// cells without a value, or patients without a file, get no tooltip.
        /// </summary>
        private void ShowScreenTipForCell(GridDataCellElement cell)
        {
            if (cell.Value != null)
            {
                Paciente pac = (Paciente)cell.RowInfo.DataBoundItem;
#pragma warning disable
                if (System.IO.File.Exists(ConfigDS.ativo.CaminhoImagem(pac.ID.ToString())))
#pragma warning restore
                {
                    var screenTip = new RadOffice2007ScreenTipElement();
                    screenTip.CaptionLabel.Margin = new System.Windows.Forms.Padding(3);
#pragma warning disable
                    System.Drawing.Image img = System.Drawing.Image.FromFile(ConfigDS.ativo.CaminhoImagem(pac.ID.ToString()));
#pragma warning restore
                    // The tooltip keeps only a 70x100 thumbnail, so the full image is disposed
                    // right after; Image.FromFile keeps the file locked until its image is
                    // disposed.
                    screenTip.MainTextLabel.Image = img.GetThumbnailImage(70, 100, null, new IntPtr());
                    img.Dispose();
                    screenTip.MainTextLabel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                    screenTip.CaptionLabel.Text = pac.NOME;
                    screenTip.EnableCustomSize = true;
                    screenTip.MainTextLabel.Text = String.Empty;
                    cell.ScreenTip = screenTip;
                }
            }
        }
        /// <summary>
        /// Only data cells get a tooltip; header and other grid elements are passed over by the
        /// cast.
        /// </summary>
        private void grdPesqPaci_ScreenTipNeeded(object sender, ScreenTipNeededEventArgs e)
        {
            GridDataCellElement cell = e.Item as GridDataCellElement;
            if (cell != null)
            {
                ShowScreenTipForCell(cell);
            }
        }
        #endregion
        /// <summary>
        /// Reuses an open frmPaciente instead of opening a second one; a new form is owned by this
        /// window.
        /// </summary>
        private void btnCadastrar_Click(object sender, EventArgs e)
        {
            foreach (Form frmAberto in Application.OpenForms)
            {
                if (frmAberto.Name == "frmPaciente")
                {
                    frmAberto.Activate();
                    return;
                }
            }
            frmPaciente frm = new frmPaciente();
            frm.Show(this);
        }

       


        /// <summary>
        /// Opens the selected patient for editing. An already open frmPaciente is reused and
        /// refilled through Popular, so any unsaved edits there are replaced. With no selection
        /// nothing happens.
        /// </summary>
        private void btnEditar_Click(object sender, EventArgs e)
        {

            if (this.grdPesqPaci.SelectedRows.Count != 0)
            {
                Paciente pac = ((Paciente)this.grdPesqPaci.SelectedRows[0].DataBoundItem);
                foreach (Form frmAberto in Application.OpenForms)
                {
                    if (frmAberto.Name == "frmPaciente")
                    {
                        frmAberto.Activate();
                        ((frmPaciente)frmAberto).Popular(pac);

                        return;
                    }
                }
                frmPaciente frm = new frmPaciente();
                frm.Popular(pac);
                frm.Show(this);

            }


        }

        /// <summary>
        /// Asks whether the patient already exists. Yes switches to the Pacientes tab so the user
        /// can pick the patient there. No switches to the same tab and opens a blank frmPaciente in
        /// new-laudo mode.
        /// </summary>
        private void btnNovoLaudo_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Este paciente ja é cadastrado?", "DigitalS", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Each control in the tab strip is cast to DockWindow, so only dock windows may be
                // placed in documentTabStrip1.
                foreach (var doc in this.documentTabStrip1.Controls)
                {
                    if (((Telerik.WinControls.UI.Docking.DockWindow)doc).Name == "docPaciente")
                    {
                        ((Telerik.WinControls.UI.Docking.DockWindow)doc).Select();
                        return;
                    }
                }

            }
            else
            {
                foreach (var doc in this.documentTabStrip1.Controls)
                {
                    if (((Telerik.WinControls.UI.Docking.DockWindow)doc).Name == "docPaciente")
                    {
                        ((Telerik.WinControls.UI.Docking.DockWindow)doc).Select();
                        break;

                    }
                }
                // If a frmPaciente is already open it is only brought forward; IniciaLaudo is not
                // called on it, so it keeps whatever mode it was opened in.
                foreach (Form frmAberto in Application.OpenForms)
                {
                    if (frmAberto.Name == "frmPaciente")
                    {
                        frmAberto.Activate();

                        return;
                    }
                }
                frmPaciente frm = new frmPaciente();
                frm.IniciaLaudo();
                frm.Show(this);
            }
        }

        /// <summary>
        /// Rebinds the patient grid to the result of getItem for the given ID.
        /// </summary>
        public void ListaPaciente(int id)
        {
            this.grdPesqPaci.DataSource = this.zallelorPaci.getItem(id);
        }

        /// <summary>
        /// Opens the selected atendimento in frmDigitalS after closing any open one, so unlike a
        /// double click it always reopens, even for the same record.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {

            foreach (Form frmAberto in Application.OpenForms)
            {
                if (frmAberto.Name == "frmDigitalS")
                {
                    frmAberto.Close();
                    break;
                }
            }

            if (!fotonx)
            {
                if (this.grdAtendArquivo.SelectedRows.Count != 0)
                {
                    // File-mode rows are PacientesData Atendimento objects, but
                    // frmDigitalS.PegaRegistro takes a LaudosData Atendimento_Agendamento, so a
                    // fresh one is built and the display fields are copied over.
                    PacientesData.quabetro.Atendimento pac = ((PacientesData.quabetro.Atendimento)this.grdAtendArquivo.SelectedRows[0].DataBoundItem);
                    LaudosData.quabetro.Atendimento_Agendamento aa = new LaudosData.quabetro.Atendimento_Agendamento();
                    AtendimentoAgendamentoZALLELOR aapst = new AtendimentoAgendamentoZALLELOR();
                    aa.Atendimento1 = new LaudosData.quabetro.Atendimento();
                    aa.Atendimento1.Paciente1 = new LaudosData.quabetro.Paciente();
                    aa.Atendimento1.Indicacao1 = new LaudosData.quabetro.Indicacao();
                    aa.SEQATEND = pac.ID;
                    aa.Atendimento1.Paciente1.NOME = pac.Paciente.NOME;
                    aa.Atendimento1.Paciente1.SEXO = pac.Paciente.SEXO;
                    aa.Atendimento1.Indicacao1.NOME = pac.Indicacao.NOME;
                    aa.Atendimento1.Paciente1.DATANASC = pac.Paciente.DATANASC;
                    aa.DATAATEND = pac.DATAATEND;
                    aa.Atendimento1.IDADE = pac.IDADE;
                    frmDigitalS frm = new frmDigitalS();
                    frm.PegaRegistro(aa);
                    frm.Show();
                }
            }
            else
            {
                if (this.grdAtendimento.SelectedRows.Count != 0)
                {
                    LaudosData.quabetro.Atendimento_Agendamento aa = ((LaudosData.quabetro.Atendimento_Agendamento)this.grdAtendimento.SelectedRows[0].DataBoundItem);
                    frmDigitalS frm = new frmDigitalS();
                    frm.PegaRegistro(aa);
                    frm.Show();
                }
            }

        }

        /// <summary>
        /// Creates and saves a new atendimento for the selected patient, then opens it in
        /// frmDigitalS. Any open frmDigitalS is closed first.
        /// </summary>
        private void btnInicio_Click(object sender, EventArgs e)
        {
            foreach (Form frmAberto in Application.OpenForms)
            {
                if (frmAberto.Name == "frmDigitalS")
                {
                    frmAberto.Close();
                    break;
                }
            }
            if (this.grdPesqPaci.SelectedRows.Count != 0)
            {
                // The controller's store is fetched again so the next ID is worked out from its
                // current contents.
                this.zallelorAtendArq = DigitalSCTR.controlador.AtendimentoZALLELOR;
                PacientesData.quabetro.Paciente pac = ((PacientesData.quabetro.Paciente)this.grdPesqPaci.SelectedRows[0].DataBoundItem);

                PacientesData.quabetro.Atendimento atent = new Atendimento();
                LaudosData.quabetro.Atendimento_Agendamento atenta = new LaudosData.quabetro.Atendimento_Agendamento();
                AtendimentoAgendamentoZALLELOR atenpsta = new AtendimentoAgendamentoZALLELOR();
                try
                {
                    // Next ID is the highest stored ID plus one, for example IDs 3 and 7 give 8.
                    // On an empty store Max throws, and the catch starts at 1.
                    atent.ID = this.zallelorAtendArq.listar().Max(p => p.ID) + 1 ;
                }
                catch (Exception ex)
                {
                    atent.ID = 1;
                }

                try
                {
                    atent.Paciente.ID = pac.ID;
                    atent.Paciente.NOME = pac.NOME;
                    atent.Paciente.SEXO = pac.SEXO;
                    // NOME_INDI is an unbound column filled by grdPesqPaci_CreateRow; an empty
                    // cell gives an empty indication name.
                    atent.Indicacao.NOME = this.grdPesqPaci.SelectedRows[0].Cells["NOME_INDI"].Value?.ToString() ?? "";
                    atent.Paciente.DATANASC = pac.DATANASC;
                    atent.DATAATEND = DateTime.Now;
                    // DATANASC is read with .Value, so a patient without a birth date throws here,
                    // before Salvar, and nothing is saved; the error only reaches the log.
                    atent.IDADE = calculaIdade(pac.DATANASC.Value);
                    this.zallelorAtendArq.Salvar(atent);
                    // The saved record is mirrored into an Atendimento_Agendamento with the new ID
                    // as SEQATEND, because that is the type frmDigitalS takes.
                    atenta.Atendimento1 = new LaudosData.quabetro.Atendimento();
                    atenta.Atendimento1.Paciente1 = new LaudosData.quabetro.Paciente();
                    atenta.Atendimento1.Indicacao1 = new LaudosData.quabetro.Indicacao();
                    atenta.SEQATEND = atent.ID;
                    atenta.Atendimento1.Paciente1.ID = atent.Paciente.ID;
                    atenta.Atendimento1.Paciente1.NOME = atent.Paciente.NOME;
                    atenta.Atendimento1.Paciente1.SEXO = atent.Paciente.SEXO;
                    atenta.Atendimento1.Indicacao1.NOME = atent.Indicacao.NOME;
                    atenta.Atendimento1.Paciente1.DATANASC = atent.Paciente.DATANASC;
                    atenta.DATAATEND = atent.DATAATEND;
                    atenta.Atendimento1.IDADE = atent.IDADE;

                    frmDigitalS frm = new frmDigitalS();
                    frm.PegaRegistro(atenta);
                    frm.Show(this);

                }
                catch (Exception ex)
                {
                    ArqLog.GeraLog(System.Windows.Forms.Application.ProductName, "log", ex);
                }
            }
        }

        /// <summary>
        /// Selected rows are painted light grey in all three gradient colours. Other rows have
        /// their local BackColor reset, since the grid reuses row elements while scrolling and a
        /// reused element would otherwise stay grey.
        /// </summary>
        private void grdAtendimento_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            if (e.RowElement.IsSelected)
            {
                e.RowElement.BackColor = Color.LightGray;
                e.RowElement.BackColor2 = Color.LightGray;
                e.RowElement.BackColor3 = Color.LightGray;
            }
            else
            {
                e.RowElement.ResetValue(LightVisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            }
        }

        private void dateAtendFim_ValueChanged(object sender, EventArgs e)
        {           
            if (fotonx)
            {
                LaudosData.ZALLELOR.AtendimentoAgendamentoZALLELOR zallelorAtendAgend = new LaudosData.ZALLELOR.AtendimentoAgendamentoZALLELOR();
                this.grdAtendimento.DataSource = zallelorAtendAgend.ListaLaudo(this.dateAtendInicio.Value, this.dateAtendFim.Value, this.comboConcluido.SelectedIndex);
                this.grdAtendimento.Refresh();
            }
            else
            {
                // File mode always lists through the controller's shared store, so it sees
                // whatever that store currently holds.
                PacientesData.ZALLELOR.AtendimentoZALLELOR pstatend = DigitalSCTR.controlador.AtendimentoZALLELOR;
                this.grdAtendArquivo.DataSource = pstatend.ListaLaudo(dateAtendInicio.Value, dateAtendFim.Value);
                this.grdAtendArquivo.Refresh();
            }            

        }

        /// <summary>
        /// Same reload as the end-date handler, for changes of the start date; AtualizaAtendimentos
        /// also calls it with null arguments to refresh the FotonX list.
        /// </summary>
        private void dateAtendInicio_ValueChanged(object sender, EventArgs e)
        {
            if (fotonx)
            {
                LaudosData.ZALLELOR.AtendimentoAgendamentoZALLELOR zallelorAtendAgend = new LaudosData.ZALLELOR.AtendimentoAgendamentoZALLELOR();
                this.grdAtendimento.DataSource = zallelorAtendAgend.ListaLaudo(this.dateAtendInicio.Value, this.dateAtendFim.Value, this.comboConcluido.SelectedIndex);
                this.grdAtendimento.Refresh();
            }
            else
            {
                PacientesData.ZALLELOR.AtendimentoZALLELOR pstatend = DigitalSCTR.controlador.AtendimentoZALLELOR;
                this.grdAtendArquivo.DataSource = pstatend.ListaLaudo(dateAtendInicio.Value, dateAtendFim.Value);
                this.grdAtendArquivo.Refresh();
            }
        }

        /// <summary>
        /// Applies the status filter to the FotonX list. The combo is only made visible in FotonX
        /// mode, so this handler does not check fotonx.
        /// </summary>
        private void comboConcluido_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            AtendimentoAgendamentoZALLELOR zallelorAtendAgend = new AtendimentoAgendamentoZALLELOR();
            this.grdAtendimento.DataSource = zallelorAtendAgend.ListaLaudo(this.dateAtendInicio.Value, this.dateAtendFim.Value, this.comboConcluido.SelectedIndex);
            this.grdAtendimento.Refresh();
        }

        /// <summary>
        /// Reuses an open frmConfig instead of opening a second one.
        /// </summary>
        private void btnConfig_Click(object sender, EventArgs e)
        {
            foreach (Form frmAberto in Application.OpenForms)
            {
                if (frmAberto.Name == "frmConfig")
                {
                    frmAberto.Activate();
                    return;
                }
            }
            frmConfig frm = new frmConfig();
            frm.Show(this);
        }

        /// <summary>
        /// Reuses an open frmUsuario; the button is only enabled outside FotonX mode, but the
        /// Cadastros menu item calls this too.
        /// </summary>
        private void btnUsuario_Click(object sender, EventArgs e)
        {
            foreach (Form frmaberto in Application.OpenForms)
            {
                if (frmaberto.Name == "frmUsuario")
                {
                    frmaberto.Activate();
                    return;
                }
            }
            frmUsuario frm = new frmUsuario();
            frm.Show(this);
        }

        /// <summary>
        /// Search by the typed text, or by the date range when the box is empty. When the text
        /// starts with a digit and exactly one row comes back, that row is opened at once, as if it
        /// had been double-clicked.
        /// </summary>
        public void btnPesquiAtend_Click(object sender, EventArgs e)
        {
            if (this.txtPesquiAtend.Text != "")
            {
                if (fotonx)
                {
                    AtendimentoAgendamentoZALLELOR aapst = new AtendimentoAgendamentoZALLELOR();
                    this.grdAtendimento.DataSource = aapst.PesquisaCodigoPaciente(this.txtPesquiAtend.Text);
                    // A first character that is a digit treats the text as a code; "123" with a
                    // single match goes straight to frmDigitalS, while a name search always just
                    // lists.
                    if (Char.IsDigit(this.txtPesquiAtend.Text[0]) && grdAtendimento.Rows.Count == 1) { this.grdAtendimento_CellDoubleClick(null, null); }
                }
                else
                {
                    AtendimentoZALLELOR ateprat = DigitalSCTR.controlador.AtendimentoZALLELOR;
                    this.grdAtendArquivo.DataSource = ateprat.PesquisaCodigoPaciente(this.txtPesquiAtend.Text);
                    if (Char.IsDigit(txtPesquiAtend.Text[0]) && grdAtendArquivo.Rows.Count == 1) { this.grdAtendArquivo_CellDoubleClick(null, null); }
                }
                
                
            }
            else
            {
                if (fotonx)
                {
                    AtendimentoAgendamentoZALLELOR zallelorAtendAgend = new AtendimentoAgendamentoZALLELOR();
                    // The empty-search reload matches the date handlers, including the status
                    // filter.
                    this.grdAtendimento.DataSource = zallelorAtendAgend.ListaLaudo(this.dateAtendInicio.Value, this.dateAtendFim.Value, this.comboConcluido.SelectedIndex);
                }
                else
                {
                    // With an empty search in file mode, the list is read through a new
                    // AtendimentoZALLELOR on the Atendimento data folder, not through the controller's
                    // shared instance.
                    AtendimentoZALLELOR zallelorAtend = new AtendimentoZALLELOR(((Configuracoes)ConfigDS.ativo).CaminhoDados + "\\Atendimento");
                    this.grdAtendArquivo.DataSource = zallelorAtend.ListaLaudo(this.dateAtendInicio.Value, this.dateAtendFim.Value);
                }
                
            }
        }

        /// <summary>
        /// Builds an Atendimento_Agendamento from the selected file-mode row, copying the patient
        /// and indication keys as well as the display fields, and opens it in frmDigitalS. Also
        /// called with null arguments from the search button.
        /// </summary>
        private void grdAtendArquivo_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (this.grdAtendArquivo.SelectedRows.Count != 0)
            {
                PacientesData.quabetro.Atendimento pac = ((PacientesData.quabetro.Atendimento)this.grdAtendArquivo.SelectedRows[0].DataBoundItem);
                LaudosData.quabetro.Atendimento_Agendamento aa = new LaudosData.quabetro.Atendimento_Agendamento();
                AtendimentoAgendamentoZALLELOR aapst = new AtendimentoAgendamentoZALLELOR();
                aa.Atendimento1 = new LaudosData.quabetro.Atendimento();
                aa.Atendimento1.PACIENTE = pac.PACIENTE;
                aa.Atendimento1.Paciente1 = new LaudosData.quabetro.Paciente();
                aa.Atendimento1.Indicacao1 = new LaudosData.quabetro.Indicacao();
                aa.Atendimento1.INDICACAO = pac.INDICACAO;
                aa.SEQATEND = pac.ID;
                aa.Atendimento1.Paciente1.NOME = pac.Paciente.NOME;
                aa.Atendimento1.Paciente1.SEXO = pac.Paciente.SEXO;
                aa.Atendimento1.Indicacao1.NOME = pac.Indicacao.NOME;
                aa.Atendimento1.Paciente1.DATANASC = pac.Paciente.DATANASC;
                aa.DATAATEND = pac.DATAATEND;
                aa.Atendimento1.IDADE = pac.IDADE;

                foreach (Form frmAberto in Application.OpenForms)
                {
                    if (frmAberto.Name == "frmDigitalS")
                    {
                        // The same record already open is only shown again; another record's
                        // window is closed, and the loop stops because closing changes
                        // Application.OpenForms.
                        if (((frmDigitalS)frmAberto).getRegistro().SEQATEND == pac.ID) { frmAberto.Show(); return; }
                        else { frmAberto.Close(); break; }
                        
                    }
                }
                frmDigitalS frm = new frmDigitalS();
                frm.PegaRegistro(aa);
                frm.Show();

                
            }
        }


        /// <summary>
        /// Fills the unbound NOME_INDI column while rows are created. When DENTISTA holds a number,
        /// it is looked up as an indication, for example DENTISTA 12 shows getItem(12).NOME. A new
        /// store is opened for every such row, and a non-numeric value makes int.Parse throw.
        /// </summary>
        private void grdPesqPaci_CreateRow(object sender, GridViewCreateRowEventArgs e)
        {
            if ((e.RowInfo.Cells["DENTISTA"].Value?.ToString() ?? "") != "")
            {
                IndicacaoZALLELOR pstindica = new IndicacaoZALLELOR(((Configuracoes)ConfigDS.ativo).CaminhoDados + "\\Indicacao");
                int seqindica = int.Parse(e.RowInfo.Cells["DENTISTA"].Value?.ToString() ?? "");
                e.RowInfo.Cells["NOME_INDI"].Value = pstindica.getItem(seqindica).NOME;

            }
        }

        /// <summary>
        /// Keeps the given string in listaTransf, replacing any earlier value.
        /// </summary>
        public void SetaListaTrans(String lista)
        {
            this.listaTransf = lista;
        }

        private void grdAtendArquivo_SelectionChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Public refresh of the atendimento list. It reads FonteDados from the config rather than
        /// the fotonx field.
        /// </summary>
        public void AtualizaAtendimentos()
        {
            if (ConfigDS.ativo.FonteDados == "FotonX")
            {
                dateAtendInicio_ValueChanged(null, null);
            }
            else
            {
                // In file mode the controller reloads its data first, so the list below reflects
                // changes saved by other windows.
                DigitalSCTR.controlador.AtualizarTudo();
                AtendimentoZALLELOR pstatend = DigitalSCTR.controlador.AtendimentoZALLELOR;
                this.grdAtendArquivo.DataSource = pstatend.ListaLaudo(this.dateAtendInicio.Value, this.dateAtendFim.Value);
                this.grdAtendArquivo.Refresh();
            }

            
        }

        /// <summary>
        /// Called by the print control with each new preview image. The previous image is disposed
        /// before the swap so its resources are freed; the picture box then holds the new one until
        /// the next call.
        /// </summary>
        private void dwImpressao_atualizarImagem(Image img)
        {
            if (picFilme.Image != null)
            {
                picFilme.Image.Dispose();
            }
            picFilme.Image = img;
        }

        /// <summary>
        /// Opens a new equipment window on every click, with no single-instance check and no owner.
        /// </summary>
        private void btnAparelhos_Click(object sender, EventArgs e)
        {
            frmAparelho frm = new frmAparelho();
            frm.Show();
        }

        /// <summary>
        /// Stretches both atendimento grids to end 10 pixels short of the side panel and the bottom
        /// panel, and fits the side panel's height the same way. For example, pnlAtendi.Left 960
        /// and grid Left 6 give a width of 944, and panel1.Top 479 with a grid Top of 115 gives a
        /// height of 354. Any exception is swallowed so resizing cannot stop the form.
        /// </summary>
        private void frmPrincipal_Resize(object sender, EventArgs e)
        {
            try
            {
                grdAtendimento.Width = pnlAtendi.Left - grdAtendimento.Left - 10;
                grdAtendimento.Height = panel1.Top - grdAtendimento.Top - 10;
                pnlAtendi.Height = panel1.Top - pnlAtendi.Top - 10;
                grdAtendArquivo.Width = pnlAtendi.Left - grdAtendArquivo.Left - 10;
                grdAtendArquivo.Height = panel1.Top - grdAtendArquivo.Top - 10;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the printer list on the Impressoras folder under PastaComum.
        /// </summary>
        private void btnImpressoras_Click(object sender, EventArgs e)
        {
            frmDry frm = new frmDry(((Configuracoes)ConfigDS.ativo).PastaComum +"\\Impressoras");
            frm.Show(this);
        }

        /// <summary>
        /// The form is shown and DoEvents lets it paint before listar runs, since listar then runs
        /// on the UI thread.
        /// </summary>
        private void btnImportarProtocolos_Click(object sender, EventArgs e)
        {
            frmBaixarProtocolos frmProt = new frmBaixarProtocolos();
            frmProt.Show(this);
            Application.DoEvents();
            frmProt.listar();
        }

        /// <summary>
        /// Opens a new protocol-group window on every click; the Cadastros menu item shares this
        /// handler.
        /// </summary>
        private void btnGrupoProt_Click(object sender, EventArgs e)
        {
            frmGrupoProtocolo form = new frmGrupoProtocolo();
            form.Show();
        }

        /// <summary>
        /// The three menu items below bring their tab to the front of the dock.
        /// </summary>
        private void atendimentosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.docAtendimento.EnsureVisible();
        }

        private void pacientesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.docPaciente.EnsureVisible();
        }

        private void impressãoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.docImprimir.EnsureVisible();
        }

        private void sairToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Asks with a translated message, using the built-in text when the key has no translation,
        /// and only on Yes starts the update with the first argument set to true.
        /// </summary>
        private void verificarAtualizaçõesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(((Configuracoes)ConfigDS.ativo).Traducao.Traduzir("msg.BaixarBeta", "Baixar atualização?"), "Digital S", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Funcoes.atualizarSoftware(true, (Configuracoes)ConfigDS.ativo);
            }
        }

        /// <summary>
        /// A user close ends the whole application, so any helper windows still open go with it.
        /// </summary>
        private void frmPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Sends a check request built from the active licence and app version and returns the
        /// decrypted reply, or an empty string on any failure.
        /// </summary>
        private async Task<string> RequestData()
        {
            string saiReal;
            String idValidar = " ";
            try
            {
                idValidar = " ";
                // Without an active licence the text sent holds only the version part.
                if (((Configuracoes)ConfigDS.ativo).LicencaAtiva != null) 
                { 
                    idValidar = idValidar + ((Configuracoes)ConfigDS.ativo).LicencaAtiva.Id.ToString() + " - " + ((Configuracoes)ConfigDS.ativo).LicencaAtiva.RazaoSocial + " "; 
                }
                // The text grows to " <Id> - <RazaoSocial>  v<VersaoAPP>", leading space included.
                idValidar = idValidar + " v"+((Configuracoes)ConfigDS.ativo).VersaoAPP;
            }
            catch (Exception ex)
            {
            }
            try
            {
                // Ampersands are replaced with spaces because "&" would split the query string
                // that the URL is built into.
                idValidar = idValidar.Replace("&", " ");
                String url = Funcoes.getURLValidar(idValidar);
                WebClient clientSai = new WebClient();
                // "&sai=1" is appended to the URL from Funcoes.getURLValidar, and the downloaded
                // text goes through Criptografia.DecryptCDT before it is returned.
                saiReal = Criptografia.DecryptCDT(await clientSai.DownloadStringTaskAsync(url + "&sai=1"));
            }
            catch (Exception)
            {
                saiReal = "";
            }
            return saiReal;
        }

    }
}
