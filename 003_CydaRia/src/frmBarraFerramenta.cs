/*
 * Hosts an embedded Word window (cdtWinWord1) next to five picture-box buttons, opens helper forms
 * on demand and concludes the current report. The caller hands in the Word instance and window
 * name through setWord before insereWord, and the chosen record, image folder and odontogram type
 * through SetaRegistroCaminhoImg; these fields are the state every handler shares. Concluding
 * marks the report done in one of three data sources chosen by ConfigCDT.ativo.FonteDados, exports
 * the active document as PDF and closes the form. Closing saves the window position, saves and
 * closes the active document, then quits Word.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LaudosData.quabetro;
using GalteVan;
using System.Diagnostics;
using LaudosData;
using LaudosData.ZALLELOR;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using PacientesData.ZALLELOR;
using PacientesData.quabetro;
using AtendimentoZALLELOR = PacientesData.ZALLELOR.AtendimentoZALLELOR;
using Atendimento = PacientesData.quabetro.Atendimento;

namespace CydaRia
{
    //-----------------------------------------------------------
    // Título: frmBarraFerramenta
    // 
    // Função:
    //              Implementação do form frmBarraFerramenta
    //-----------------------------------------------------------
    public partial class frmBarraFerramenta : Form
    {
        /// <summary>
        /// Stays null until setWord; the image panel, the PDF export and the shutdown code all
        /// reach Word through this reference.
        /// </summary>
        private Microsoft.Office.Interop.Word.Application wordApp = null;
        /// <summary>
        /// Starts as an empty record so getAtendimento returns an object before
        /// SetaRegistroCaminhoImg replaces it.
        /// </summary>
        private Atendimento_Agendamento registro = null;
        private AtendimentoAgendamentoZALLELOR zallelor = null;
        /// <summary>
        /// caminhoImagens is the root folder for the PDF built in pboxConcluido_Click;
        /// nomeJanelaWord is the window name handed to InsereWord.
        /// </summary>
        private string caminhoImagens = "", nomeJanelaWord = "";
        /// <summary>
        /// Appended to the PDF file name, and the value "tom" selects process type 8 instead of 3
        /// when concluding.
        /// </summary>
        private string tipoOdontograma = "";
        public frmBarraFerramenta()
        {
            InitializeComponent();
            zallelor = new AtendimentoAgendamentoZALLELOR();
            registro = new Atendimento_Agendamento();
        }

        //-----------------------------------------------------------
        // Nome: frmBarraFerramenta_Load
        // 
        // Função:
        //		    Quando o form é carregado
        // Parâmetros: Objeto sender e EventArgs e
        //-----------------------------------------------------------
        private void frmBarraFerramenta_Load(object sender, EventArgs e)
        {
            // The details button is disabled in the designer and becomes usable only for the
            // "FotonX" data source.
            if (ConfigCDT.ativo.FonteDados == "FotonX")
                pboxDetalhes.Enabled = true;

            // Restores the position that FormClosed stores under the same AppID.
            Funcoes.PosicionarJanela(this, ((Configuracoes)ConfigCDT.ativo).AppID);
        }

        //-----------------------------------------------------------
        // Nome: insereWord
        // 
        // Função:
        //		    Insere a janela do word no form
        //-----------------------------------------------------------
        public void insereWord()
        {
            // Uses the name set by setWord; before that call it is still the empty string.
            cdtWinWord1.InsereWord(nomeJanelaWord);
        }

        //-----------------------------------------------------------
        // Nome: MaximizaForm
        // 
        // Função:
        //		    Função para maximizar o formulário
        //-----------------------------------------------------------
        public void MaximizaForm()
        {
            this.WindowState = FormWindowState.Maximized;
        }

        //-----------------------------------------------------------
        // Nome: setWord
        // 
        // Função:
        //		    Seta a variável global com a janela do Word
        //-----------------------------------------------------------
        public void setWord(Microsoft.Office.Interop.Word.Application wordApp, string nomeJanela)
        {
            this.wordApp = wordApp;
            nomeJanelaWord = nomeJanela;
        }

        //-----------------------------------------------------------
        // Nome: getWord
        // 
        // Função:
        //		    Retorna a variável global com a janela do Word
        //-----------------------------------------------------------
        public Microsoft.Office.Interop.Word.Application getWord()
        {
            return wordApp;
        }

        //-----------------------------------------------------------
        // Nome: SetaRegistroCaminhoImg
        // 
        // Função:
        //		    Seta a variável global do registro escolhido na tela de atendimentos
        //-----------------------------------------------------------
        public void SetaRegistroCaminhoImg(Atendimento_Agendamento reg, string caminho, string tipoOdonto)
        {
            // These three values are read later by the image panel and by the conclude handler to
            // find the record and build the PDF path.
            registro = reg;
            caminhoImagens = caminho;
            tipoOdontograma = tipoOdonto;
        }

        //-----------------------------------------------------------
        // Nome: getAtendimento
        // 
        // Função:
        //		    Retorna a variável global do registro escolhido na tela de atendimentos
        //-----------------------------------------------------------
        public Atendimento_Agendamento getAtendimento()
        {
            return registro;
        }

        //-----------------------------------------------------------
        // Nome: pboxPainelImg_Click
        // 
        // Função:
        //		    Exibe painel de imagens
        // Parâmetros: Objeto sender e EventArgs
        //-----------------------------------------------------------
        private void pboxPainelImg_Click(object sender, EventArgs e)
        {
            // Single-instance check by form Name: an already open panel is only activated, keeping
            // the Word, code and path it was first given instead of the current record.
            foreach (Form frmxx in System.Windows.Forms.Application.OpenForms)
            {
                if (frmxx.Name == "frmPainelImagnes")
                {
                    frmxx.Activate();
                    return;
                }
            }
            
            // The panel gets Word, the record's SEQATEND and the image folder before Show(this)
            // makes this form its owner; CarregaPainel runs after it is shown.
            frmPainelImagnes frm = new frmPainelImagnes();
            frm.SetaWord(wordApp);
            frm.SetaCodigo(registro.SEQATEND);
            frm.SetaCaminhoImagem(caminhoImagens);
            frm.Show(this);
            frm.CarregaPainel();
        }

        //-----------------------------------------------------------
        // Nome: pboxConcluido_Click
        // 
        // Função:
        //		    Marca o laudo como concluído
        // Parâmetros: Objeto sender e EventArgs
        //-----------------------------------------------------------
        private void pboxConcluido_Click(object sender, EventArgs e)
        {
            string a;
            // Example: SEQATEND 1234 formats as "001234", its first three characters give "001",
            // so a becomes "001/001234".
            a = registro.SEQATEND.ToString("000000").Substring(0, 3) + 
                "/" + registro.SEQATEND.ToString("000000");

            // Continuing the example with tipoOdontograma "tom": root\001\001234tom, to which
            // ".pdf" is added at export.
            string caminho = 
              caminhoImagens + "\\" + a.Replace("/", "\\")+tipoOdontograma; 

            try{
            // atualiza status do laudo
            if (ConfigCDT.ativo.FonteDados == "FotonX")
            {
                // altera no Foton
                Atendimento_Agendamento atendimentoAgendamento = 
                    new Atendimento_Agendamento();
                
                // ZALLELOR
                AtendimentoAgendamentoZALLELOR atendimentoAgendamentoZALLELOR =
                    new AtendimentoAgendamentoZALLELOR();
                // Single throws when the code matches zero or several records, which sends control
                // to the catch block below.
                atendimentoAgendamento = atendimentoAgendamentoZALLELOR.
                        PesquisaCodigoPaciente(this.registro.SEQATEND.ToString()).Single();

                // An already concluded report returns from inside the try, so neither the PDF
                // export nor Close runs and the form stays open.
                if (atendimentoAgendamento.LAUDO == 'C')
                {
                    MessageBox.Show("Este laudo já foi concluido!");
                    return;
                }

                // Date and status are set on the fetched record and written back in one Atualiza
                // call.
                atendimentoAgendamento.DATALAUDO = DateTime.Now;
                atendimentoAgendamento.LAUDO = 'C';
                atendimentoAgendamentoZALLELOR.Atualiza(atendimentoAgendamento);

                // grava no Maevis
                ControleProcessoZALLELOR cpZALLELOR = new ControleProcessoZALLELOR();
                // Lists the process entries of this visit for type 8 ("tom") or 3 (any other
                // odontogram type).
                List<ControleProcesso> lst =
                    cpZALLELOR.listarPorAtendimentoETipo(registro.ATENDIMENTO.Value, (tipoOdontograma == "tom" ? 8: 3));

                foreach (ControleProcesso reg in lst)
                {
                    // Every listed entry is closed with the current time and the logged-in user,
                    // one Atualizar call per entry.
                    reg.FECHADO = 1;
                    reg.HORABAIXA = DateTime.Now;
                    reg.HORASISTEMA = DateTime.Now;
                    reg.QUANTEXEC = 1;
                    reg.FUNCIONARIO = ConfigCDT.ativo.UsuarioLogado;
                    cpZALLELOR.Atualizar(reg);
                }
            }
            else if (ConfigCDT.ativo.FonteDados == "CefX")
            {   // altera no CDT.MDB na máquina local
                AtendimentoZALLELOR ZALLELOR = new AtendimentoZALLELOR();
                // The "CefX" source updates a database under this fixed local folder, marking the
                // code with "C".
                ZALLELOR.AtualizaCDT2000(@"c:\cdt\dados\", registro.SEQATEND, "C");
            }
            // grava no mssql
            else
               {
                // Any other FonteDados value lands here; this local zallelor hides the field of
                // the same name.
                AtendimentoZALLELOR zallelor = ctr.DiagXCTR.controlador.AtendimentoZALLELOR;
                Atendimento atendimento = zallelor.getAtendimento(registro.SEQATEND);
                atendimento.STATUS = 'C';
                zallelor.Salvar(atendimento);
            }

            // salva como pdf
            Document doc = this.wordApp.ActiveDocument;
            // Exports the whole active document to caminho + ".pdf"; reached only when the status
            // update above raised no exception.
            doc.ExportAsFixedFormat(caminho + ".pdf", 
                    WdExportFormat.wdExportFormatPDF, false, 
                    WdExportOptimizeFor.wdExportOptimizeForOnScreen, 
                    WdExportRange.wdExportAllDocument, 1, 1, 
                    WdExportItem.wdExportDocumentContent, 
                    true, true, 
                    WdExportCreateBookmarks.wdExportCreateNoBookmarks, 
                    true, true, false, Type.Missing);

            }
            catch(Exception er){
                // Fallback after any exception: the document is saved through SaveAs under caminho
                // + "3.pdf", a different name from the normal export. Steps that finished before
                // the exception stay in effect.
                Document doc = this.wordApp.ActiveDocument;

                /* Começo do bloco de código redundante.
                Como não encontramos a causa do problema onde o processo EXE
                fica aberto, fizemos o gravar de PDF novamente.
                */
                doc.SaveAs(caminho + "3.pdf", WdSaveFormat.wdFormatPDF, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    Type.Missing);
                /* Fim do bloco de código redundante.
                */
                ArqLog.GeraLog(System.Windows.Forms.Application.ProductName, 
                   "log", er.StackTrace + " - " + er.Message );
                // After the message, flow falls through to Close just as on success.
                MessageBox.Show(er.Message, "Erro ao Salvar");
            }
            // Closing fires FormClosed, which saves the document and quits Word.
            this.Close();
        }

        //-----------------------------------------------------------
        // Nome: pboxAutoText_Click
        // 
        // Função:
        //		    Exibe a form do AutoText
        // Parâmetros: Objeto sender e EventArgs
        //-----------------------------------------------------------
        private void pboxAutoText_Click(object sender, EventArgs e)
        {
            // Same single-instance pattern: an open auto-text form is activated instead of
            // creating a second one.
            foreach (Form frmxx in System.Windows.Forms.Application.OpenForms)
            {
                if (frmxx.Name == "frmAutoTexto")
                {
                    frmxx.Activate();
                    return;
                }
            }

            frmAutoTexto frmAuto = new frmAutoTexto();
            frmAuto.Show(this);
        }

        //-----------------------------------------------------------
        // Nome: pboxDetalhes_Click
        // 
        // Função:
        //		    Exibe os detalhes do registro selecionado
        // Parâmetros: Objeto sender e EventArgs
        //-----------------------------------------------------------
        private void pboxDetalhes_Click(object sender, EventArgs e)
        {
            // Same single-instance pattern for the patient data form.
            foreach (Form frmxx in System.Windows.Forms.Application.OpenForms)
            {
                if (frmxx.Name == "frmDadosPaciente")
                {
                    frmxx.Activate();
                    return;
                }
            }

            frmDadosPaciente frmDetalhes = new frmDadosPaciente();
            frmDetalhes.Show(this);
        }

        //-----------------------------------------------------------
        // Nome: pboxPesqPaci_Click
        // 
        // Função:
        //		    Abre o form de atendimentos
        // Parâmetros: Objeto sender e EventArgs
        //-----------------------------------------------------------
        private void pboxPesqPaci_Click(object sender, EventArgs e)
        {
            // Only brings the main form forward when it is open; nothing is created if it is not
            // found.
            foreach (Form frmxx in System.Windows.Forms.Application.OpenForms)
            {
                if (frmxx.Name == "frmPrincipal")
                {
                    frmxx.Activate();
                    break;
                }
            }
        }

        private void frmBarraFerramenta_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Saved first, so the position is stored even when the Word calls that follow
                // throw.
                Funcoes.SalvarPosicaoJanela(this, ((Configuracoes)ConfigCDT.ativo).AppID);

                object missing = Type.Missing;
                // The active document is saved and closed before Word quits without saving, so
                // only that document keeps its changes.
                wordApp.ActiveDocument.Close(WdSaveOptions.wdSaveChanges, missing, missing);
                wordApp.Application.Quit(WdSaveOptions.wdDoNotSaveChanges, missing, missing);
            }
            catch (Exception ex)
            {
                // Failures, for example when Word has no active document, are logged and not
                // rethrown, so the form still closes.
                ArqLog.GeraLog(ex);
            }
        }
    }
}
