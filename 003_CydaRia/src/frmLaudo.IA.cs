/*
 * Lets the exam form delete a tomography template, reload and match tomography markers, and send
 * the visit to a cloud sync tool or an analysis web service. EnviarAI makes two POSTs in order:
 * the exam file generated by gerar, then the visit record, and only after both can it open the
 * visit's page. The tomography view's image path drives several steps: deleting the template,
 * finding its report file and placing the delete button. Markers on the odontogram are checked
 * against the drawings of every tomography page through their shared Grupo.
 */
using Microsoft.AspNet.SignalR.Client;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using CentralExamesOnlineData.DAL;
using CentralExamesOnlineData;
using System.Net;
using System.Threading.Tasks;
using GalteVan.quabetro;
using LaudosData;
using ConfigCDT = LaudosData.ConfigCDT;
using GalteVan;
using LaudosData.quabetro;
using PelraRex;
using SyveRo;
using System.Net.Http;
using Telerik.WinControls.UI;

namespace CydaRia
{
    public partial class frmLaudo : Form
    {
        private void btnDeletaTemplate_Click(object sender, EventArgs e)
        {
            // Two files go: the template image and its companion, whose path is the image path
            // lowercased with the _trab.jpg ending swapped for _tomo.jpg.
            if (MessageBox.Show("Deseja excluir o template atual?", "Deletar Imagem", MessageBoxButtons.YesNo) == DialogResult.No) return;
            File.Delete(cdtIAtomo.CaminhoImagem);
            File.Delete(cdtIAtomo.CaminhoImagem.ToLower().Replace("_trab.jpg", "_tomo.jpg"));

            // int.Parse throws if the box does not hold a number. For an index above zero, the
            // Enter handler is replayed so the current position loads again after the files are
            // removed.
            var index = int.Parse(txtTomoIndex.Text);
            if (index > 0)
                txtTomoIndex_KeyDown(null, new KeyEventArgs(Keys.Enter));
        }

        private void txtTomoIndex_MouseClick(object sender, MouseEventArgs e)
        {
            txtTomoIndex.SelectAll();
        }

        private void FrmLaudo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closed is unhooked before Stop so that closing the form on purpose does not run
            // Connection_Closed. A connection already down is not stopped: Stop would wait for
            // the reconnect loop running in its Closed, which ends once the form is disposed.
            if (connection != null)
            {
                connection.Closed -= Connection_Closed;
                if (connection.State != ConnectionState.Disconnected) connection.Stop();
            }
        }

        /// <summary>
        /// In tomography mode, removes the newest tomography marker from the odontogram when no
        /// drawing on any tomography page shares its Grupo, so a marker with no matching page
        /// drawing does not remain.
        /// </summary>
        private void VerificaAchadosTomo()
        {
            var nroAchadosTomo = cdtIAodontograma.getDesenhos().Count;
            // The Count check skips the search on an empty odontogram; with no marker found, des
            // is null and nothing changes.
            if (tipoOdontograma == "tom" && nroAchadosTomo > 0)
            {
                var des = cdtIAodontograma.getDesenhos().LastOrDefault(d => d.Tipo == TipoDesenho.TomografiaMarcador);
                if (des != null && !getDesenhosTomos().Any(d => d.Grupo == des.Grupo))
                {
                    cdtIAodontograma.getDesenhos().Remove(des);
                    cdtIAodontograma.Repintar();
                }
            }
        }

        private void grdDenteAtual_SelectionChanged(object sender, EventArgs e)
        {
            // Only in the "Achados do Dente" view does a tooth selection refresh the description
            // grid.
            if (windowAtual == "Achados do Dente")
                grdDescricao_SelectionChanged(sender, e);
        }

        private void grdDescricao_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "Nome")
            {
                // The tooltip repeats the cell text, so a Nome value too long for its column can
                // still be read in full.
                e.CellElement.ToolTipText = e.CellElement.Text;
            }
        }

        private void btnEvolCloud_Click(object sender, EventArgs e)
        {
            var exeSync = Funcoes.pastaCDT + @"eVolDx\bin\sync\FotonSync.exe";
            if (!File.Exists(exeSync))
            {
                MessageBox.Show("Sync não encontrado!\n" + exeSync);
                return;
            }
            // Every "\img" is stripped from the image folder, then the visit number is added as
            // six digits and "00" is appended, e.g. SEQATEND 42 gives ...\000042\00.
            var caminhonn = Path.Combine(caminhoImagens.Replace(@"\img", ""), registro.SEQATEND.ToString("000000"), "00");
            // The folder is quoted because it may contain spaces; the other arguments are the
            // command "enviar", the clinic, the visit, the cloud id and "00".
            string args = string.Format("\"{0}\" {1} {2} {3} {4} {5}",
                caminhonn, "enviar", idClinica, registro.SEQATEND, uidCloud, "00");
            // Starting the sync program on a worker thread keeps the form responsive while it
            // launches.
            Task.Run(() => System.Diagnostics.Process.Start(exeSync, args));
        }

        /// <summary>
        /// A name and value pair of strings, both set in the constructor.
        /// </summary>
        protected class Estilo
        {
            private string nome;

            public string Nome
            {
                get { return nome; }
                set { nome = value; }
            }
            private string valor;

            public string Valor
            {
                get { return valor; }
                set { valor = value; }
            }

            public Estilo(string nome, string valor)
            {
                this.nome = nome;
                this.valor = valor;
            }
        }

        /// <summary>
        /// Uploads the generated exam file, then registers the visit with the analysis service, and
        /// can then open its page. An exception in either request ends the method with a message, so the
        /// page opens only after both succeed.
        /// </summary>
        private void EnviarAI(bool abrirPagina = true)
        {
            try
            {
                var usuarioIndex = 0;
                string file = "";

                // The second argument is false; the returned text is sent as the Odonto field.
                file = gerar("AI", false);


                var url = "https://laudos-ia.example/api/mobile/GeneralAI/PostFile/";
                // TipoOdonto joins the odontogram type into a file name, e.g. tipoOdontograma
                // "tom" gives "LDDNtom.txt".
                var upload = new
                {
                    Usuario = usuarioIndex,
                    Origem = "3da",
                    AtendimentoIndex = registro.SEQATEND,
                    IndexCliente = ConfigCDT.ativo.LicencaAtiva.Id,
                    Odonto = file,
                    TipoOdonto = "LDDN" + tipoOdontograma + ".txt"
                };

                using (var client = new WebClient())
                {
                    string JsonvoSerializado = Newtonsoft.Json.JsonConvert.SerializeObject(upload);
                    client.Headers.Add(HttpRequestHeader.ContentType, "application/json");
                    client.Encoding = Encoding.UTF8;
                    var ret1 = client.UploadString(new Uri(url), "POST", JsonvoSerializado);
                }

                var urlCad = $"https://laudos-ia.example/api/mobile/GeneralAI/SalvaAtendimento/" + ConfigCDT.ativo.LicencaAtiva.Id.ToString();
                // A visit with no date gets the current time, and that value stays on registro
                // after the call.
                if (!registro.Atendimento1.DATAATEND.HasValue)
                    registro.Atendimento1.DATAATEND = DateTime.Now;
                // The visit date is sent with a fixed 09:00 time. DataNasc uses .Value, so a
                // patient with no birth date throws and reaches the catch before the visit is
                // registered. A missing PACIENTE is sent as 0.
                var vet = new
                {
                    Id = 0
                            , Atendimento = registro.SEQATEND
                            , Nome = registro.Atendimento1.Paciente1.NOME
                            , Status = "Atendido"
                            , DataAt = registro.Atendimento1.DATAATEND.Value.ToString("yyyy-MM-dd") + "T09:00:00"
                            , DataNasc = registro.Atendimento1.Paciente1.DATANASC.Value.ToString("yyyy-MM-dd")
                            , Idade = registro.Atendimento1.IDADE
                            , Convenio = registro.NomeIndicacao
                            , Indexconvenio = registro.Atendimento1.INDICACAO
                            , Prontuario = registro.Atendimento1.PACIENTE.HasValue ? registro.Atendimento1.PACIENTE : 0
                            , Sexo = registro.Atendimento1.Paciente1.SEXO
                            , UsuarioCadastrou = 0
                            , UsuarioRegistro = 1
                            , SS = registro.Atendimento1.SS
                        };

                var ret = "";
                using (var client = new WebClient())
                {
                    string jsonvo = Newtonsoft.Json.JsonConvert.SerializeObject(vet);
                    client.Headers.Add(HttpRequestHeader.ContentType, "application/json");
                    client.Encoding = Encoding.UTF8;
                    ret = client.UploadString(new Uri(urlCad), "POST", jsonvo);
                }

                if (abrirPagina)
                {
                    var config = @"https://laudos-ia.example/app/ia/" + ConfigCDT.ativo.LicencaAtiva.Id.ToString() + "/" + registro.SEQATEND.ToString();
                    // Passing the URL to Process.Start hands it to the shell, which opens it in
                    // the default browser.
                    System.Diagnostics.Process.Start(config);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao enviar para IA:\n" + ex.Message);
            }

        }

        private void btnEnviarIA_Click(object sender, EventArgs e)
        {
            EnviarAI(true);
        }

        private void btnReenviar_Click(object sender, EventArgs e)
        {
            // Sends the file and visit again without opening the page.
            EnviarAI(abrirPagina: false);
        }

        private void impressãoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabPage4.Show();
        }

        private void fecharToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cdtIAtomo_Resize(object sender, EventArgs e)
        {
            // Keeps the delete button 5 pixels from the bottom-right corner of the tomography view
            // at every size.
            btnDeletaTemplate.Left = cdtIAtomo.Width - btnDeletaTemplate.Width - 5;
            btnDeletaTemplate.Top = cdtIAtomo.Height - btnDeletaTemplate.Height - 5;
        }

        private void templateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var diagPreview = new frmReportTORTEZA(LaudosData.ConfigCDT.ativo.PastaAvulsa);
                diagPreview.atribuirEvol();
                // The report name is the image file name minus its first seven characters, cut at
                // the last underscore, e.g. "abcdefgPANO_trab.jpg" gives "PANO". Without a plain
                // .rel file, the "_01.rel" one is tried.
                var name = Path.GetFileName(cdtIAtomo.CaminhoImagem).Substring(7);
                name = name.Substring(0, name.LastIndexOf('_'));
                var file = LaudosData.ConfigCDT.ativo.PastaAvulsa + name + ".rel";
                if (!File.Exists(file))
                {
                    file = LaudosData.ConfigCDT.ativo.PastaAvulsa + name + "_01.rel";
                }
                diagPreview.setRelatorio(file);
                diagPreview.CarregaTabelas();
                diagPreview.getEditor(this);
            }
            catch (Exception exceptionx)
            {
            }
        }

        private void chkNegrito_CheckedChanged(object sender, EventArgs e)
        {
            this.cdtIAtomo.NegritoAutomatico(chkNegrito.Checked);
        }

        private void cmbPeso_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection handler is reused so the description grid follows the new weight; it
            // gets null for both arguments.
            grdDescricao_SelectionChanged(null, null);
        }

        /// <summary>
        /// Pega os desenhos de todas as páginas dos tomógrafos
        /// </summary>
        private IEnumerable<Desenho> getDesenhosTomos() => paginasTomo.Values.SelectMany(rel => rel.Desenhos);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
