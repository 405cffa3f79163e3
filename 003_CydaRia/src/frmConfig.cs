/*
 * Edits the program's settings through the shared ConfigCDT.ativo object and runs the maintenance
 * actions offered by the form. The constructor fills the lists first (printers, groups, data
 * sources) and then copies every stored setting into its control. btnOk_Click copies the controls
 * back into the same object and calls Salvar only when the common folder exists. The other
 * handlers each do one job: fill a path box from a file or folder dialog, read server presets from
 * an INI file, create or restore a backup, check for ClickOnce updates, validate a Central
 * Diagnóstico login against a web service, or copy AutoText entries between Word templates.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LaudosData;
using GalteVan;
using Telerik.WinControls.UI;
using LaudosData.ZALLELOR;
using CentralExamesOnlineData.BLL;
using CentralExamesOnlineData.DAL;
using BaseDadosZALLELOR = LaudosData.ZALLELOR.BaseDadosZALLELOR;
using System.IO;
using System.Linq;
using System.Security.Principal;

namespace CydaRia
{
    public partial class frmConfig : Form
    {
        /// <summary>
        /// This is the live ConfigCDT.ativo instance, not a copy, so every assignment in
        /// btnOk_Click changes the settings that the rest of the program reads, even before Salvar
        /// runs.
        /// </summary>
        LaudosData.ConfigCDT cfg = ConfigCDT.ativo;
        /// <summary>
        /// Credential object that btnValidaCdiag_Click passes on every validaLoginZenneNor call.
        /// The constructor fills it in.
        /// </summary>
        br.com.zennenorClienteZALLELOR.SegurancaClientes credencial = new br.com.zennenorClienteZALLELOR.SegurancaClientes();

        public frmConfig()
        {
            InitializeComponent();

            credencial.Usuario = "<usuario>";
            credencial.Senha = "<senha>";

            // Index 0 selects the X-ray group folder. The tomography list below uses index 1 and
            // is loaded only when groups are kept per folder, so cmbGrupoTomo otherwise keeps the
            // disabled state set in the designer.
            GrupoDescricaoZALLELOR g = new GrupoDescricaoZALLELOR(ConfigCDT.ativo.getCaminhoGrupoAtual(0));

            cmbGrupoRx.DisplayMember = "Nome";
            cmbGrupoRx.ValueMember = "Id";
            // DataSource is set after DisplayMember and ValueMember, and before SelectedValue is
            // assigned further down. A stored group Id can only be selected once the list exists.
            cmbGrupoRx.DataSource = g.listar();

            if (cfg.GrupoPorPasta)
            {
                g = new GrupoDescricaoZALLELOR(ConfigCDT.ativo.getCaminhoGrupoAtual(1));
                cmbGrupoTomo.DisplayMember = "Nome";
                cmbGrupoTomo.ValueMember = "Id";
                cmbGrupoTomo.DataSource = g.listar();
                cmbGrupoTomo.Enabled = true;
            }

            // Printers are added as items whose Value equals their name, so assigning
            // cfg.ImpressoraPadrao to SelectedValue later matches by name. A printer that is no
            // longer installed matches nothing.
            foreach(string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                RadListDataItem radItem = new RadListDataItem();
                radItem.Text = printer;
                radItem.Value = printer;
                cmbImpressora.Items.Add(radItem);
            }           

            // The designer items have text only. Copying Text into Value lets the saved FonteDados
            // string, for example "FotonX", select its item through SelectedValue and be read back
            // the same way in btnOk_Click.
            foreach (var item in cmbFonteDados.Items)           
            {
                item.Value = item.Text;
            }

            cmbImpressora.SelectedValue = cfg.ImpressoraPadrao;
            txtPastaComum.Text = cfg.PastaComum;
            txtCaminhoDados.Text = cfg.CaminhoDados;
            txtCaminhoDicom.Text = cfg.CaminhoDicom;
            txtCaminhoImg.Text = cfg.CaminhoImagens;
            txtCaminhoOdonto.Text = cfg.CaminhoOdontograma;
            txtServerIB.Text = cfg.ServerIB;
            txtBaseFx.Text = cfg.BaseFX;
            txtCaminhoCursor.Text = cfg.CaminhoCursor;
            txtCaminhoDesc.Text = cfg.CaminhoDescricao;
            txtCaminhoDot.Text = cfg.CaminhoDot;
            txtCarimbo.Text = cfg.CaminhoCarimbo;
            cmbFonteDados.SelectedValue = cfg.FonteDados;
            // An empty stored group falls back to Id 1. Any other value must be numeric, because
            // Convert.ToInt32 throws on text such as "abc" and the form would then fail to open.
            cmbGrupoRx.SelectedValue = (cfg.GrupoPadraoRx != "") ? Convert.ToInt32(cfg.GrupoPadraoRx) : 1;

            // Flags are stored as "S"/"N" strings, but the two defaults differ. These checks need
            // exactly "S" to tick the box. LaudoPersonalizado, CortarImagemDoc and AbrePainel are
            // ticked unless the value is exactly "N", so an empty or missing value ticks them.
            if (cfg.NumeradoTeclado == "S")
                ckbNumeradoTeclado.Checked = true;
            else
                ckbNumeradoTeclado.Checked = false;
            
            if (cfg.LaudoPersonalizado == "N")
                ckbLaudoPersonalizado.Checked = false;
            else
                ckbLaudoPersonalizado.Checked = true;

            if (cfg.ImagemSincronizada == "S")
                ckbImgSincro.Checked = true;
            else
                ckbImgSincro.Checked = false;

            if (cfg.InclinarAutomatico == "S")
                ckbInclinarAuto.Checked = true;
            else
                ckbInclinarAuto.Checked = false;


            if (cfg.CriarPdfAutomatico == "S")
                ckbPdfAuto.Checked = true;
            else
                ckbPdfAuto.Checked = false;

            if (cfg.CortarImagemDoc == "N")
                ckbCortarOdonto.Checked = false;
            else
                ckbCortarOdonto.Checked = true;

            cmbOrdem.Text = cfg.OrdemDentes;
            
            if (cfg.AbrePainel == "N")
                ckbAbrePainel.Checked = false;
            else
                ckbAbrePainel.Checked = true;

            ckbAbreAuto.Checked = cfg.AbreAuto;
            ckbModoCurso.Checked = cfg.ModoCurso;

            // Zoom values are stored as integers and shown as the matching list text. A stored 125
            // selects "125%". Only the eighteen percentages in the designer list from 400 down to
            // 10 can match.
            cmbZodonto.SelectedItem = cfg.ZoomOdonto.ToString() + "%";
            cmbZpan.SelectedItem = cfg.ZoomPan.ToString() + "%";
            cmbZtomo.SelectedItem = cfg.ZoomTomo.ToString() + "%";
            cmbZgaleria.SelectedItem = cfg.ZoomGaleria.ToString() + "%";

            ckbSelecionarControl.Checked = cfg.SelecionarComControl;
            ckbMonitorar.Checked = cfg.MonitorarPasta;
            ckbGrupoPasta.Checked = cfg.GrupoPorPasta;
            if (cfg.GrupoPorPasta)
                cmbGrupoTomo.SelectedValue = (cfg.GrupoPadraoTomo != "") ? Convert.ToInt32(cfg.GrupoPadraoTomo) : 1;

            ckbDescricaoDupla.Checked = cfg.DescricaoDupla;

            txtCaminhoImp.Text = cfg.CaminhoImpressao;

            txtPrefixoEvol.Text = cfg.PrefixoPadraoPesquisaEvol;
            ckbAudio.Checked = cfg.TocarAudioRegiao;
            // The designer sets no Minimum or Maximum, so the NumericUpDown keeps its default
            // range of 0 to 100. A stored interval outside that range makes this assignment throw.
            nudTempo.Value = cfg.IntervaloAudio;

            // Only the first web user stored in the common folder is shown. If one exists, the
            // real password is never loaded: the box shows a fixed mask and validation is
            // disabled, so a second login cannot be entered from this form.
            UsuarioWeb u = new UsuarioWebBLL(cfg.PastaComum).listar().FirstOrDefault();

            if (u != null)
            {
                txtLoginCdiag.Text = u.Login;
                txtSenhaCdiag.Text = "********";
                btnValidaCdiag.Enabled = false;
                lblMsgCdiag.Visible = true;
                lblMsgCdiag.ForeColor = Color.Green;
                lblMsgCdiag.Text = "Usuario autenticado!";
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            bool trocouUsuario = false;

            // The comparison runs before cfg.CaminhoDados is overwritten below. Moving it after
            // the assignments would make the data-folder question further down never appear.
            if (cfg.CaminhoDados != txtCaminhoDados.Text) {
                trocouUsuario = true;
            }

            // This keeps the previous printer when nothing is selected, for example when the saved
            // printer was not found among the installed ones.
            if (cmbImpressora.SelectedItem != null) cfg.ImpressoraPadrao = cmbImpressora.SelectedItem.Text;
            cfg.CaminhoDados = txtCaminhoDados.Text;
            cfg.CaminhoDicom = txtCaminhoDicom.Text;
            cfg.CaminhoImagens = txtCaminhoImg.Text;
            cfg.CaminhoOdontograma = txtCaminhoOdonto.Text;
            cfg.ServerIB = txtServerIB.Text;
            cfg.BaseFX = txtBaseFx.Text;
            cfg.CaminhoCursor = txtCaminhoCursor.Text;
            cfg.CaminhoDescricao = txtCaminhoDesc.Text;
            cfg.CaminhoDot = txtCaminhoDot.Text;
            cfg.CaminhoCarimbo = txtCarimbo.Text;
            // A missing selection is saved as an empty string rather than null.
            cfg.FonteDados = cmbFonteDados.SelectedValue?.ToString() ?? "";
            cfg.GrupoPadraoRx = cmbGrupoRx.SelectedValue?.ToString() ?? "";

            if (ckbNumeradoTeclado.Checked) 
                cfg.NumeradoTeclado = "S";
            else
                cfg.NumeradoTeclado = "N";

            if (ckbLaudoPersonalizado.Checked)
                cfg.LaudoPersonalizado = "S";
            else
                cfg.LaudoPersonalizado = "N";

            if (ckbImgSincro.Checked)
                cfg.ImagemSincronizada = "S";
            else
                cfg.ImagemSincronizada = "N";

            if (ckbInclinarAuto.Checked)
                cfg.InclinarAutomatico = "S";
            else
                cfg.InclinarAutomatico = "N";

            if (ckbPdfAuto.Checked)
                cfg.CriarPdfAutomatico = "S";
            else
                cfg.CriarPdfAutomatico = "N";

            if (ckbCortarOdonto.Checked)
                cfg.CortarImagemDoc = "S";
            else
                cfg.CortarImagemDoc = "N";
            
            cfg.OrdemDentes = cmbOrdem.Text;
            
            if (ckbAbrePainel.Checked)
                cfg.AbrePainel = "S";
            else
                cfg.AbrePainel = "N";

            cfg.GrupoPorPasta = ckbGrupoPasta.Checked;
            
            // The tomography group is written only while per-folder groups are on. Turning the
            // option off keeps the previously stored group.
            if (cfg.GrupoPorPasta)
                cfg.GrupoPadraoTomo = cmbGrupoTomo.SelectedValue?.ToString() ?? "";

            cfg.DescricaoDupla = ckbDescricaoDupla.Checked;

            cfg.AbreAuto = ckbAbreAuto.Checked;

            cfg.ModoCurso = ckbModoCurso.Checked;

            // Strips the percent sign from the list text and parses the rest, so "175%" is saved
            // as 175. This mirrors the formatting done in the constructor.
            cfg.ZoomOdonto = int.Parse(cmbZodonto.Text.Replace("%", ""));
            cfg.ZoomPan = int.Parse(cmbZpan.Text.Replace("%", ""));
            cfg.ZoomTomo = int.Parse(cmbZtomo.Text.Replace("%", ""));
            cfg.ZoomGaleria = int.Parse(cmbZgaleria.Text.Replace("%", ""));

            cfg.IntervaloAudio = Convert.ToInt32(nudTempo.Value);
                        
            cfg.SelecionarComControl = ckbSelecionarControl.Checked;
            cfg.MonitorarPasta = ckbMonitorar.Checked;
            // The typed common folder is stored here. The data-folder question below can still
            // replace it before the existence check.
            cfg.PastaComum = txtPastaComum.Text;
            cfg.CaminhoImpressao = txtCaminhoImp.Text;
            cfg.PrefixoPadraoPesquisaEvol = txtPrefixoEvol.Text;
            cfg.TocarAudioRegiao = ckbAudio.Checked;
            
            try
            {
                // Only asked when the data folder changed. A Yes replaces every "CydaRia" in the
                // data path, so "C:\CDT\CydaRia" gives "C:\CDT\PastaComum". This overrides the value
                // typed in txtPastaComum.
                if (trocouUsuario) {
                    var result = MessageBox.Show("Utilizar o login da Central Diagnóstico desta pasta?", "CydaRia", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes) {
                        cfg.PastaComum = cfg.CaminhoDados.Replace("CydaRia", "PastaComum");                        
                    }
                }
            }
            catch (Exception) { }

            // All fields of the shared configuration are already changed at this point. When the
            // folder is missing, only Salvar and Close are skipped: the user sees the message, the
            // form stays open, and the in-memory values remain changed.
            if (!Directory.Exists(cfg.PastaComum)) {
                MessageBox.Show("A Pasta Comum não foi localizada!");
            }
            else {
                cfg.Salvar();

                this.Close();
            }
        }

        /// <summary>
        /// This handler is wired to the "Criar Backup" button. The file goes to the bk subfolder of
        /// the data path, named as the app prefix followed by a timestamp of the form dd-MM-yyyy
        /// HH-mm. Dashes are used because slashes and colons cannot appear in a file name, and the
        /// minute is the finest unit.
        /// </summary>
        private void label9_Click(object sender, EventArgs e)
        {
            try
            {
                BaseDadosZALLELOR b = new BaseDadosZALLELOR();
                b.Compactar(ConfigCDT.ativo.CaminhoDados + "\\bk\\" + GalteVan.Configuracoes.ativo.PrefixoAPP + DateTime.Now.ToString("dd-MM-yyyy HH-mm") + ".bkp");
                MessageBox.Show("Backup criado com sucesso!", "Backup Laudos");
            }
            catch
            {
                MessageBox.Show("Erro ao criar arquivo de backup!", "Backup Laudos");
            }

        }

        private void btnLicenca_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user answers Yes.
            if (MessageBox.Show("Atualizar dados de licença?", "Licença do Laudos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                GalteVan.Configuracoes.ativo.AtualizaLicenca();
            }
        }

        /// <summary>
        /// The ShowDialog result is ignored. Cancelling leaves SelectedPath empty, so the box keeps
        /// its text. The same pattern is used by every folder-picking handler in this form.
        /// </summary>
        private void btnDados_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowDialog();

            if (fbd.SelectedPath != "")
                txtCaminhoDados.Text = fbd.SelectedPath;
        }

        private void btnImg_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowDialog();

            if (fbd.SelectedPath != "")
                txtCaminhoImg.Text = fbd.SelectedPath;
        }

        private void btnCaminhoOdonto_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowDialog();

            if (fbd.SelectedPath != "")
                txtCaminhoOdonto.Text = fbd.SelectedPath;
        }

        /// <summary>
        /// For file pickers, cancelling leaves FileName empty, so the box keeps its current value.
        /// </summary>
        private void btnBase_Click(object sender, EventArgs e)
        {
            OpenFileDialog fbd = new OpenFileDialog();
            fbd.ShowDialog();

            if (fbd.FileName != "")
                txtBaseFx.Text = fbd.FileName;
        }

        private void btnCaminhoCursor_Click(object sender, EventArgs e)
        {
            OpenFileDialog fbd = new OpenFileDialog();
            fbd.ShowDialog();

            if (fbd.FileName != "")
                txtCaminhoCursor.Text = fbd.FileName;
        }

        /// <summary>
        /// The dialog starts in the same bk folder that label9_Click writes to and lists only .bkp
        /// files. Any error raised while restoring is shown as a single generic message.
        /// </summary>
        private void btnRestaurar_Click(object sender, EventArgs e)
        {
            try
            {
                BaseDadosZALLELOR b = new BaseDadosZALLELOR();
                OpenFileDialog fbd = new OpenFileDialog();
                fbd.InitialDirectory = ConfigCDT.ativo.CaminhoDados + "\\bk";
                fbd.Filter = "backup|*.bkp";
                fbd.FilterIndex = 0;
                fbd.ShowDialog();

                if (fbd.FileName != "")
                {
                    b.setaArquivo(fbd.FileName);
                    b.RestaurarBK();
                    MessageBox.Show("Backup restaurado com sucesso!", "Backup Laudos");
                }
            }
            catch
            {
                MessageBox.Show("Erro ao restaurar backup!", "Backup Laudos");
            }
        }

        /// <summary>
        /// Both FotonX preset buttons share this handler. The sender decides which section of
        /// ConfigCDT.ini to read: "server1" for the first button, "Server2" for the second. The
        /// third argument of each read is the text used when the key is missing. Only the server,
        /// base and image boxes change, and nothing is saved until OK.
        /// </summary>
        private void btnDoFotonX_Click(object sender, EventArgs e)
        {            
            string c = "server1";

            if (sender.Equals(btnServer2))
                c = "Server2";

            IniFile i = new IniFile(Funcoes.pastaCDT + "ConfigCDT.ini");
            
            txtServerIB.Text = i.LerString(c, "Server", "server");
            txtBaseFx.Text = i.LerString(c, "Base", "c:/usr/dados/interbase/fotonx.gdb");
            txtCaminhoImg.Text = i.LerString(c, "Imagens", "c:\\cdt\\imagens");
        }

        /// <summary>
        /// Runs the ClickOnce update check synchronously and does nothing when the application was
        /// not network-deployed. Each of the three failure types shows its own message and returns
        /// before info is used.
        /// </summary>
        private void InstallUpdateSyncWithInfo()
        {
            System.Deployment.Application.UpdateCheckInfo info = null;

            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                System.Deployment.Application.ApplicationDeployment ad =
                    System.Deployment.Application.ApplicationDeployment.CurrentDeployment;

                try
                {
                    info = ad.CheckForDetailedUpdate();

                }
                catch (System.Deployment.Application.DeploymentDownloadException dde)
                {
                    MessageBox.Show("A nova versão não está disponível agora. \n\nVerifique sua conexão da rede ou internet, Ou tente mais tarde. Erro: " + dde.Message);
                    return;
                }
                catch (System.Deployment.Application.InvalidDeploymentException ide)
                {
                    MessageBox.Show("Impossivel verificar nova versão da aplicação. O Instalador está corrompido. Por favor, redistribua a aplicação e tente novamente. Erro: " + ide.Message);
                    return;
                }
                catch (InvalidOperationException ioe)
                {
                    MessageBox.Show("Esta aplicação não pode ser atualizada. Indisponível. Erro: " + ioe.Message);
                    return;
                }

                if (info.UpdateAvailable)
                {
                    bool forcarAtualizacao = true;


                    // An optional update asks first. A required update (the current version is
                    // below MinimumRequiredVersion) only informs the user and then installs
                    // anyway.
                    if (!info.IsUpdateRequired)
                    {

                        DialogResult dr =
                           MessageBox.Show("Atualização disponível. Deseja atualizar agora?", "Atualização disponível", MessageBoxButtons.OKCancel);

                        if (!(DialogResult.OK == dr))
                        {
                            forcarAtualizacao = false;
                        }

                    }
                    else
                    {
                        MessageBox.Show("A aplicação detectou uma atualização obrigatória da sua versão para a versão " + info.MinimumRequiredVersion.ToString() + ". A aplicação irá instalar a atualização e reinicar.", "Atualização disponível", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    }

                    // Indicates that the update process should be initiated immediately.
                    if (forcarAtualizacao)
                    {
                        try
                        {
                            ad.Update();
                            MessageBox.Show("A aplicação foi atualizada, e precisa reinciar agora.");
                            // Restart is called only after a successful Update, so the new version
                            // is started.
                            System.Windows.Forms.Application.Restart();

                        }
                        catch (System.Deployment.Application.DeploymentDownloadException dde)
                        {
                            MessageBox.Show("Impossível instalar a versão mais nova da aplicação. \n\nVerifique sua conexão, ou tente mais tarde. Erro: " + dde);
                            return;
                        }
                    }
                }
            }
        }

        private void btnAtualizacao_Click(object sender, EventArgs e)
        {
            // Delegates to the synchronous ClickOnce check above.
            InstallUpdateSyncWithInfo();
        }

        private void btnCaminhoDesc_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowDialog();

            if (fbd.SelectedPath != "")
                txtCaminhoDesc.Text = fbd.SelectedPath;
        }

        private void btnValidaCdiag_Click(object sender, EventArgs e)
        {
            // Both boxes must be non-empty before the web service is called.
            if (txtLoginCdiag.Text != "" && txtSenhaCdiag.Text != "")
            {
                br.com.zennenorClienteZALLELOR.wsClientesZALLELORSoapClient ws = new br.com.zennenorClienteZALLELOR.wsClientesZALLELORSoapClient();
                // A null result means the service rejected the login. A non-null result carries
                // the Id that is stored with the user.
                var c = ws.validaLoginZenneNor(credencial, txtLoginCdiag.Text, txtSenhaCdiag.Text);

                if (c != null)
                {
                    // The user is saved under cfg.PastaComum, the value last loaded or saved. A
                    // folder typed in txtPastaComum but not yet confirmed with OK is not used
                    // here.
                    UsuarioWebBLL usuarioWebBLL = new UsuarioWebBLL(cfg.PastaComum);
                    UsuarioWeb usuarioWeb = new CentralExamesOnlineData.DAL.UsuarioWeb();

                    usuarioWeb.Login = txtLoginCdiag.Text;
                    usuarioWeb.Senha = txtSenhaCdiag.Text;
                    usuarioWeb.Id = c.Id;

                    usuarioWebBLL.Salvar(usuarioWeb);

                    lblMsgCdiag.Visible = true;
                    lblMsgCdiag.ForeColor = Color.Green;
                    lblMsgCdiag.Text = "Usuario autenticado!";
                    btnValidaCdiag.Enabled = false;

                }
                else
                {
                    lblMsgCdiag.Visible = true;
                    lblMsgCdiag.ForeColor = Color.Red;
                    lblMsgCdiag.Text = "Erro ao autenticar com o servidor!\n Verifique seu login e senha.";
                    // Both boxes are cleared after a rejected login, so the user has to type the
                    // login and password again.
                    txtLoginCdiag.Text = "";
                    txtSenhaCdiag.Text = "";
                }
            }
            else
            {
                lblMsgCdiag.Visible = true;
                lblMsgCdiag.ForeColor = Color.Red;
                lblMsgCdiag.Text = "Preencha todos os campos!";
            }
        }

        private void btnAtualizacaoBeta_Click(object sender, EventArgs e)
        {
            ConfigCDT c = ConfigCDT.ativo;

            // Hands the shared configuration to the shared update routine. The result is not
            // checked here.
            GalteVan.Funcoes.atualizarSoftware(true, c);

        }

        private void frmConfig_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Alt+F8 reaches this handler even when a child
            // control has focus. It opens the executable's folder: "C:\App\CydaRia.exe" becomes
            // "C:\App".
            if (e.Alt && e.KeyCode == Keys.F8)
                System.Diagnostics.Process.Start(Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf('\\')));
        }

        private void btnCaminhoDot_Click(object sender, EventArgs e)
        {
            OpenFileDialog fbd = new OpenFileDialog();
            fbd.ShowDialog();

            if (fbd.FileName != "")
                txtCaminhoDot.Text = fbd.FileName;
        }

        private void btnCarimbo_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowDialog();

            if (fbd.SelectedPath != "")
                txtCarimbo.Text = fbd.SelectedPath;
        }

        /// <summary>
        /// The chosen images are written straight to ConfigCDT.ativo, not to a form control. The
        /// value is therefore in place even if the form is later cancelled. A cancel or an empty
        /// selection leaves the setting as it was.
        /// </summary>
        private void btnImgPadrao_Click(object sender, EventArgs e)
        {
            frmEscolherImagens f = new frmEscolherImagens();
            f.ShowDialog();

            if (f.DialogResult == DialogResult.Cancel || f.ImagensSelecionadas == "")
            {
            }
            else
                ConfigCDT.ativo.ImagensPadrao = f.ImagensSelecionadas;
        }

        private void btnCaminhoImporta_Click(object sender, EventArgs e)
        {
            OpenFileDialog fbd = new OpenFileDialog();
            fbd.ShowDialog();

            if (fbd.FileName != "")
                txtCaminhoImportar.Text = fbd.FileName;

        }

        private void btnImportarAutoTexto_Click(object sender, EventArgs e)
        {
            // The extension test only sets the label colour. It does not stop the import.
            string t = txtCaminhoImportar.Text.ToLower();

            if (!t.EndsWith(".dot") || !t.EndsWith(".dotx"))
                lblImport.ForeColor = Color.Black;


            lblImport.Visible = true;
            pBar.Visible = true;

            #region Declara objetos Word

            object oMissing = System.Reflection.Missing.Value;
            object readOnly = false;
            // Two separate Word instances are started, one per template, so each has its own
            // ActiveDocument and Selection. Both are closed in the finally block.
            Microsoft.Office.Interop.Word.Application oWordA =
                new Microsoft.Office.Interop.Word.Application();
            Microsoft.Office.Interop.Word.Application oWordB =
                new Microsoft.Office.Interop.Word.Application();
            #endregion

            try
            {
                Microsoft.Office.Interop.Word.Documents oDocsA = oWordA.Documents;

                // The target is the saved CaminhoDot from the configuration, not the txtCaminhoDot
                // box. A path chosen but not yet saved with OK is not the one imported into.
                object tplB = ConfigCDT.ativo.CaminhoDot;

                oDocsA.Open(ref tplB, ref oMissing,
                 ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                 ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                 ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);

                Microsoft.Office.Interop.Word.Documents oDocsB = oWordB.Documents;

                object tplImporta = txtCaminhoImportar.Text;

                oDocsB.Open(ref tplImporta, ref oMissing, ref oMissing,
                 ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                 ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                 ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);


                Microsoft.Office.Interop.Word.Template templA =
                    oWordA.ActiveDocument.get_AttachedTemplate();
                Microsoft.Office.Interop.Word.Template templB =
                    oWordB.ActiveDocument.get_AttachedTemplate();


                // Each entry is staged as plain text in this range of document A before being
                // stored as a building block. Only the entry's Value text is carried over.
                Microsoft.Office.Interop.Word.Range oRangeA = oWordA.Selection.Range;

                #region Copia os AutoTextos
                int i = 0;
                // p is the number of entries per percent, with a minimum of 1. With 250 entries p
                // is 2, and the bar moves at every second entry: the entry at index 100 gives 50%.
                // With 40 entries p becomes 1 and the bar advances one point per entry.
                int p = templB.AutoTextEntries.Count / 100;
                if (p == 0) p = 1;
                           
                // Lets the label and progress bar made visible above paint before the loop
                // occupies the UI thread.
                Application.DoEvents();

                foreach (Microsoft.Office.Interop.Word.AutoTextEntry oAutoTextA in
                    templB.AutoTextEntries)
                {
                    oRangeA.Text = oAutoTextA.Value;
                    // Each entry is added to A's attached template as an AutoText building block
                    // in the "General" category, under its original name.
                    templA.BuildingBlockEntries.Add(oAutoTextA.Name,
                        Microsoft.Office.Interop.Word.WdBuildingBlockTypes.wdTypeAutoText, "General",
                        oRangeA, ref oMissing, Microsoft.Office.Interop.Word.WdDocPartInsertOptions.wdInsertContent);

                    if (i % p == 0) {
                        if ((i / p) > 100) continue;

                        pBar.Value = (i / p);
                        lblImport.Text = "Importando... " + pBar.Value.ToString() + "%";
                    }

                    i++;
                }
                // Clears the staging range so the imported texts do not remain in document A's
                // body.
                oRangeA.Text = "";
                #endregion

                #region Salva o template
                oWordA.ActiveDocument.Characters.Last.Select();
                // Only template A is saved. The documents themselves are closed without saving in
                // the finally block.
                templA.Save();
                lblImport.ForeColor = Color.Green;
                pBar.Value = 100;
                lblImport.Text = "Importado com sucesso!";
                #endregion
            }
            catch (Exception ex)
            {
                lblImport.ForeColor = Color.Red;
                lblImport.Text = "Erro ao importar: " + ex.Message;
            }
            finally
            {
                // The block runs on both success and failure. The first Close argument, false,
                // tells Word not to save the document. Each instance is then quit whether or not a
                // document was open.
                if (oWordA.Documents.Count > 0)
                    ((Microsoft.Office.Interop.Word._Document)oWordA.ActiveDocument).Close(ref readOnly, ref oMissing, ref oMissing);
                ((Microsoft.Office.Interop.Word._Application)oWordA.Application).Quit(ref oMissing, ref oMissing, ref oMissing);

                if (oWordB.Documents.Count > 0)
                    ((Microsoft.Office.Interop.Word._Document)oWordB.ActiveDocument).Close(ref readOnly, ref oMissing, ref oMissing);
                ((Microsoft.Office.Interop.Word._Application)oWordB.Application).Quit(ref oMissing, ref oMissing, ref oMissing);
            }

            // Forcing a collection and waiting for finalizers releases the COM references to both
            // Word instances once this handler ends.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        private void btnAtualizarArquivos_Click(object sender, EventArgs e)
        {
            // The marker file in the data folder is removed before the folder download starts.
            // File.Delete raises no error when the file does not exist.
            File.Delete(ConfigCDT.ativo.CaminhoDados + "\\dataDownload.txt");
            Funcoes.baixarPasta(Configuracoes.ativo.PrefixoAPP, ConfigCDT.ativo.CaminhoDados, null, false);
        }

        /// <summary>
        /// Fills the DICOM folder box. As elsewhere, the path is saved only when OK is pressed.
        /// </summary>
        private void btnDicom_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowDialog();

            if (fbd.SelectedPath != "")
                txtCaminhoDicom.Text = fbd.SelectedPath;
        }

        /// <summary>
        /// Fills the print folder box, following the same cancel rule as the other folder pickers.
        /// </summary>
        private void btnCaminhoImp_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowDialog();

            if (fbd.SelectedPath != "")
                txtCaminhoImp.Text = fbd.SelectedPath;
        }
    }
}
