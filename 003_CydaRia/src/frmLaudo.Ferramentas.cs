/*
 * Handles tool selection and the drawing workflow of a report form with three annotation surfaces:
 * panoramic image, tomography and odontogram. When a drawing is released, cdtIAimagem_SoltaMouse
 * decides whether to keep it, ties it to a group with a red marker point on the odontogram, can
 * add a text label beside an arrow, calls gerar, and links the logged user to the attendance on
 * the first edit. setaUltimoDenteClicado turns the last odontogram click into regiaoAtual, which
 * later tomography drawings read. Shared form fields such as windowAtual, tipoOdontograma,
 * gridAtual, descricoesAtuais and tempoAudio carry state between these handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using GalteVan;
using System.Drawing;
using System.Data;
using Microsoft.AspNet.SignalR.Client;
using System.Threading.Tasks;
using System.Speech.Synthesis;
using System.Net.Security;
using System.Media;
using LaudosData;
using LaudosData.quabetro;
using LaudosData.ZALLELOR;

namespace CydaRia
{
    public partial class frmLaudo : Form
    {
        /// <summary>
        /// Only runs when the data source is "FotonX". It looks up the record for the logged user
        /// and the current attendance and inserts one if the lookup returns null, so repeated calls
        /// do not add a second row this way. It then binds grdFuncLaudo to every record of the
        /// attendance. Any exception is swallowed, which leaves the grid unchanged.
        /// </summary>
        private void EditaFuncLaudo()
        {
            try
            {
                if (ConfigCDT.ativo.FonteDados == "FotonX")
                {
                    zallelorFunc = new FuncionarioLaudoZALLELOR();
                    FuncionarioLaudo registroFunc = zallelorFunc.GetFuncAtend((int)ConfigCDT.ativo.UsuarioLogado, (int)registro.ATENDIMENTO);
                    if (registroFunc == null)
                    {
                        registroFunc = new FuncionarioLaudo();
                        registroFunc.IDATEND = registro.ATENDIMENTO;
                        registroFunc.USUARIO = (int)ConfigCDT.ativo.UsuarioLogado;
                        zallelorFunc.Insere(registroFunc);
                    }
                    grdFuncLaudo.DataSource = zallelorFunc.listarPorAtendimento((int)registro.ATENDIMENTO);
                }
            }
            catch (Exception) { }
        }

        private void lstFerramenta_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing selected, an empty string is passed instead of null.
            cdtIAodontograma.Selecionar(lstFerramenta.SelectedItem?.ToString() ?? "");
        }

        private void abrirToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void abrirOdontogramaToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void abreImagem(string nome, string titulo)
        {
        }

        /// <summary>
        /// Runs after the mouse is released on an annotation surface. desenho may be null, and then
        /// only the tomography rejection and odontogram cleanup steps run. Any exception, including
        /// one from an empty grid selection, is shown in a message box.
        /// </summary>
        private void cdtIAimagem_SoltaMouse(Desenho desenho, bool ferramentaCriada)
        {
            try
            {
                if (tipoOdontograma == "tom")
                {
                    if (windowAtual == "Tomografia")
                    {
                        Descricao descricao = (Descricao)gridAtual.SelectedRows[0].DataBoundItem;
                        // A description that must be tied to a tooth cannot be drawn on the
                        // tomography until a region is selected. The drawing is removed, a beep
                        // plays on a background task, and the surface stays disabled until a later
                        // release finds a selected region.
                        if (!descricao.NaoVinculaDente && !RegiaoSelecionada())
                        {
                            Task.Factory.StartNew(() => SystemSounds.Hand.Play());
                            cdtIAtomo.Enabled = false;
                            cdtIAtomo.getDesenhos().Remove(desenho);
                            cdtIAtomo.Repintar();
                            return;
                        }
                    }
                    // Drawings marked "auto" (markers and outlines) and legends survive. Every
                    // other odontogram drawing is cleared on each release in tomography mode.
                    cdtIAodontograma.getDesenhos().RemoveAll(d => d.GrupoVisivel != "auto" && d.Tipo != TipoDesenho.Legenda);
                }
                if (desenho != null)
                {
                    desenhoSelecionado = desenho;
                    // Falls back to grdDescricao when the current grid has no selected row. The
                    // [0] index below still throws if that grid has no selection either.
                    if (gridAtual.SelectedRows.Count == 0) gridAtual = grdDescricao;

                    Descricao descriSel = (Descricao)gridAtual.SelectedRows[0].DataBoundItem;

                    if (ferramentaCriada)
                    {
                        bool mãoLivre = descriSel.Nome == "Mão Livre";

                        // Only on the first tab and for tools other than freehand. Any entry with
                        // the same Referencia is removed first, so each reference appears once.
                        // The checkbox states are copied into the default tool. The grid is
                        // rebound to a new list copy so it picks up the change.
                        if (!mãoLivre && tcrlDescricoes.SelectedIndex == 0)
                        {
                            descricoesAtuais.RemoveAll(p => p.Referencia == descriSel.Referencia);
                            DescricaoFerramenta ferramentaAtual = descriSel.Ferramentas.FirstOrDefault(f => f.Ferramenta == descriSel.FerramentaPadrao);
                            if (ferramentaAtual != null) ferramentaAtual.MostrarDente = ckbDente.Checked;
                            if (ferramentaAtual != null) ferramentaAtual.MostrarGeral = ckbGeral.Checked;
                            descricoesAtuais.Add(descriSel);
                            grdMarcadas.DataSource = descricoesAtuais.ToList(); ;
                        }
                        if (windowAtual == "Odontograma" && tipoOdontograma == "tom")
                        {
                            setaUltimoDenteClicado();
                            setaCarimboTomo();
                        }
                        else if (windowAtual == "Tomografia" && ConfigCDT.ativo.TocarAudioRegiao)
                        {
                            // Throttles speech. With an interval of 3 s, a release 2 s after the
                            // last one stays silent, but tempoAudio is still reset, so steady
                            // drawing keeps postponing speech. The first release, while tempoAudio
                            // is null, only starts the clock.
                            if (tempoAudio != null && (DateTime.Now - tempoAudio)?.TotalSeconds > ConfigCDT.ativo.IntervaloAudio) FalaRegiao();
                            tempoAudio = DateTime.Now;
                        }

                        if (tipoOdontograma == "tom" && windowAtual == "Tomografia" && !mãoLivre)
                        {
                            Descricao selDesc = (Descricao)gridAtual.SelectedRows[0].DataBoundItem;
                            DescricaoFerramenta ferramentaAtual = selDesc.Ferramentas.Where(f => f.Ferramenta == selDesc.FerramentaPadrao).FirstOrDefault();
                            Desenho desGrupo;

                            // Descriptions not tied to a tooth share one group per Referencia. An
                            // odontogram drawing tagged with that reference supplies the group.
                            // Otherwise a new group number is taken and a red marker point is
                            // placed at the fixed corner (8,8).
                            if (selDesc.NaoVinculaDente)
                            {
                                desGrupo = cdtIAodontograma.getDesenhos().FirstOrDefault(d => d.Tag == descriSel.Referencia);
                                if (desGrupo == null)
                                {
                                    cdtIAodontograma.GrupoAtual++;
                                    desenho.Grupo = cdtIAodontograma.GrupoAtual.ToString();
                                    Desenho desCarimbo = desenho.clone(false);
                                    desCarimbo.Tipo = TipoDesenho.Ponto;
                                    desCarimbo.X = 8;
                                    desCarimbo.Y = 8;
                                    desCarimbo.Espessura = 4;
                                    desCarimbo.Cor = Color.Red.ToArgb();
                                    // GrupoVisivel "auto" keeps the marker through the RemoveAll
                                    // at the start of this method.
                                    desCarimbo.GrupoVisivel = "auto";
                                    cdtIAodontograma.getDesenhos().Add(desCarimbo);
                                    cdtIAodontograma.Repintar();
                                    gerar("", true);
                                }
                                else
                                {
                                    desenho.Grupo = desGrupo.Grupo;
                                }
                            }
                            else if (regiaoAtual != null)
                            {
                                int xMin = 0, yMin = 0, xMax = 0, yMax = 0;
                                Desenho desVinculado = null;
                                // The bounding box is the region's single rectangle when its first
                                // detail has exactly one. Otherwise it is the extent of the
                                // region's points: (10,20), (30,5) and (25,40) give x 10..30 and y
                                // 5..40, and later a marker at (20,22).
                                if (regiaoAtual.Detalhes != null && regiaoAtual.Detalhes[0].Desenhos.Count == 1 && regiaoAtual.Detalhes[0].Desenhos[0].Tipo == TipoDesenho.Retangulo)
                                {
                                    xMin = regiaoAtual.Detalhes[0].Desenhos[0].X;
                                    yMin = regiaoAtual.Detalhes[0].Desenhos[0].Y;
                                    xMax = regiaoAtual.Detalhes[0].Desenhos[0].X2;
                                    yMax = regiaoAtual.Detalhes[0].Desenhos[0].Y2;
                                }
                                else
                                {
                                    xMin = regiaoAtual.Desenhos.Min(d => d.X);
                                    yMin = regiaoAtual.Desenhos.Min(d => d.Y);
                                    xMax = regiaoAtual.Desenhos.Max(d => d.X);
                                    yMax = regiaoAtual.Desenhos.Max(d => d.Y);
                                }
                                // Reuses the group of a marker with the same reference lying
                                // strictly inside the box. A marker exactly on the edge does not
                                // match and causes a new group.
                                desVinculado = cdtIAodontograma.getDesenhos().FirstOrDefault(d => d.Tag == descriSel.Referencia && xMin < d.X && xMax > d.X && yMin < d.Y && yMax > d.Y);
                                if (desVinculado == null)
                                {
                                    cdtIAodontograma.GrupoAtual++;
                                    desenho.Grupo = cdtIAodontograma.GrupoAtual.ToString();
                                    Desenho desCarimbo = desenho.clone(false);
                                    desCarimbo.Tipo = TipoDesenho.Ponto;
                                    desCarimbo.X = (xMin + xMax) / 2;
                                    desCarimbo.Y = (yMin + yMax) / 2;
                                    desCarimbo.Espessura = 4;
                                    desCarimbo.Cor = Color.Red.ToArgb();
                                    desCarimbo.GrupoVisivel = "auto";
                                    cdtIAodontograma.getDesenhos().Add(desCarimbo);
                                    cdtIAodontograma.Repintar();
                                    gerar("", true);
                                }
                                else
                                {
                                    desenho.Grupo = desVinculado.Grupo;
                                }
                            }

                            // Gives the latest undo entry the same group as the drawing it
                            // recorded.
                            Graficos.Desfazer u = getAtual().UltimaAcao();
                            if (u != null) u.objeto.Grupo = desenho.Grupo;

                            // A label is added only for an arrow when a reference text is set.
                            // Holding Alt suppresses the label.
                            if (desenho.IsSeta() & ferramentaCriada && cdtIAtomo.TextoReferencia != "" && (ModifierKeys & Keys.Alt) == 0)
                            {
                                // An arrow is rejected when any odontogram drawing in its group
                                // has a different Estilo among "SC", "ST" or "". Other style
                                // values never raise a conflict.
                                bool conflitoCaixaAlta = (desenho.Estilo == "SC" && cdtIAodontograma.getDesenhos().Any(d => d.Grupo == desenho.Grupo && d.Estilo != "SC"));
                                bool conflitoCaixaBaixa = (desenho.Estilo == "ST" && cdtIAodontograma.getDesenhos().Any(d => d.Grupo == desenho.Grupo && d.Estilo != "ST"));
                                bool conflitoCaixaIndef = (desenho.Estilo == "" && cdtIAodontograma.getDesenhos().Any(d => d.Grupo == desenho.Grupo && d.Estilo != ""));

                                if (conflitoCaixaAlta || conflitoCaixaBaixa || conflitoCaixaIndef)
                                {
                                    cdtIAtomo.getDesenhos().Remove(desenho);
                                    Task.Run(() => FalaTexto("Conflito de estilo da seta"));
                                    // Returning here also skips gerar, the first-edit recording
                                    // and the re-enabling steps further down.
                                    return;
                                }

                                Desenho desTexto = desenho.clone(false);
                                desTexto.Tipo = TipoDesenho.Texto;
                                desTexto.Texto = cdtIAtomo.TextoReferencia;
                                desTexto.Tag = cdtIAtomo.ReferenciaAtual;
                                if (ferramentaAtual != null) desTexto.Espessura = ferramentaAtual.Espessura;
                                using (Graphics g = Graphics.FromImage(cdtIAtomo.getImagem()))
                                {
                                    // Scales the font size from the image DPI to the Graphics DPI.
                                    // For example, size 10 with an image at 192 DPI and DpiX 96
                                    // measures at 20.
                                    SizeF sZ = g.MeasureString(desTexto.Texto, new Font(desTexto.Fonte, (float)desTexto.TamanhoFonte * (float)cdtIAtomo.desenhos.getDpiImagem() / g.DpiX, FontStyle.Regular));
                                    int margem = 2;
                                    // Checked: the label is centred on the arrow's start, above it
                                    // when the arrow points down (Y < Y2) and below otherwise.
                                    // Unchecked: it is centred on the tip, beyond it. With a 40x12
                                    // text and an arrow from (100,50) to (100,80), checked gives
                                    // (80,36) and unchecked gives (80,82).
                                    if (ckbTextoSeta.Checked)
                                    {
                                        desTexto.X = desenho.X - (int)sZ.Width / 2;
                                        desTexto.Y = desenho.Y < desenho.Y2 ? desenho.Y - (int)sZ.Height - margem : desenho.Y + margem;
                                    }
                                    else
                                    {
                                        desTexto.X = desenho.X2 - (int)sZ.Width / 2;
                                        desTexto.Y = desenho.Y < desenho.Y2 ? desenho.Y2 + margem : desenho.Y2 - (int)sZ.Height - margem;
                                    }
                                    // The label box is padded by 4 px in width and 2 px in height
                                    // beyond the measured text.
                                    desTexto.X2 = desTexto.X + (int)sZ.Width + 4;
                                    desTexto.Y2 = desTexto.Y + (int)sZ.Height + 2;
                                    g.Dispose();
                                }

                                cdtIAtomo.getDesenhos().Add(desTexto);
                            }
                        }
                    }

                    // In tomography, gerar runs only when a new marker was created above.
                    if (windowAtual != "Tomografia") gerar("", true);

                    // The field this.ferramentaCriada, not the parameter, is cleared while the
                    // legend is inclined and then set back to true, whatever it was before.
                    if (desenho != null && desenho.Tipo == TipoDesenho.Legenda && ConfigCDT.ativo.InclinarAutomatico == "S" && tipoOdontograma != "num" && tipoOdontograma != "tom")
                    {
                        this.ferramentaCriada = false;
                        cdtIAodontograma_FerramentaCriada(desenho);
                        this.ferramentaCriada = true;
                    }

                    // editouLaudo makes the user-to-attendance link run only once per form
                    // instance.
                    if (!editouLaudo)
                    {
                        editouLaudo = true;
                        EditaFuncLaudo();
                    }

                    if (!cdtIAtomo.Enabled && RegiaoSelecionada())
                    {
                        cdtIAtomo.Enabled = true;
                        cdtIAtomo.Repintar();
                    }

                    if (windowAtual == "Odontograma" && !RegiaoSelecionada())
                    {
                        removeContornoNumerado();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro:" + ex.Message);
            }
        }

        /// <summary>
        /// Finds what was clicked on the odontogram in three stages. First a detail point within a
        /// CalcMedida of 10 of the click. Then a detail rectangle strictly containing the click.
        /// Last, the point bounding box of a detail. The result is then outlined and, if
        /// configured, spoken.
        /// </summary>
        private void setaUltimoDenteClicado()
        {
            try
            {
                // Cleared first, so a click that hits nothing leaves regiaoAtual null.
                regiaoAtual = null;
                List<Regiao> regioes = regZALLELOR.listar();

                Point pos = cdtIAodontograma.UltimoPontoClicado;
                int xM = pos.X, yM = pos.Y;

                IEnumerable<Regiao> regs = regioes.SelectMany(r => r.Detalhes);
                IEnumerable<Desenho> des = regs.SelectMany(r => r.Desenhos);
                IEnumerable<Desenho> desPontos = des.Where(d => d.Tipo == TipoDesenho.Ponto);
                Desenho desenho = null;
                Regiao reg = null;

                if (desPontos.Count() > 0) desenho = desPontos.FirstOrDefault(p => Calculos.CalcMedida(xM, yM, p.X, p.Y) < 10);
                if (desenho != null)
                {
                    reg = regs.FirstOrDefault(x => x.Desenhos.Any(y => y == desenho));
                    regiaoAtual = reg;
                    // On a point hit, tomography mode keeps the detail itself. Other modes move up
                    // to the parent region that owns the detail.
                    if (tipoOdontograma != "tom") regiaoAtual = regioes.FirstOrDefault(x => x.Detalhes.Any(y => y == reg));
                }
                else
                {
                    IEnumerable<Desenho> desRetangulos = des.Where(d => d.Tipo == TipoDesenho.Retangulo);
                    desenho = desRetangulos.FirstOrDefault(p => xM < p.X2 && xM > p.X && yM < p.Y2 && yM > p.Y);
                    if (desenho != null)
                    {
                        reg = regs.FirstOrDefault(x => x.Desenhos.Any(y => y == desenho));
                        // A rectangle hit always resolves to the parent region.
                        regiaoAtual = regioes.FirstOrDefault(x => x.Detalhes.Any(y => y == reg));
                    }
                }

                if (desenho == null)
                {
                    // The last fallback yields a detail, not its parent.
                    regiaoAtual = regs.Where(r => r.Desenhos.Any(d => d.Tipo == TipoDesenho.Ponto)).FirstOrDefault(p => xM < p.Desenhos.Max(d => d.X) && xM > p.Desenhos.Min(d => d.X) && yM < p.Desenhos.Max(d => d.Y) && yM > p.Desenhos.Min(d => d.Y));
                }

                if (regiaoAtual != null)
                {
                    int numDente = 0;
                    // The abbreviation is parsed after removing "D", so "D36" gives 36. Its
                    // position in listaDentes becomes denteAtual, and -1 if it is absent.
                    // Non-numeric regions get a black 2 px box around their points instead.
                    bool ehNumero = Int32.TryParse(regiaoAtual.Abreviado.Replace("D", ""), out numDente);
                    if (ehNumero)
                    {
                        denteAtual = listaDentes.ToList().IndexOf(numDente);
                        addContornoNumerado();
                    }
                    else
                    {
                        removeContornoNumerado();

                        Desenho contorno = new Desenho();
                        contorno.Tipo = TipoDesenho.Retangulo;
                        contorno.Cor = Color.Black.ToArgb();
                        contorno.Espessura = 2;
                        contorno.X = regiaoAtual.Desenhos.Min(d => d.X);
                        contorno.Y = regiaoAtual.Desenhos.Min(d => d.Y);
                        contorno.X2 = regiaoAtual.Desenhos.Max(d => d.X);
                        contorno.Y2 = regiaoAtual.Desenhos.Max(d => d.Y);
                        contorno.GrupoVisivel = "auto";
                        cdtIAodontograma.getDesenhos().Add(contorno);
                    }
                    // Speaks right away with no interval check and restarts the throttle clock.
                    if (ConfigCDT.ativo.TocarAudioRegiao)
                    {
                        FalaRegiao();
                        tempoAudio = DateTime.Now;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Erro:" + e.Message);
            }
        }

        /// <summary>
        /// Moves the timestamp back by one interval. With an interval of 3 s and tempoAudio at
        /// 10:00:05, it becomes 10:00:02, so a release at 10:00:06 (4 s later) speaks.
        /// </summary>
        private void ResetTempoAudio()
        {
            if (tempoAudio != null) tempoAudio = tempoAudio.Value.AddSeconds(-ConfigCDT.ativo.IntervaloAudio);
        }

        /// <summary>
        /// Skipped for descriptions not tied to a tooth. It speaks the first detail when there is
        /// one, otherwise the region. TextoAudio is trimmed and falls back to Nome when empty, and
        /// DesativarAudio silences the region. A null regiaoAtual throws, and the error is shown.
        /// </summary>
        private void FalaRegiao()
        {
            try
            {
                if (DescricaoAtual != null && DescricaoAtual.NaoVinculaDente == true) return;

                Regiao reg = regiaoAtual;
                if (reg.Detalhes != null && reg.Detalhes.Count > 0) reg = reg.Detalhes.FirstOrDefault();
                if (!reg.DesativarAudio)
                {
                    String texto = (reg.TextoAudio ?? "").Trim();
                    if (texto == "") texto = reg.Nome;
                    Task.Run(() => FalaTexto(texto));
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Erro:" + e.Message);
            }
        }

        /// <summary>
        /// Creates one synthesizer on first use, bound to the default audio device. Speech in
        /// progress is cancelled so the newest text replaces it.
        /// </summary>
        private void FalaTexto(String texto)
        {
            try
            {
                if (speech == null)
                {
                    speech = new SpeechSynthesizer();
                    speech.SetOutputToDefaultAudioDevice();
                }
                if (speech.State == SynthesizerState.Speaking) speech.SpeakAsyncCancelAll();
                speech.SpeakAsync(texto);
            }
            catch (Exception e)
            {
                MessageBox.Show("Erro:" + e.Message);
            }
        }

        /// <summary>
        /// Adds the region's own first detail drawing (the same instance) plus a white clone grown
        /// by its Espessura on every side. For example, (100,100)-(140,150) with Espessura 2 gives
        /// (98,98)-(142,152).
        /// </summary>
        private void addContornoNumerado()
        {
            removeContornoNumerado();
            Desenho contornoBranco = regiaoAtual.Detalhes[0].Desenhos[0];
            cdtIAodontograma.getDesenhos().Add(contornoBranco);
            Desenho contornoVermelho = contornoBranco.clone(false);
            contornoVermelho.Cor = Color.White.ToArgb();
            contornoVermelho.X -= contornoBranco.Espessura;
            contornoVermelho.Y -= contornoBranco.Espessura;
            contornoVermelho.X2 += contornoBranco.Espessura;
            contornoVermelho.Y2 += contornoBranco.Espessura;
            cdtIAodontograma.getDesenhos().Add(contornoVermelho);
        }

        private void removeContornoNumerado()
        {
            // Removes every rectangle on the odontogram, not only the outlines added here.
            cdtIAodontograma.getDesenhos().RemoveAll(d => d.Tipo == TipoDesenho.Retangulo);
        }

        /// <summary>
        /// Any windowAtual other than "Panoramica" or "Tomografia" maps to the odontogram.
        /// </summary>
        private CDTImageAnnotation getAtual()
        {
            if (windowAtual == "Panoramica") return cdtIAimagem;
            else if (windowAtual == "Tomografia") return cdtIAtomo;
            else return cdtIAodontograma;
        }

        /// <summary>
        /// After undoing on the active surface, the tomography-mode odontogram also drops its last
        /// point, the most recent marker. gerar then runs only for the odontogram.
        /// </summary>
        private void desfazerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            getAtual().desfazer();
            if (windowAtual == "Odontograma" && tipoOdontograma == "tom" && cdtIAodontograma.getDesenhos().Count(d => d.Tipo == TipoDesenho.Ponto) > 0)
            {
                cdtIAodontograma.getDesenhos().Remove(cdtIAodontograma.getDesenhos().LastOrDefault(d => d.Tipo == TipoDesenho.Ponto));
                cdtIAodontograma.Repintar();
            }

            if (windowAtual != "Panoramica" && windowAtual != "Tomografia") gerar("", true);
        }

        /// <summary>
        /// The clicked label's Tag names the tool, and all three surfaces switch to it. The
        /// description's matching tool supplies the style and thickness. "referencia" maps to
        /// "texto". Other names match the lowercased Ferramenta, so Tag values must be lowercase to
        /// match.
        /// </summary>
        private void ferramenta_Click(object sender, EventArgs e)
        {
            try
            {
                String tipo = (sender as Label).Tag?.ToString() ?? "";
                lblFerramenta.Text = tipo;
                cdtIAodontograma.Selecionar(tipo);
                cdtIAimagem.Selecionar(tipo);
                cdtIAtomo.Selecionar(tipo);

                DescricaoFerramenta ferAtual = null;
                try
                {
                    Descricao descriSel = (Descricao)gridAtual.SelectedRows[0].DataBoundItem;
                    ferAtual = descriSel?.Ferramentas?.Where(f => f != null && ((tipo == "referencia" && f.Ferramenta == "texto") || (f.Ferramenta ?? "").ToLower() == tipo)).FirstOrDefault();
                }
                catch (Exception) { }

                if (ferAtual != null)
                {
                    try
                    {
                        cdtIAodontograma.EstiloAtual = ferAtual.Estilo;
                        cdtIAimagem.EstiloAtual = ferAtual.Estilo;
                        cdtIAtomo.EstiloAtual = ferAtual.Estilo;
                        cdtIAodontograma.EspessuraAtual = ferAtual.Espessura;
                        cdtIAimagem.EspessuraAtual = ferAtual.Espessura;
                        cdtIAtomo.EspessuraAtual = ferAtual.Espessura;
                        cmbEspessura.Text = ferAtual.Espessura.ToString();
                        cmbEstilo.SelectedValue = ferAtual.Estilo;
                    }
                    catch (Exception) { }
                }

                // Every control in panel3 is cast to Label, so any other control type throws and
                // the error is shown.
                foreach (Label panFer in panel3.Controls)
                {
                    panFer.BackColor = Color.Transparent;
                }
                ((Label)sender).BackColor = Color.Blue;

                // The style picker is enabled only for arrow tools, whose names contain "seta".
                if (tipo.Contains("seta"))
                {
                    lblEstilo.Enabled = true;
                    cmbEstilo.Enabled = true;
                }
                else
                {
                    lblEstilo.Enabled = false;
                    cmbEstilo.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro:" + ex.Message);
            }
        }

        /// <summary>
        /// Keeps a single instance: an open frmDescricoes is activated instead of opening another.
        /// A new one is set to the tomography type when in "tom" mode.
        /// </summary>
        private void descriçõesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.Name == "frmDescricoes")
                {
                    form.Activate();
                    return;
                }
            }

            frmDescricoes des = new frmDescricoes();
            if (tipoOdontograma == "tom") des.setTipoTomo();
            des.Show();
        }

        private void desenhosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles drawing visibility and keeps the menu check mark in step with it.
            cdtIAodontograma.ExibirDesenhos = !cdtIAodontograma.ExibirDesenhos;
            desenhosToolStripMenuItem.Checked = cdtIAodontograma.ExibirDesenhos;
            cdtIAodontograma.Refresh();
        }

        /// <summary>
        /// Keeps a single instance of frmRegioes in the same way as the descriptions window.
        /// </summary>
        private void regiõesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.Name == "frmRegioes")
                {
                    form.Activate();
                    return;
                }
            }
            frmRegioes reg = new frmRegioes();
            reg.Show();
        }
    }
}
