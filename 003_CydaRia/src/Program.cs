/*
 * Picks one of three startup modes from the command-line arguments. A sample mode opens one of two
 * forms and exits. A direct mode loads one attendance record from a semicolon-separated file and
 * opens the report form for it. The normal mode shows a splash screen, downloads folders, checks
 * the license, asks for logon and opens the main window. All modes except the sample one share the
 * configuration object ConfigCDT.ativo, which is adjusted before any form reads it, and a failed
 * license check ends startup.
 */
using GalteVan;
using GalteVan.ZALLELOR;
using PelraRex;
using CydaRia;
using CydaRia.ctr;
using LaudosData;
using LaudosData.quabetro;
using LaudosData.ZALLELOR;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;



namespace CydaRia
{

    static class Program
    {

        /// <summary>
        // Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Index 0 holds the executable path, so user arguments start at index 1; each branch
            // checks Length before indexing.
            var CommandLineArgs = Environment.GetCommandLineArgs();

            // Sample mode needs two user arguments and returns before the update check, logging or
            // configuration setup. "cdtamostra perfil" opens the profile form, and any other
            // second word opens the other sample form.
            if (CommandLineArgs.Length > 2 && CommandLineArgs[1] == "cdtamostra")
            {
                if (CommandLineArgs[2] == "perfil")
                {
                    frmAmostraPerfil janela = new frmAmostraPerfil();
                    Application.Run(janela);
                }
                else
                {
                    frmAmostraPan janela = new frmAmostraPan();
                    Application.Run(janela);
                }
                return;
            }

            Funcoes.getGalteVanUpdate();
            ArqLog.preparaLog();



            // The same application id is passed to both license checks below.
            int idApp = 10;

            // -- O parametro /cfg serve para alterar a secao do cydaria.ini para o SL
            if (CommandLineArgs.Length > 2 && CommandLineArgs[1].ToLower() == "/cfg")
            {
                ((Configuracoes)ConfigCDT.ativo).Secao = CommandLineArgs[2];
                ConfigCDT.ativo.setConfigApp();
            }

            ((Configuracoes)ConfigCDT.ativo).CriarPastas();

            // CurrentDeployment throws when the app was not started through ClickOnce, so the
            // catch falls back to the assembly product version.
            try
            {
                ((Configuracoes)ConfigCDT.ativo).VersaoAPP = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
            }
            catch (Exception ex)
            {
                ((Configuracoes)ConfigCDT.ativo).VersaoAPP = Application.ProductVersion;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            TORTEZASplash splash = null;

            // Direct mode is selected by either of two fixed first-argument values. Its whole body
            // sits in one try, so any exception shows a message and startup ends.
            if (CommandLineArgs.Length > 1 && (CommandLineArgs[1] == "evoldx@2018" || CommandLineArgs[1] == "direto"))
            {
                try
                {

                    BaseDadosZALLELOR bd = new BaseDadosZALLELOR();
                    // A blank bitmap is passed where normal mode passes the splash background
                    // image.
                    var img = new Bitmap(100, 100);

                    if (!((Configuracoes)ConfigCDT.ativo).GerenciaLicencas(idApp, (Configuracoes)ConfigCDT.ativo, bd, img, false)) // Gerencia o preenchimento das licencas
                    {
                        ArqLog.GeraLog(Application.ProductName, "log", "GerenciaLicencas Falhou em Program.cs");
                        return;
                    }

                    // The file needs at least three fields, or the indexing throws into the outer
                    // catch. For "123;R1;C:/x/paci.xml", cod is "123", rel is "R1" and pasta is
                    // "C:\x\", keeping the trailing separator that the lic.xml concatenation
                    // relies on.
                    string[] str = System.IO.File.ReadAllText(Funcoes.pastaCDT + "CydaRia\\evolRel.dat").Split(';');

                    string cod = str[0];
                    string rel = str[1];
                    string pasta = str[2].Replace("paci.xml", "").Replace("/", "\\");
                    // The dictionary must contain "Codigo" holding an integer, or the lookup or
                    // conversion throws.
                    Dictionary<string, string> ret = Funcoes.getDicionario(str[2]);
                    int Codigo = Convert.ToInt32(ret["Codigo"]);

                    ArrayOfDicionario dicionarios = null;

                    // Cloud mode applies only when paci.xml.new exists in the patient folder and
                    // reports itself as evolCloud.
                    string arqCloud = System.IO.Path.Combine(pasta, "paci.xml.new");
                    if (System.IO.File.Exists(arqCloud))
                    {
                        dicionarios = ArrayOfDicionario.Carregar(arqCloud);

                        if (dicionarios.isEvolCloud())
                        {
                            if (!dicionarios.compatibilidadeEvolCloud())
                                throw new Exception("Caminho incompatível com evolCloud.\r\n" + pasta);

                            string arqConfig = Funcoes.pastaCDT + "CydaRia.ini";
                            // The cloud ini is copied from the current ini only the first time;
                            // later runs reuse the existing copy.
                            string _arqCloud = arqConfig.Replace(".ini", "_cloud.ini");
                            if (!System.IO.File.Exists(_arqCloud)) 
                                System.IO.File.Copy(arqConfig, _arqCloud);                                

                            // The code is padded to six digits and its first three name the image
                            // subfolder, so 4521 becomes "004521" and then "004".
                            string CodPasta = Codigo.ToString("000000").Substring(0, 3);
                            // The image root is two levels above the patient folder: "C:\a\b\c\"
                            // gives "C:\a", and then "C:\a\img".
                            string dirImgCloud = new System.IO.DirectoryInfo(pasta).Parent.Parent.FullName;
                            dirImgCloud = System.IO.Path.Combine(dirImgCloud, "img");

                            
                            if (!System.IO.Directory.Exists(System.IO.Path.Combine(dirImgCloud, CodPasta)))
                                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(dirImgCloud, CodPasta));

                            // Each clinic id gets its own .dot file, copied once from the current
                            // one.
                            string DotCloud = System.IO.Path.Combine(((Configuracoes)ConfigCDT.ativo).CaminhoDados, "dx" + dicionarios.dicionario.idClinica.ToString() + ".dot");
                            if(!System.IO.File.Exists(DotCloud))
                                System.IO.File.Copy(ConfigCDT.ativo.CaminhoDot, DotCloud);
                             
                                
                            // The cloud ini is loaded first and the paths and flag are set
                            // afterwards, so the load cannot overwrite them; Salvar then persists
                            // them.
                            ConfigCDT.ativo.Carregar(_arqCloud);
                            ((Configuracoes)ConfigCDT.ativo).CaminhoImagens = dirImgCloud;
                            ConfigCDT.ativo.CaminhoDot = DotCloud;
                            ConfigCDT.ativo.ModoEvolCloud = true;

                            ConfigCDT.ativo.Salvar();

                        }

                    }


                    Atendimento_Agendamento registro = new Atendimento_Agendamento();

                    // With the file data source, the patient is looked up by code and created from
                    // the parsed dictionary when absent.
                    if (ConfigCDT.ativo.FonteDados == "Arquivo" && (str[2] ?? "") != "")
                    {
                        var atendimentos = DiagXCTR.controlador.AtendimentoZALLELOR;
                        var p = atendimentos.PesquisaCodigoPaciente(cod).FirstOrDefault();
                        if (p == null)
                        {
                            try
                            {
                                p = new PacientesData.quabetro.Atendimento();
                                p.setDicionario(ret);
                                atendimentos.Salvar(p);
                            }
                            catch (Exception e)
                            {
                                // A conversion failure is logged and ends startup without opening
                                // the report.
                                ArqLog.GeraLog(Application.ProductName, "log", e.StackTrace);
                                MessageBox.Show("Erro ao converter dados de atendimento. \r\nVerifique o log!");
                                return;
                            }

                        }

                        // The nested objects are created first because the assignments below write
                        // into them.
                        registro.Atendimento1 = new LaudosData.quabetro.Atendimento();
                        registro.Atendimento1.Paciente1 = new LaudosData.quabetro.Paciente();
                        registro.Atendimento1.Indicacao1 = new LaudosData.quabetro.Indicacao();

                        registro.SEQATEND = p.ID;
                        registro.Atendimento1.Paciente1.NOME = p.Paciente.NOME;
                        registro.Atendimento1.Paciente1.SEXO = p.Paciente.SEXO;
                        registro.Atendimento1.Indicacao1.NOME = p.Indicacao.NOME;
                        registro.Atendimento1.Paciente1.DATANASC = p.Paciente.DATANASC;
                        registro.DATAATEND = p.DATAATEND;
                        registro.Atendimento1.IDADE = p.IDADE;

                    }
                    else
                    {
                        // Other data sources look the record up by code; a null result is handled
                        // just below.
                        registro = new AtendimentoAgendamentoZALLELOR().getStringItem(cod);
                    }


                    if (registro == null)
                    {
                        MessageBox.Show("Atendimento não encontrado: " + cod, "CydaRia");
                        return;
                    }

                    ((Configuracoes)ConfigCDT.ativo).PastaAvulsa = pasta;

                    // The license is read from lic.xml inside the patient folder.
                    Configuracoes.ativo.LicencaAtiva = Funcoes.getLicenca(((Configuracoes)ConfigCDT.ativo).PastaAvulsa + "lic.xml");

                    frmLaudo laudo = new frmLaudo();
                    laudo.SetaRegistro(registro);

                    // A non-empty second field makes the report return to the calling program when
                    // it is finished.
                    if ((rel ?? "") != "") //Se foi acessado por outro programa, colocar para retornar ao finalizar laudo.
                        laudo.setEvolRel(rel);

                    // Clinic id, name and uid are passed only when cloud mode was set up above.
                    if (dicionarios != null && ConfigCDT.ativo.ModoEvolCloud)
                    {
                        laudo.SetaIdClinica(dicionarios.dicionario.idClinica.ToString() ?? "");
                        laudo.SetaNomeClinica(dicionarios.dicionario.clinica, "");
                        laudo.SetaUid(dicionarios.dicionario.uuid);
                    }

                    Application.Run(laudo);

                }
                catch (Exception e)
                {
                    MessageBox.Show("Erro ao carregar atendimento: " + e.Message, "CydaRia");
                }

                return;
            }

            frmPrincipal principal = null;

            try
            {

                // The splash labels are moved by fixed offsets to fit the background image.
                splash = new TORTEZASplash();
                var img = Properties.Resources.splash1;

                splash.setImagemFundo(img, System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath));
                splash.setTamanho(img.Width, img.Height);
                splash.BackgroundImageLayout = ImageLayout.Stretch;

                splash.TextoVersao.Location = new Point(splash.TextoVersao.Location.X + 140, splash.TextoVersao.Location.Y + 280);
                splash.TextoRegistro.Width = splash.TextoRegistro.Width / 2;
                splash.TextoRegistro.Left = splash.TextoRegistro.Left + 580;
                splash.TextoRegistro.Top = splash.TextoRegistro.Top - 50;
                splash.desativaTimer();

                splash.Show();

                // Para Acessar o frmConfig, segure SHIFT e clique no icone que executa o app
                if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                {
                    var fConfig = new frmConfig();
                    fConfig.ShowDialog();
                }

                try
                {
                    // DoEvents lets the splash paint before the blocking downloads; only the
                    // Runtime download, into the executable's folder, passes true.
                    Application.DoEvents();
                    Funcoes.baixarPasta(((Configuracoes)ConfigCDT.ativo).PrefixoAPP, ((Configuracoes)ConfigCDT.ativo).CaminhoDados, splash.lblMensagem, false);
                    Funcoes.baixarPasta("PastaComum", ((Configuracoes)ConfigCDT.ativo).PastaComum, splash.lblMensagem, false);
                    Funcoes.baixarPasta("Runtime", Path.GetDirectoryName(Application.ExecutablePath), splash.lblMensagem, true);

                    // The query value comes from the clock. On day 10 of month 3 at 14:20:05, ext
                    // = 10+14+20+5 = 49, which is below 100 and becomes 251. Then n = Year + 36 +
                    // 300 − 251 = Year + 85, and n and ext are concatenated with a fixed suffix.
                    var dtnow = DateTime.Now;
                    var n = (dtnow.Year + dtnow.Month * 12 + dtnow.Day * 30);
                    int ext = dtnow.Day + dtnow.Hour + dtnow.Minute + dtnow.Second;
                    if (ext < 100) ext = 300 - ext;
                    if (ext > 300) ext = ext / 2;

                    n = n - ext;

                    String url = String.Format("http://gd.example/app/p/getAnalise.aspx?s={0}{1}{2}", n, ext, "0293");
                    var client = new WebClient();
                    client.DownloadFile(url, ConfigCDT.ativo.CaminhoCheckList + "\\CheckList.xml");

                }
                catch (Exception e)
                {
                    // Download failures are only logged, and startup continues.
                    ArqLog.GeraLog(Application.ProductName, "log", e);
                }

                // The main form is built inside the outer try, so a construction error shows the
                // message and closes the splash.
                principal = new frmPrincipal();
            }
            catch (Exception e)
            {
                ArqLog.GeraLog(Application.ProductName, "log", e.StackTrace);
                //Grava o LOG
                MessageBox.Show("Erro ao iniciar: " + e.Message, "CydaRia");
                if (splash != null) splash.Close();
                return;
            }
            try
            {
                BaseDadosZALLELOR bd = new BaseDadosZALLELOR();

                // A false result ends startup after logging, with no message shown.
                if (!((Configuracoes)ConfigCDT.ativo).GerenciaLicencas(idApp, (Configuracoes)ConfigCDT.ativo, (GalteVan.ZALLELOR.IBaseDadosZALLELOR)bd, splash.BackgroundImage, false)) // Gerencia o preenchimento das licencas
                {
                    ArqLog.GeraLog(Application.ProductName, "log", "GerenciaLicencas Falhou em Program.cs");
                    return;
                }
            }
            catch (Exception e)
            {
                // On an exception the registration file is deleted before the message is shown.
                System.IO.File.Delete(((Configuracoes)ConfigCDT.ativo).ArqRegistro);
                MessageBox.Show("Erro ao validar licença: " + e.Message + "\nEntre em contato com a Lumasoft.");
                return;
            }


            // The update check runs only after the license has passed.
            Funcoes.verificaAtualizacaoApp(ConfigCDT.ativo, true);


            var login = new frmLogon();

            // The splash is closed before the debug shortcut or the logon dialog appears.
            if (splash != null) splash.Close();


            // Debug "S" skips logon and opens the report form for a fixed patient code.
            if (ConfigCDT.ativo.Debug == "S")
            {
                Atendimento_Agendamento atAg = new AtendimentoAgendamentoZALLELOR().PesquisaCodigoPaciente("2").FirstOrDefault();

                frmLaudo laudo = new frmLaudo();
                laudo.SetaRegistro(atAg);

                Application.Run(laudo);
                return;
            }

            // The main window runs only when logon returns OK; if logon changed data, the
            // attendance list is refreshed first.
            if (login.ShowDialog() == DialogResult.OK)
            {
                if (login.alterouDados)
                {
                    Application.DoEvents();
                    //Atualiza lista de atendimentos
                    principal.btnPesquiAtend_Click(null, null);
                }

                Application.Run(principal);

            }
        }

    }
}
