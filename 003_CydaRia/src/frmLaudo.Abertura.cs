/*
 * Sets up the report form's panels and data at startup, and handles image drops and description
 * lookup. Form1_Load runs the setup in order. It points zallelorRel at the visit's report folder
 * and opens the photo, the tomography pages and the odontogram image. It then loads staff notes
 * and the checklist, using registro and caminhoImagens, which the Seta... methods fill in
 * beforehand. Tomography pages live in paginasTomo, keyed by lower-case file name without
 * extension, and AtualizaTomo saves the shown page before switching whenever editouLaudo is set.
 * AbreLista filters the descriptions grid by group or typed search, and timer_Tick selects a row
 * by a reference code typed on the keyboard.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.IO;
using GalteVan;
using GalteVan.quabetro;
using GalteVan.ZALLELOR;
using LaudosData;
using ConfigCDT = LaudosData.ConfigCDT;
using LaudosData.quabetro;
using LaudosData.ZALLELOR;
using System.Diagnostics;
using System.Globalization;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using System.Security.Cryptography.X509Certificates;
using Microsoft.AspNet.SignalR.Client;
using CentralExamesOnlineData;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;

namespace CydaRia
{
    public partial class frmLaudo : Form
    {
        
        /// <summary>
        /// Fills the style combo with three Estilo entries whose values are "", "ST" and "SC", and
        /// starts on index 0, the "Normal" entry with the empty value.
        /// </summary>
        private void carregarEstilos()
        {
            // The combo shows each Estilo's Nome and returns its Valor as the selected value.
            cmbEstilo.DisplayMember = "Nome";
            cmbEstilo.ValueMember = "Valor";
            List<Estilo> estilos = new List<Estilo>();
            estilos.Add(new Estilo("Normal", ""));
            estilos.Add(new Estilo("Triangulo", "ST"));
            estilos.Add(new Estilo("Circulo", "SC"));

            cmbEstilo.DataSource = estilos;


            cmbEstilo.SelectedIndex = 0;
        }

        /// <summary>
        /// Restores the docking layout saved for the current tipoOdontograma, for example
        /// "Janelastom.jan" under CaminhoDados when the type is "tom". A missing file keeps the
        /// designer layout. Any layout error is swallowed, so the position buttons and the splitter
        /// below are still set up.
        /// </summary>
        private void CarregaJanelas()
        {
            try
            {
                //CARREGA A POSIÇÃO DAS JANELAS
                string arqJan = ConfigCDT.ativo.CaminhoDados + @"\" + "Janelas" + tipoOdontograma + ".jan";
                if (File.Exists(arqJan))
                {
                    // For tomography only, twAvulsas is shown before the saved layout is applied.
                    if (tipoOdontograma == "tom")
                        twAvulsas.Show();
                    radDock1.LoadFromXml(arqJan);
                }
                //CARREGA O MAXIMIZADO ATIVO
                if (tipoOdontograma == "tom")
                {
                    ToolWindow wTomoActive = radDock1.GetWindow<ToolWindow>("twTomo");
                    wTomoActive.Select();
                }
            }
            catch (Exception) { }

            carregaListaOdonto();
            // Sizes the upper split pane to the main tool window's height minus the toolbar panel
            // and 8 pixels; a 600-pixel window with a 40-pixel panel gives 552.
            ToolWindow wMostra = radDock1.GetWindow<ToolWindow>("toolWindow1"); splitContainer1.SplitterDistance = wMostra.Height - pnFerramentas.Height - 8;
            // Pins the toolbar panel 2 pixels below the top of the split container and keeps its
            // horizontal position.
            pnFerramentas.Location = new Point(pnFerramentas.Left, splitContainer1.Top + 2);
            wMostra.Select();

            

        }


        /// <summary>
        /// Reads the saved odontogram views for the current type from "Posicoes_&lt;tipo&gt;.pod"
        /// as JSON into lstPosicoes. With no file the list stays empty after Clear. It then adds
        /// five buttons, P1 to P5, whose clicks either jump to or save a view. A deserialization
        /// error skips the button loop because both steps share one try block.
        /// </summary>
        private void carregaListaOdonto()
        {
            try
            {
                //CARREGA AS POSIÇÕES SALVAS DO ODONTOGRAMA
                lstPosicoes.Clear();
                if (File.Exists(ConfigCDT.ativo.CaminhoDados + @"\" + "Posicoes_" + tipoOdontograma + ".pod"))
                {
                    string tmp = File.ReadAllText(ConfigCDT.ativo.CaminhoDados + @"\" + "Posicoes_" + tipoOdontograma + ".pod");
                    lstPosicoes = JsonConvert.DeserializeObject<List<PosicaoOdontograma>>(tmp);
                }

                //Cria os botões de posição
                for (int i = 0; i < 5; i++)
                {
                    Button novoBotao = new Button();
                    // Buttons are 35 pixels wide and placed 37 pixels apart, leaving a 2-pixel
                    // gap; the third button (i = 2) starts at 74.
                    novoBotao.Left = i * 37;
                    novoBotao.Top = 0;
                    novoBotao.Width = 35;
                    novoBotao.Height = 24;
                    // The button text is the key matched against PosicaoOdontograma.Nome, so "P1"
                    // to "P5" must stay in step with the saved file.
                    novoBotao.Text = "P" + (i + 1);
                    novoBotao.Tag = i;
                    novoBotao.Click += BtnPosicao_Click;
                    pnPosicao.Controls.Add(novoBotao);
                    novoBotao.Show();
                }
                
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Restores the odontogram zoom and offset saved under this button's text. When nothing is
        /// saved yet, FirstOrDefault returns null and reading pos.Zoom throws. Control then falls
        /// into the catch block, which offers to save the current view instead. Any other error in
        /// the restore step also ends up offering a save.
        /// </summary>
        private void BtnPosicao_Click(object sender, EventArgs e)
        {
            try
            {
                //ENCONTRA BOTÃO E SETA POSIÇÃO
                string posicao = (sender as Button).Text;
                PosicaoOdontograma pos = lstPosicoes.Where(p => p.Nome == posicao).FirstOrDefault();
                cdtIAodontograma.Zoom = (float)pos.Zoom;
                cdtIAodontograma.setLocalImagem(new Point(pos.X, pos.Y), true);
            }
            catch (Exception)
            {
                // On Yes, the viewer's current image location and zoom are stored under the
                // button's text and appended to lstPosicoes.
                var result = MessageBox.Show("Salvar posicao?", "", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    string posicao = (sender as Button).Text;
                    PosicaoOdontograma pos = new PosicaoOdontograma();
                    pos.Nome = posicao;
                    pos.X = cdtIAodontograma.getLocalImagem().X;
                    pos.Y = cdtIAodontograma.getLocalImagem().Y;
                    pos.Zoom = cdtIAodontograma.Zoom;
                    lstPosicoes.Add(pos);
                    // The whole list is serialized and written over the file, so the file always
                    // mirrors lstPosicoes after a save.
                    string tmp = JsonConvert.SerializeObject(lstPosicoes);
                    File.WriteAllText(ConfigCDT.ativo.CaminhoDados + @"\" + "Posicoes_" + tipoOdontograma + ".pod", tmp);
                }
            }
        }

        /// <summary>
        /// Stores the name Form1_Load uses to choose which tomography page opens first, and marks
        /// the form as opened for that evolution.
        /// </summary>
        public void setEvolRel(String nome)
        {
            nomeEvolRel = nome;
            evol3D = true;
        }


        /// <summary>
        /// Accepts dragged files or plain strings (taken as paths) as a copy; anything else is
        /// refused.
        /// </summary>
        protected void twTomo_DragEnter(
        object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false) ||
                   e.Data.GetDataPresent(typeof(String)))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }
        /// <summary>
        /// Uses only the first dropped file. When string data is present as well, it is read
        /// afterwards and replaces the file. If neither is present, imgUnica stays empty and
        /// AtualizaTomo does nothing, because File.Exists fails.
        /// </summary>
        protected void twTomo_DragDrop(object sender, DragEventArgs e)
        {
            string imgUnica = "";
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                String[] files = (String[])e.Data.GetData(DataFormats.FileDrop, false);

                foreach (string file in files)
                {
                    imgUnica = file;
                    break;
                }
            }
            if (e.Data.GetDataPresent(typeof(String)))
            {
                imgUnica = (string)e.Data.GetData(typeof(String));
            }
            AtualizaTomo(imgUnica);

        }

        /// <summary>
        /// Switches the tomography viewer to the given image. It first saves the page being left if
        /// edits are pending. It then finds or creates that image's RelatorioCDT page and loads its
        /// drawings, zoom and image. Pending edits also copy the odontogram drawings into the
        /// visit-level "tom.pt" report. Errors are shown in a message box.
        /// </summary>
        private void AtualizaTomo(string imagem)
        {

            try
            {
                if (File.Exists(imagem))
                {

                    // The outgoing page is looked up by the viewer's PaginaKey and saved before
                    // its drawings are replaced, so pending edits on it are kept.
                    if (editouLaudo)
                    {
                        zallelorRel.Salvar((RelatorioCDT)paginasTomo[cdtIAtomo.PaginaKey]);
                    }

                    // The key matches the one Form1_Load builds; "...\001234_maxila_trab.JPG"
                    // becomes "001234_maxila_trab".
                    string keyTomo = Path.GetFileNameWithoutExtension(imagem.ToLower());
                    if (!paginasTomo.ContainsKey(keyTomo))
                    {
                        RelatorioCDT rel = new RelatorioCDT();
                        rel.Nome = keyTomo;
                        // The page's report sits next to the image with a .pt extension; the path
                        // is lower-cased first, so ".JPG" is replaced too.
                        rel._NomeArquivo = imagem.ToLower().Replace(".jpg", ".pt");
                        rel.Tag = comboTipoOdonto.Text ?? "";
                        zallelorRel.Salvar(rel);
                        paginasTomo.Add(keyTomo, rel);
                    }



                    // The page's drawings are handed to the viewer before the image is opened and
                    // repainted.
                    cdtIAtomo.setDesenhos(paginasTomo[keyTomo].Desenhos);

                    cdtIAtomo.Zoom = (float)ConfigCDT.ativo.ZoomTomo;
                    cdtIAtomo.abrir(imagem);
                    cdtIAtomo.Repintar();

                    // Each newly opened page starts at the top-left corner.
                    cdtIAtomo.setLocalImagem(new Point(0, 0), true);

                    //AJUSTA NOME DA PASTA

                    lblTemplate.Text = Path.GetFileNameWithoutExtension(imagem).Replace(registro.SEQATEND.ToString("000000"), "").Replace("_-", "").Replace("_", " ");

                    // The visit-level report is named from SEQATEND padded to six digits, in the
                    // folder named by its first three digits; visit 1234 gives "001\001234tom.pt".
                    if (editouLaudo)
                    {
                        string CaminhoArqRel = caminhoImagens + @"\" + registro.SEQATEND.ToString("000000").Substring(0, 3) + "\\" + registro.SEQATEND.ToString("000000") + "tom.pt";
                        RelatorioCDT rel = zallelorRel.Carregar(CaminhoArqRel);

                        // A report with no stored file name is treated as new and given its name,
                        // path and type tag before saving.
                        if ((rel._NomeArquivo ?? "") == "")
                        {
                            rel.Nome = registro.SEQATEND.ToString("000000") + this.tipoOdontograma;
                            rel._NomeArquivo = CaminhoArqRel;
                            rel.Tag = comboTipoOdonto.Text ?? "";
                        }
                        // The visit-level report receives the odontogram viewer's drawings, not
                        // the tomography page's.
                        rel.Desenhos = cdtIAodontograma.getDesenhos();
                        zallelorRel.Salvar(rel);
                    }
                    // Clearing the flag stops the next page switch from saving again.
                    editouLaudo = false;
                }
            }
            catch (Exception ex) { MessageBox.Show("Erro:" + ex.Message); }
    }

        /// <summary>
        /// Copies a dropped image to the visit's fixed photo name, "&lt;seq&gt;p0.jpg", in the
        /// folder named by the first three digits of SEQATEND. It then opens the copy in the photo
        /// viewer. An existing photo is replaced only after the user confirms.
        /// </summary>
        protected void twImagem_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                String pasta = caminhoImagens + @"\" + registro.SEQATEND.ToString("000000").Substring(0, 3) + @"\";
                String destino = pasta + registro.SEQATEND.ToString("000000") + "p0.jpg";
                if (File.Exists(destino))
                    if (MessageBox.Show("Imagem já existe, deseja sobrepor?", "Salvar Imagem", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;

                if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
                {
                    String[] files = (String[])e.Data.GetData(DataFormats.FileDrop, false);

                    // Every dropped file is copied to the same destination with overwrite, so with
                    // several files the last one wins.
                    foreach (string file in files)
                    {
                        // The folder is created only when there is something to copy into it.
                        if (!Directory.Exists(pasta))
                            Directory.CreateDirectory(pasta);
                        File.Copy(file, destino, true);
                    }

                }
                if (e.Data.GetDataPresent(typeof(String)))
                {
                    if (!Directory.Exists(pasta))
                        Directory.CreateDirectory(pasta);

                    string fileName = (string)e.Data.GetData(typeof(String));
                    File.Copy(fileName, destino, true);
                }

                // The viewer is reloaded only when the copy left a file in place.
                if (File.Exists(destino))
                {
                    cdtIAimagem.abrir(destino.Replace('\\', Path.DirectorySeparatorChar));
                    cdtIAimagem.CentralizaImagem();
                }
            }
            catch (Exception ex) { MessageBox.Show("Erro:" + ex.Message); }
            
        }

        /// <summary>
        /// Same acceptance rule as the tomography window: files or strings are copied, anything
        /// else is refused.
        /// </summary>
        protected void twImagem_DragEnter(
        object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false) ||
                   e.Data.GetDataPresent(typeof(String)))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Reloads the gallery with the .jpg files in the "Impressao" folder under CaminhoDados.
        /// </summary>
        public void AtualizaGaleria()
        {
            cdtGaleria1.abrirPasta(ConfigCDT.ativo.CaminhoDados + @"\Impressao", "jpg", "");
        }


        public void SetaIdAtendLaudo(int id)
        {
            idAtendLaudo=id;
         
        }
        /// <summary>
        /// The logo path defaults to empty when the caller gives none.
        /// </summary>
        public void SetaNomeClinica(string nome,string logo="")
        {
            lblNomeClinica.Text = nome;
            caminhoLogo = logo;
        }
        public void SetaUid(String uid)
        {
            uidCloud = uid;
        }
        /// <summary>
        /// The cloud evolution button is enabled only once a clinic id has been supplied.
        /// </summary>
        public void SetaIdClinica(string id)
        {
            idClinica = id;
            btnEvolCloud.Enabled = true;
        }
        public void SetaCaminhoImagem(String caminho)
        {
            caminhoImagens = caminho;
            
        }

       /// <summary>
       /// Strips accents by decomposing the text (FormD) into base letters plus combining marks and
       /// dropping the marks; "ação" becomes "acao".
       /// </summary>
       public string RemoveAcentos(string text)
        {
            StringBuilder sb = new StringBuilder();
            char[] chars = text.Normalize(NormalizationForm.FormD).ToCharArray();

            foreach (char c in chars)
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    sb.Append(c);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Fires after keyboard input has built up codigoTeclado. It selects the first description
        /// whose Referencia equals that code, ignoring case. Rows without a Referencia are skipped.
        /// The buffer is then cleared and the timer stopped, so the next keystrokes start a new
        /// code.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            foreach (GridViewRowInfo row in grdDescricao.Rows)
            {
                if (((Descricao)row.DataBoundItem).Referencia != null && ((Descricao)row.DataBoundItem).Referencia.ToLower() == codigoTeclado.ToLower())
                {
                    row.IsSelected = true;
                    row.IsCurrent = true;
                    break;
                }
            }
            codigoTeclado = "";
            tempo.Stop();
        }

        public void AbreLista()
        {
            AbreLista("");
        }

        /// <summary>
        /// Passing true rebuilds zallelorDescri from the description path of the current
        /// grupoDescricao before listing, so newly saved descriptions appear.
        /// </summary>
        public void AbreLista(bool atualiza)
        {
            if(atualiza)
            {
                zallelorDescri = new DescricaoZALLELOR();
                zallelorDescri.setaCaminho(ConfigCDT.ativo.getCaminhoDescricaoAtual(grupoDescricao));
            }
            AbreLista("");
        }

        /// <summary>
        /// Fills the descriptions grid. It does nothing when no group is selected or the search is
        /// a single character. The placeholder "Pesquisa..." counts as no search. With no search,
        /// the grid shows descriptions whose Grupo contains the selected group; any search runs
        /// across all groups. Names are compared without accents and ignoring case.
        /// </summary>
        public void AbreLista(string nome)
        {
            if ((comboGrupo.SelectedValue?.ToString() ?? "") == "") return;
            if (nome.Length == 1) return;
            if (nome == "Pesquisa...") nome = "";
            listaDescricao = new List<Descricao>();
            listaDescricao.AddRange(zallelorDescri.listar());
            //aponta para a descrição
            int grupo = int.Parse(comboGrupo.SelectedValue?.ToString() ?? "");
            if (nome != "")
            {
                List<Descricao> listabusca = new List<Descricao>();
                // "+" joins terms with AND against the name only; "canino+superior" keeps names
                // containing both words.
                if (nome.Contains("+"))
                {
                    //Cria uma pesquisa inserindo AND
                    IEnumerable<Descricao> lst = listaDescricao.AsEnumerable();
                    string[] temp_str = nome.Split('+');
                    // Empty pieces, as in "a++b" or a trailing "+", are skipped.
                    foreach (string s in temp_str.Where(s => s != ""))
                    {
                        // Each term is copied into its own variable, so every deferred Where keeps
                        // its own term until ToList runs them all.
                        string search = s.ToLower();
                        lst = lst.Where(d => RemoveAcentos(d.Nome).ToLower().Contains(search));
                    }
                    listabusca = lst.ToList();
                }
                else if(nome.Contains("*"))
                {
                    // "*" joins terms with OR against name or reference; results are appended per
                    // term, so a description matching two terms is listed twice.
                    string[] temp_str = nome.Split('*');
                    foreach (string s in temp_str.Where(s => s != ""))
                    {
                        string search = s.ToLower();
                        var resultado = listaDescricao.Where(d => RemoveAcentos(d.Nome).ToLower().Contains(search) || (d.Referencia ?? "").ToLower().Contains(search));
                        listabusca.AddRange(resultado);

                    }
                }
                else
                {
                    // A single term matches either the name or the reference.
                    string search = nome.ToLower();
                    var resultado = listaDescricao.Where(d => RemoveAcentos(d.Nome).ToLower().Contains(search) || (d.Referencia ?? "").ToLower().Contains(search));
                    listabusca.AddRange(resultado);
                }
                grdDescricao.DataSource = listabusca;
            }
            else
                grdDescricao.DataSource = listaDescricao.Where(d => d.Grupo.Contains(grupo));
            // When only one description remains, it is selected directly.
            if (grdDescricao.Rows.Count == 1)
                grdDescricao.Rows[0].IsSelected = true;
        }

        /// <summary>
        /// Loads the description groups for the current grupoDescricao. It preselects the
        /// configured default group: the RX default when tipoOdontograma is not "tom", the
        /// tomography default when it is. With no groups, the descriptions grid is emptied.
        /// </summary>
        public void listarGrupo()
        {
            comboGrupo.DataSource = new GrupoDescricaoZALLELOR(ConfigCDT.ativo.getCaminhoGrupoAtual(grupoDescricao)).listar();
            if (ConfigCDT.ativo.GrupoPadraoRx != "" && comboGrupo.Items.Count > 0 && tipoOdontograma != "tom")
            {
                comboGrupo.SelectedValue = int.Parse(ConfigCDT.ativo.GrupoPadraoRx);
            }
            if (ConfigCDT.ativo.GrupoPadraoTomo != "" && tipoOdontograma == "tom" && comboGrupo.Items.Count > 0)
            {
                comboGrupo.SelectedValue = int.Parse(ConfigCDT.ativo.GrupoPadraoTomo);
            }
            if(comboGrupo.Items.Count==0) grdDescricao.DataSource = null;
        }

        public void SetaRegistro(Atendimento_Agendamento reg)
        {
            registro = reg;
        }
        public Atendimento_Agendamento GetRegistro()
        {
            return registro;
        }

        /// <summary>
        /// Builds the form for the visit in registro. It prepares the report folder and
        /// zallelorRel, then opens the photo and every "&lt;seq&gt;*trab.jpg" tomography page with
        /// its report. It picks the odontogram variant by age, opens the odontogram image and loads
        /// notes and the checklist. Each image step has its own try block, so one failing load does
        /// not stop the rest.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            cdtIAtomo.ImagemSincronizada += CdtIAtomo_ImagemSincronizada;

            // Config value "S" opens the image panel at startup.
            if(ConfigCDT.ativo.AbrePainel == "S")
            {
                menuItemPainelImg_Click(null, null);
            }

            Funcoes.PosicionarJanela(this, ConfigCDT.ativo.AppID, "");
            this.WindowState = FormWindowState.Maximized;

            zallelorRel = new RelatorioCDTPST();
            // The report folder must exist and zallelorRel must point at it before any page is loaded
            // or saved below.
            if (!Directory.Exists(caminhoImagens + "\\" + registro.SEQATEND.ToString("000000").Substring(0, 3)))
                Directory.CreateDirectory(caminhoImagens + "\\" + registro.SEQATEND.ToString("000000").Substring(0, 3));
            zallelorRel.setaCaminho(caminhoImagens + "\\" + registro.SEQATEND.ToString("000000").Substring(0, 3));

            // The dock area is kept 150 pixels shorter than the form.
            radDock1.Height = this.Height - 150;
            comboZoom.SelectedIndex = 8;
            atd = 6701;

            // Line thickness choices run from 1 to 20; index 2 preselects 3.
            for (int i = 1; i <= 20; i++)
            {
                RadListDataItem item = new RadListDataItem();
                item.Text = i.ToString();
                item.Value = i;
                cmbEspessura.Items.Add(item);
            }
            cmbEspessura.SelectedIndex = 2;


            // The patient header in the title bar is skipped in course mode.
            if(!ConfigCDT.ativo.ModoCurso)
            {
                this.Text = string.Format("   Código: {0}   |   Paciente: {1}   |   Idade: {2}   |   Indicação: {3}   |   DataAtend: {4}   ",
                     registro.SEQATEND.ToString(), registro.Atendimento1.Paciente1.NOME, registro.Atendimento1.IDADE, registro.Atendimento1.Indicacao1.NOME, registro.DATAATEND.Value.ToString("dd/MM/yyyy"));
            }

            //Carrega imagens

            try
            {
                // Same file name that dropping onto the photo window writes.
                String fotogeral = caminhoImagens + @"\" + registro.SEQATEND.ToString("000000").Substring(0, 3) + "\\" + registro.SEQATEND.ToString("000000") + "p0.JPG";
                if (File.Exists(fotogeral))
                {
                    cdtIAimagem.Cursor = new Cursor(ConfigCDT.ativo.CaminhoCursor);
                    cdtIAimagem.Zoom = (float)ConfigCDT.ativo.ZoomPan;
                    cdtIAimagem.abrir(fotogeral.Replace('\\', Path.DirectorySeparatorChar));
                }

            }
            catch (Exception) { }

            try
            {
                string tomoGeral = caminhoImagens + @"\" + registro.SEQATEND.ToString("000000").Substring(0, 3);
                DirectoryInfo dir = new DirectoryInfo(tomoGeral);
                // Tomography pages are the visit's files ending in "trab.jpg"; the first found is
                // shown unless nomeEvolRel matches another one's name.
                FileInfo[] files = dir.GetFiles(registro.SEQATEND.ToString("000000") + "*trab.jpg");
                if (files.Length != 0)
                {
                    String tomoAtivo = files[0].FullName;
                    if (nomeEvolRel != "")
                    {
                        FileInfo file = files.FirstOrDefault(f => f.Name.ToLower().Contains(nomeEvolRel.ToLower()));
                        if (file != null) tomoAtivo = file.FullName;
                    }
                    cdtIAtomo.Cursor = new Cursor(ConfigCDT.ativo.CaminhoCursor);
                    cdtIAtomo.Zoom = (float)ConfigCDT.ativo.ZoomTomo;
                    cdtIAtomo.abrir(tomoAtivo);
                    cdtIAtomo.setLocalImagem(new Point(0, 0), true);


                    lblTemplate.Text = Path.GetFileNameWithoutExtension(tomoAtivo).Replace(registro.SEQATEND.ToString("000000"), "").Replace("_-", "").Replace("_", " ");
                    // Every page gets an entry in paginasTomo. The open page's 1-based position is
                    // shown, for example "2" and "de 5" for the second of five.
                    for (int i = 0; i < files.Length; i++)
                    {
                        FileInfo file = files.ElementAt(i);
                        if (tomoAtivo.ToLower().Contains(file.Name.ToLower()))
                        {
                            txtTomoIndex.Text = (i + 1).ToString() ?? "";
                            lblProxAnt.Text = "de " + files.Count().ToString();
                        }
                        RelatorioCDT rel = zallelorRel.Carregar(file.FullName.ToLower().Replace(".jpg", ".pt"));
                        string keyTomo = Path.GetFileNameWithoutExtension(file.Name.ToLower());
                        // A page with no report, or one without a file name, gets a new report
                        // saved at once, so every key in paginasTomo has a stored report.
                        if (rel == null || (rel._NomeArquivo ?? "") == "")
                        {
                            RelatorioCDT relHolder = new RelatorioCDT();

                            relHolder.Nome = keyTomo;
                            relHolder._NomeArquivo = file.FullName.ToLower().Replace(".jpg", ".pt");
                            relHolder.Tag = comboTipoOdonto.Text ?? "";
                            zallelorRel.Salvar(relHolder);
                            rel = relHolder;
                        }
                        paginasTomo.Add(keyTomo, rel);
                    }

                    // The visit-level "tom.pt" report is created once, tagged "tomografico", only
                    // if it does not exist yet.
                    string CaminhoArqRel = caminhoImagens + @"\" + registro.SEQATEND.ToString("000000").Substring(0, 3) + "\\" + registro.SEQATEND.ToString("000000") + "tom.pt";
                    if (!File.Exists(CaminhoArqRel))
                    {
                        RelatorioCDT rel = new RelatorioCDT();
                        rel.Nome = registro.SEQATEND.ToString("00000") + "tom";
                        rel._NomeArquivo = CaminhoArqRel;
                        rel.Tag = "tomografico";
                        zallelorRel.Salvar(rel);
                    }
                }

            }
            catch (Exception) { }
            // The loose-image viewer is configured only when a loose-image folder is set;
            // otherwise its window is hidden further down.
            if ((ConfigCDT.ativo.PastaAvulsa ?? "") != "")
            {
                ucVisualizadorEvol.setaCaminho(ConfigCDT.ativo.PastaAvulsa, "");
                ucVisualizadorEvol.setaPesquisa(ConfigCDT.ativo.PrefixoPadraoPesquisaEvol);
                ucVisualizadorEvol.Zoom = ConfigCDT.ativo.ZoomGaleria;
            }

            int rxOdonto = 0;
            try
            {
                // Patients under 7 get odontogram variant 1. A missing or non-numeric age leaves
                // variant 0.
                // Visits from the local files carry the age as IDADE ("30a 1m") only.
                if (registro.Atendimento1.ANOS == null) registro.Atendimento1.ANOS = Convert.ToInt32(registro.Atendimento1.IDADE.Split('a')[0]);
                if (Convert.ToInt32(registro.Atendimento1.ANOS) < 7) rxOdonto = 1;
            }catch (Exception) { }
            // Variant 1 is passed for patients under 7, otherwise 0.
            carregaOdontograma(rxOdonto);

            if((ConfigCDT.ativo.PastaAvulsa ?? "") =="") twAvulsas.Hide();
            toolTabStrip1.TabStripAlignment = TabStripAlignment.Top;
            try
            {

                // Odontogram image path is CaminhoOdontograma, then the selected odontogram type
                // text, then imgMaior; a failure shows a message naming the folder.
                string fileSource = ConfigCDT.ativo.CaminhoOdontograma + "\\" + comboTipoOdonto.Text + imgMaior;
                if (File.Exists(fileSource))
                {
                    cdtIAodontograma.Cursor = new Cursor(ConfigCDT.ativo.CaminhoCursor);
                    cdtIAodontograma.Zoom = (float)ConfigCDT.ativo.ZoomOdonto;
                    cdtIAodontograma.abrir(fileSource.Replace('\\', Path.DirectorySeparatorChar));
                }
            }
            catch(Exception){ MessageBox.Show("Imagem nao encontrada " + ConfigCDT.ativo.CaminhoOdontograma, "Odontograma"); }



            // The patient document menu is enabled only when "<seq><tipo>.doc" exists, for example
            // "001\001234tom.doc".
            string subPath = registro.SEQATEND.ToString("000000").Substring(0, 3) + "/" + registro.SEQATEND.ToString("000000");
            if (System.IO.File.Exists(@caminhoImagens + "\\" + subPath.Replace("/", "\\") + tipoOdontograma + ".doc"))
            {
                menuItemDocPaci.Enabled = true;
            }
            // The first description is selected, and the selection handler is called directly with
            // null sender and arguments, so that handler has to accept nulls.
            if (grdDescricao.Rows.Count > 0)
            {
                grdDescricao.Rows[0].IsSelected = true;
                grdDescricao_SelectionChanged(null, null);
            }

            // Records the main tool window's starting width in larguraAnterior.
            larguraAnterior = toolWindow1.Width;

            cdtIAimagem.CentralizaImagem();
            cdtIAodontograma.CentralizaImagem();

            // UsuarioLogado 0 means nobody is logged in: the notes box says so and the report is
            // flagged as edited.
            if (ConfigCDT.ativo.UsuarioLogado != 0)
            {
                // Staff notes belong to FotonX visits only (local-file visits have no ATENDIMENTO).
                if (ConfigCDT.ativo.FonteDados == "FotonX")
                {
                    zallelorFunc = new FuncionarioLaudoZALLELOR();
                    List<FuncionarioLaudo> lst = zallelorFunc.listarPorAtendimento(registro.ATENDIMENTO.Value);
                    grdFuncLaudo.DataSource = lst;
                    // The notes window is brought forward when the latest staff note has an
                    // observation.
                    if (lst.Count>0 && (lst.Last().OBSERVACAO ?? "") !="")
                        radDock1.ActivateWindow(toolWindow4);
                }
            } else
            {
                txtObs.Text = "Nenhum usuário logado!";
                editouLaudo = true;
            }

            // These handlers are attached only after loading, so setting comboOrdem.Text from the
            // config does not fire its handler.
            comboGrupo.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.comboGrupo_SelectedIndexChanged);
            comboOrdem.Text = ConfigCDT.ativo.OrdemDentes;
            comboOrdem.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.comboOrdem_SelectedIndexChanged);

            //Checklist
            try
            {

                // The checklist tree is built from a flat list, linking each item to its parent
                // through Pai and ordering by OrdemGeral and then Ordem; failures are written to
                // the log, not shown.
                trvCheckList.DisplayMember = "Nome";
                trvCheckList.ParentIDMember = "Pai";
                trvCheckList.ValueMember = "Uid";
                LaudosData.quabetro.ZALLELOR.CheckListZALLELOR checklists = new LaudosData.quabetro.ZALLELOR.CheckListZALLELOR();
                checklists.CarregarXML();
                trvCheckList.DataSource = checklists.listar().OrderBy(p => p.OrdemGeral).ThenBy(p => p.Ordem).ToList();
                trvCheckList.MouseClick += TrvCheckList_MouseClick;
            }
            catch (Exception ex)
            {
                GalteVan.ArqLog.GeraLog(ConfigCDT.ativo.PrefixoAPP, "log", (ex.StackTrace ?? "") + " - " + ex.Message);
            }

        }
        /// <summary>
        /// Reads a text file line by line and adds its shapes to des. A "Pai=x,y" line sets the
        /// origin, scaled by 800/240, and adds a yellow image rectangle. Each "DX=" line becomes a
        /// red shape of the given type, with coordinates scaled and offset from that origin. Lines
        /// before any "Pai=" use origin 0,0. The tomography viewer is repainted even when the file
        /// is missing.
        /// </summary>
        private void mostraDXEvol(String arquivo, GalteVan.Graficos des)
        {
            if (File.Exists(arquivo))
            {
                double zoom = this.cdtIAimagem.Zoom;
                int xFoto = 0;
                int yFoto = 0;
                string arqEvolCDT = File.ReadAllText(arquivo);
                string[] linhas = arqEvolCDT.Split('\n');
                foreach (string linha in linhas)
                {
                    if (linha.StartsWith("Pai="))
                    {
                        string[] temp = linha.Replace("Pai=", "").Split(',');
                        xFoto = Convert.ToInt32(temp[0]);
                        yFoto = Convert.ToInt32(temp[1]);
                        // Pai=30,60 gives proporcao 3.333…, X = 100, Y = 200, X2 = (int)(100 +
                        // 2013.33) = 2113 and Y2 = (int)(200 + 1633.33) = 1833.
                        double proporcao = 800.0 / 240;
                        Desenho d1 = new Desenho();
                        d1.Tipo = TipoDesenho.Imagem;
                        d1.X = (int)(xFoto * proporcao);
                        d1.Y = (int)(yFoto * proporcao);
                        d1.X2 = (int)(d1.X + 604 * proporcao);
                        d1.Y2 = (int)(d1.Y + 490 * proporcao);

                        d1.Cor = Color.Yellow.ToArgb();
                        d1.Texto = "";
                        des.Add(d1);
                        xFoto = (int)(xFoto * proporcao);
                        yFoto = (int)(yFoto * proporcao);
                        
                    }
                    else if (linha.StartsWith("DX="))
                    {
                        // Handles both "DX= " and "DX=": the spaced prefix is removed here and any
                        // remaining "DX=" is stripped from the first field.
                        string[] temp = linha.Replace("DX= ", "").Split(',');
                        Desenho d = new Desenho();
                        d.Tipo = (TipoDesenho)(Convert.ToInt32(temp[0].Replace("DX=", "")));
                        int xMin = xFoto;
                        int yMin = yFoto;
                        // Each coordinate is divided by 25.4, multiplied by 96 and halved, so 25.4
                        // becomes 48. It is then scaled by the photo viewer's zoom as a
                        // percentage; at zoom 100, X = origin + 48.
                        double limiteX1 = Convert.ToDouble(temp[1], CultureInfo.InvariantCulture)/25.4*96.0/2;
                        double limiteY1 = Convert.ToDouble(temp[2], CultureInfo.InvariantCulture) / 25.4 * 96.0 / 2;
                        double limiteX2 = Convert.ToDouble(temp[3], CultureInfo.InvariantCulture) / 25.4 * 96.0 / 2;
                        double limiteY2 = Convert.ToDouble(temp[4], CultureInfo.InvariantCulture) / 25.4 * 96.0 / 2;

                        d.X = xMin + ((int)(limiteX1 * zoom / 100));
                        d.Y = yMin + ((int)(limiteY1 * zoom / 100));

                        d.X2 = xMin + ((int)(limiteX2 * zoom / 100));
                        d.Y2 = yMin + ((int)(limiteY2 * zoom / 100));

                        d.Cor = Color.Red.ToArgb();
                        // The shape's label is field 8, so a DX line needs at least nine
                        // comma-separated fields.
                        d.Texto = temp[8] ?? "";
                        des.Add(d);
                    }
                }
            }
           
            cdtIAtomo.Repintar();
        }
        private void CdtIAtomo_ImagemSincronizada(System.Drawing.Point Local)
        {
        }

        /// <summary>
        /// Shows the text of the clicked checklist node and clears the box when no node is
        /// selected.
        /// </summary>
        private void TrvCheckList_MouseClick(object sender, MouseEventArgs e)
        {
            if (trvCheckList.SelectedNode == null)
            {
                richTxtCheckList.Text = "";
                return;
            }
            LaudosData.quabetro.CheckList c = trvCheckList.SelectedNode.DataBoundItem as LaudosData.quabetro.CheckList;
            richTxtCheckList.Text = c.Texto; 
        }

        
    }
}
