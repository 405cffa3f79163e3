/*
 * Adapts a shared consultation screen, consultaFrm from the SOController base, to this
 * application. The constructor loads the active configuration, images and icon, subscribes local
 * handlers to the screen's selection events and registers configuration and context menu entries.
 * Every added entry routes to MenuInterno_Click, which picks an action by the clicked item's Name.
 * Choosing an appointment opens its exam form, reusing an open one when it already shows that
 * appointment.
 */
using frmUsuario = CydaRia.frmUsuario;
using GalteVan;
using LaudosData;
using LaudosData.quabetro;
using LaudosData.ZALLELOR;
using SOGUI;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DigitalS
{
    public class AppGuiController : SOController
    {
        #region Construtor

        public AppGuiController(int appID)
        {
            setParameters(appID, LaudosData.ConfigCDT.ativo, DigitalSData.ConfigDS.ativo);
            carregaImagens(DigitalS.Properties.Resources.ResourceManager);
            // The icon is taken from the executing assembly's file, so the window shows the same
            // icon as the executable.
            Instancia.Icone = Icon.ExtractAssociatedIcon(Assembly.GetExecutingAssembly().Location);

            // Copies the active configuration's data source name onto the shared instance.
            Instancia.FonteDados = DigitalSData.ConfigDS.ativo.FonteDados;
            //Associa os métodos de acesso a tela principal (parte do SOGUI) e métodos locais

            consultaFrm.AtendimentoSelecionado_Click += Frmprinc_AtendimentoSelecionado_Click;
            consultaFrm.ConfigSelecionado_Click += ConsultaFrm_ConfigSelecionado_Click;
            consultaFrm.LinhaSelecionada_Click += ConsultaFrm_LinhaSelecionada_Click;



            //Funções locais no Menu
            addMenu("mnuPacientes", "Pacientes", frmConsulta.TipoMenu.mnuConfig);
            // The first argument becomes the ToolStripItem Name that MenuInterno_Click compares
            // against, so renaming an entry means changing both places.
            addMenu("mnuImpressoras", "Impressoras", frmConsulta.TipoMenu.mnuConfig);
            addMenu("mnuUsuarios", "Usuários", frmConsulta.TipoMenu.mnuConfig);
            addMenu("mnuAparelhos", "Aparelhos", frmConsulta.TipoMenu.mnuConfig);
            addMenu("mnuGrupos", "Grupos de Protocolo", frmConsulta.TipoMenu.mnuConfig);

            addMenu("mnuGerarPDF", "GerarPDF", frmConsulta.TipoMenu.mnuContext);
            addMenu("mnuImprimir", "Imprimir", frmConsulta.TipoMenu.mnuContext);
            addMenu("mnuVisualizar", "Visualizar", frmConsulta.TipoMenu.mnuContext);
            // An empty name with text "-" adds a separator line between context menu groups.
            addMenu("", "-", frmConsulta.TipoMenu.mnuContext);
            addMenu("mnuPainel", "Painel de Imagens", frmConsulta.TipoMenu.mnuContext);
            addMenu("mnuCriarProcesso", "Criar Processo", frmConsulta.TipoMenu.mnuContext);
            addMenu("mnuLiberarLaudo", "Liberar Laudo", frmConsulta.TipoMenu.mnuContext);
            addMenu("", "-", frmConsulta.TipoMenu.mnuContext);
            addMenu("mnuBaixarImagens", "Baixar Imagens SO", frmConsulta.TipoMenu.mnuContext);
            addMenu("mnuEnviarImagens", "Enviar Imagens SO", frmConsulta.TipoMenu.mnuContext);

        }



        #endregion

        private void ConsultaFrm_LinhaSelecionada_Click(int SeqAtend, Atendimento_Agendamento Agendamento)
        {
            // ToString("000000") pads to six digits before cutting the first three, e.g. 1234
            // gives "001234" and "001".
            string sManga = SeqAtend.ToString("000000").Substring(0, 3);
            string sAtendimento = SeqAtend.ToString("000000");
         }
        #region "Funções executas pelo clique no menu"
        private void addMenu(string nome, string texto, frmConsulta.TipoMenu tp)
        {
            // Every entry shares one click handler, so behaviour is chosen at click time rather
            // than by separate delegates.
            consultaFrm.addMenu(tp, nome, texto, MenuInterno_Click);
        }
        private void MenuInterno_Click(object sender, EventArgs e)
        {
            // Dispatch uses an exact, case-sensitive match on the item Name given to addMenu.
            string sNomeMenu = ((ToolStripItem)sender).Name;
            if (sNomeMenu == "mnuUsuarios")
                new frmUsuario().Show(consultaFrm);

            else if (sNomeMenu == "mnuPacientes")
                new frmPaciente().Show(consultaFrm);

            else if (sNomeMenu == "mnuGerarPDF")
                new frmUsuario().Show(consultaFrm);

            else if (sNomeMenu == "mnuImprimir")
                new frmUsuario().Show(consultaFrm);

            else if (sNomeMenu == "mnuVisualizar")
                new frmUsuario().Show(consultaFrm);


            else if (sNomeMenu == "mnuGrupos")
                new frmGrupoProtocolo().Show(consultaFrm);

            else if (sNomeMenu == "mnuAparelhos")
                new frmAparelho().Show(consultaFrm);

            else if (sNomeMenu == "mnuImpressoras")
            {
                    // The printers folder is built by appending "\Impressoras" to the configured
                    // common folder path.
                    frmDry impressoras = new frmDry((DigitalSData.ConfigDS.ativo).PastaComum + "\\Impressoras");
                    impressoras.Show(consultaFrm);
            }
            else if (sNomeMenu == "mnuBaixarImagens")
                consultaFrm.execSincronizarImagens(consultaFrm.seqAtend, 1);

            else if (sNomeMenu == "mnuEnviarImagens")
                consultaFrm.execSincronizarImagens(consultaFrm.seqAtend, 2);

        }
        #endregion       
        #region "Eventos do Form FrmPrinc, executar as opções selecionadas pelos usuários"


        private void ConsultaFrm_ConfigSelecionado_Click()
        {
            // Opens the configuration form modally, blocking the main screen until it is closed.
            new frmConfig().ShowDialog();
        }


        /// <summary>
        ///  Abre a tela de exame do atendimento selecionado, reaproveitando a que já estiver aberta para ele
        /// </summary>
        /// <param name="SeqAtend"></param>
        /// <param name="agd"></param>
        private void Frmprinc_AtendimentoSelecionado_Click(int SeqAtend, Atendimento_Agendamento agd)
        {
            Atendimento_Agendamento reg = null;
            // With no appointment passed in, the record is loaded by sequence number instead.
            if (agd == null)
            {
                AtendimentoAgendamentoZALLELOR item;
                // When the data source is "Arquivo", the reader receives the configured data path
                // and source name; otherwise its parameterless constructor is used.
                if (DigitalSData.ConfigDS.ativo.FonteDados == "Arquivo")
                    item = new AtendimentoAgendamentoZALLELOR(DigitalSData.ConfigDS.ativo.CaminhoDados, DigitalSData.ConfigDS.ativo.FonteDados);
                else
                    item = new AtendimentoAgendamentoZALLELOR();
                reg = item.getItem(SeqAtend);
            }
            else
                reg = agd;

            foreach (Form f in Application.OpenForms)
            {
                // Only forms named "frmDigitalS" are considered; the first one found decides the
                // outcome.
                if (f.Name == "frmDigitalS")
                {
                    // If the open exam form already shows this attendance, it is restored and
                    // brought forward instead of opening a duplicate.
                    if (((frmDigitalS)f).getRegistro().SEQATEND == reg.SEQATEND)
                    {
                        if (f.WindowState == FormWindowState.Minimized)
                            f.WindowState = FormWindowState.Maximized;
                        f.Show();
                        f.Activate();
                        return;
                    }
                    else
                    {
                        // A form showing another attendance is closed. The break is required
                        // because closing removes it from Application.OpenForms, and continuing
                        // the foreach over the changed collection would throw.
                        f.Close();
                        break;
                    }
                }
            }

            // Reached when no matching form was open, so at most one exam form stays open through
            // this path.
            frmDigitalS frmlaudo = new frmDigitalS();
            frmlaudo.PegaRegistro(reg);
            frmlaudo.Show();
        }








        #endregion

    }
}
