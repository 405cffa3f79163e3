/*
 * Shows an image or a blank page, zoomed, in a picture box, and lets the user draw, select, move,
 * resize, crop, copy and delete Desenho shapes held in a Graficos collection on top of it. The
 * mouse handlers turn picture-box pixels into image units by dividing by zoom/100. MouseDown then
 * hit-tests, creates a shape or starts a pan, MouseMove drags, resizes, snaps or extends, and
 * MouseUp finishes the shape, records undo data and raises events. The fields des, selecionados,
 * ancx/ancy, pontaSelecionada, blnMovendo and the bezier flags carry state from one handler to the
 * next, so the three must run in Down, Move, Up order. Paint either rebuilds the displayed bitmap
 * from bufferImage plus every shape, when pintarTodosDesenhos is set, or draws only the shape
 * being edited on top of what is already there.
 */
using GalteVan.ZALLELOR;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace GalteVan
{
    public partial class TORTEZAImageAnnotation : UserControl
    {
        public event ExcluiFerramentaHandler ExcluiFerramenta;

        public delegate void ExcluiFerramentaHandler(object sender, MouseEventArgs e);

        public event TeclaPressionadaHandler TeclaPressionada;

        public delegate void TeclaPressionadaHandler(object sender, KeyEventArgs e);

        public event MouseWheelHandler RodaMouse;

        public delegate void MouseWheelHandler(object sender, MouseEventArgs e);

        /// <summary>
        /// Raised in MouseDown when a click hits an existing shape, and again in MouseUp after a
        /// whole-shape drag when a SoltaMouse handler is attached.
        /// </summary>
        public event FerramentaClicadaHandler FerramentaClicada;

        public delegate void FerramentaClicadaHandler(Desenho desenho);

        /// <summary>
        /// Raised once per new shape: in MouseDown for tools whose PontoInicialFinal() is false,
        /// and in MouseUp for two-point tools once their end point is known.
        /// </summary>
        public event FerramentaCriadaHandler FerramentaCriada;
        public delegate void FerramentaCriadaHandler(Desenho ferramenta);

        /// <summary>
        /// Raised by Excluir after a deletion, and by desfazer when the undone action was an
        /// "adicionou".
        /// </summary>
        public delegate void FerramentaRemovidaHandler(Desenho ferramenta);
        public event FerramentaRemovidaHandler FerramentaRemovida;

        public delegate void PropriedadeHandler(Desenho des);
        public event PropriedadeHandler Propriedades;

        /// <summary>
        /// Raised during a pan with the cursor's offset from the grab point, not with the new
        /// absolute location of the picture box.
        /// </summary>
        public delegate void ImagemSincronizadaHandler(Point Local);
        public event ImagemSincronizadaHandler ImagemSincronizada;

        /// <summary>
        /// The Boolean is false when a whole-shape drag moved the centre outside the original box,
        /// and true at the end of an ordinary release or when a bezier is finished by double-click.
        /// The shape passed may be null.
        /// </summary>
        public delegate void SoltaMouseHandler(Desenho desenho, Boolean ferramentaCriada);
        public event SoltaMouseHandler SoltaMouse;

        public event SalvarHandler EventoSalvar;

        public delegate void SalvarHandler();

        public event AbrirHandler EventoAbrir;

        public delegate void AbrirHandler(String nomeArq);
        /// <summary>
        /// Holds the shape list and, going by its members used here, the undo history, the zoom
        /// used for drawing, the image dpi and the caches of stamp and buffered images.
        /// </summary>
        public Graficos desenhos;
        /// <summary>
        /// When not null or empty, this text replaces referenciaAtual as the Texto of newly created
        /// referencia shapes.
        /// </summary>
        string textoReferencia;
        /// <summary>
        /// modoBezier is true while a new curve is being built by clicks and drags. editandoBezier
        /// is true while the points of a finished or clicked curve are being edited. At most one is
        /// meant to be true at a time.
        /// </summary>
        private Boolean modoBezier = false;
        private Boolean editandoBezier = false;
        /// <summary>
        /// Number of points already appended to the bezier being built; AddPontosBezier reads the
        /// previous end point at iBezier - 1.
        /// </summary>
        private int iBezier;
        private TipoDesenho ferramentaSelecionada;
        /// <summary>
        /// Colour as an ARGB integer, copied into each new shape's Cor.
        /// </summary>
        private int corAtual;
        private int espessuraAtual;
        private float tamanhoFonteAtual;
        private string referenciaAtual;
        private bool exibirDesenhos = true;
        /// <summary>
        /// Index in des.Pontos of the bezier handle being dragged, or -1 when none is grabbed.
        /// </summary>
        private int iPernaBz = -1;
        /// <summary>
        /// A clone of the current shape taken on MouseDown; MouseUp compares against it to decide
        /// whether to record an undo entry.
        /// </summary>
        private Desenho desInicial;
        /// <summary>
        /// The zoomed background with no shapes drawn on it; a full repaint clones it and draws
        /// every shape onto the clone.
        /// </summary>
        private Image bufferImage;
        /// <summary>
        /// Full-resolution copy of the loaded image, kept so every zoom change rescales from the
        /// source and not from an already scaled bitmap.
        /// </summary>
        private Image imgOriginal;
        /// <summary>
        /// One-shot flag read by Paint: when true it rebuilds picImagem.Image from bufferImage with
        /// all shapes, then clears itself.
        /// </summary>
        private bool pintarTodosDesenhos = false;
        /// <summary>
        /// When true, Paint draws every shape straight onto the paint graphics each time, and
        /// LimpaMemoria invalidates instead of forcing a garbage collection.
        /// </summary>
        private bool repintarSempre = false;
        /// <summary>
        /// Fixed width and height for new stamp-backed referencia shapes; 0 means use the stamp
        /// image's own size.
        /// </summary>
        private int desenhoAtualLargura;
        private int desenhoAtualAltura;
        /// <summary>
        /// Added to every value assigned to Zoom, so the stored zoom is the requested value plus
        /// this offset.
        /// </summary>
        private float magnificacao;
        /// <summary>
        /// Next position in listaCores for a new medida shape; it wraps to 0 after the last entry.
        /// </summary>
        private int indexListaCores;

        /// <summary>
        /// Keeps only subrelatorio shapes, so a new layout can start from the same subreports.
        /// </summary>
        public void NovoBaseadoNeste()
        {
            // Walks backwards so that RemoveAt never shifts an index that is still to be visited.
            for (int k = desenhos.Count - 1; k >= 0; k--)
                if (desenhos.Item[k].Tipo != TipoDesenho.subrelatorio)
                    desenhos.Item.RemoveAt(k);
        }

        private string caminhoImagem = "";
        /// <summary>
        /// Set by abrir(string) to the lowercased full path; an empty value makes the Zoom setter
        /// treat the page as blank, and salvaImagem with dpiOriginal reloads from it.
        /// </summary>
        public string CaminhoImagem
        {
            get { return caminhoImagem; }
            set { caminhoImagem = value; }
        }

        public string TextoReferencia
        {
            get { return textoReferencia; }
            set { textoReferencia = value; }
        }

        /// <summary>
        /// Read in MouseDown when sizing a new referencia stamp; 0 means use the stamp bitmap's
        /// width.
        /// </summary>
        public int DesenhoAtualLargura
        {
            get { return desenhoAtualLargura; }
            set { desenhoAtualLargura = value; }
        }

        public int DesenhoAtualAltura
        {
            get { return desenhoAtualAltura; }
            set { desenhoAtualAltura = value; }
        }
        private string estiloAtual;
        public string EstiloAtual
        {
            get { return estiloAtual; }
            set { estiloAtual = value; }
        }
        private Point ultimoPontoClicado;
        /// <summary>
        /// Updated on every left-button release, in image units.
        /// </summary>
        public Point UltimoPontoClicado
        {
            get { return ultimoPontoClicado; }
            set { ultimoPontoClicado = value; }
        }

        /// <summary>
        /// Sets up the drawing collection, with its base complement folder under the application
        /// folder, replaced by the data path's base folder when that folder exists.
        /// </summary>
        public TORTEZAImageAnnotation()
        {
            InitializeComponent();
            // The mouse wheel is wired here in code, not in the designer, and is only forwarded
            // through RodaMouse.
            MouseWheel += new MouseEventHandler(TORTEZAImageAnnotation_MouseWheel);
            desenhos = new Graficos();
            desenhos.CaminhoBaseComplemento = Funcoes.pastaTORTEZA + "/imagens/base/";
            if (Directory.Exists(Configuracoes.ativo.CaminhoDados + "/base"))
                desenhos.CaminhoBaseComplemento = Configuracoes.ativo.CaminhoDados + "/base/";
            // The freehand brush is the default tool until Selecionar or FerramentaSelecionada
            // changes it.
            ferramentaSelecionada = TipoDesenho.pincel;
            this.selecionados = null;

        }

        public void setCaminhoBaseComplemento(string caminho)
        {
            desenhos.CaminhoBaseComplemento = caminho;
        }

        private Boolean exibirRetaH;
        public Boolean ExibirRetaH
        {
            get { return exibirRetaH; }
            set { exibirRetaH = value; }
        }
        private Boolean exibirRetaV;
        public Boolean ExibirRetaV
        {
            get { return exibirRetaV; }
            set { exibirRetaV = value; }
        }

        public float TamanhoFonteAtual
        {
            get
            {
                return tamanhoFonteAtual;
            }
            set
            {
                tamanhoFonteAtual = value;
            }
        }

        /// <summary>
        /// Setting this rebuilds picImagem.Image through AtualizaQuadro, so a blank page is redrawn
        /// with or without its grid dots.
        /// </summary>
        public bool ExibirQuadro
        {
            get { return exibirQuadro; }
            set
            {
                exibirQuadro = value;
                AtualizaQuadro();
            }
        }

        /// <summary>
        /// Grid spacing in millimetres, turned into pixels by AtualizaQuadro and MouseMove with
        /// 96/25.4; for example the default 2 becomes 2 * 96 / 25.4 = 7.56, rounded to 8 image
        /// units.
        /// </summary>
        public int TamanhoQuadro
        {
            get { return tamanhoQuadro; }
            set
            {
                tamanhoQuadro = value;
                AtualizaQuadro();
            }
        }

        public float Magnificacao
        {
            get { return magnificacao; }
            set { magnificacao = value; }
        }

        /// <summary>
        /// Toggles crop mode on the drawing collection.
        /// </summary>
        public bool Corte
        {
            get { return desenhos.Corte; }
            set
            {
                desenhos.Corte = value;
                // On any assignment, a current shape that has no crop box yet, with both CorteX2
                // and CorteY2 at 0, gets one equal to its own bounds, so crop handles start at the
                // shape's edges.
                if (des != null && des.CorteX2 == 0 && des.CorteY2 == 0)
                {
                    des.CorteX = des.X;
                    des.CorteY = des.Y;
                    des.CorteX2 = des.X2;
                    des.CorteY2 = des.Y2;
                }
            }
        }

        public void AddDicionario(string chave, string valor)
        {
            desenhos.AddDicionario(chave, valor);
        }

        public void RemoveDicionario(string chave)
        {
            desenhos.RemoveDicionario(chave);
        }

        public Graficos.Desfazer UltimaAcao()
        {
            return desenhos.UltimaAcao();
        }
        /// <summary>
        /// Group counter. Each new shape gets its string form as Grupo, so a freehand stroke's many
        /// pieces share one group; setDesenhos resets it to the highest group plus one.
        /// </summary>
        int igrupo;
        /// <summary>
        /// des is the current shape that the mouse handlers, menu items and Paint act on; copia
        /// holds the last copied shape.
        /// </summary>
        Desenho des, copia;
        /// <summary>
        /// Multi-selection. Null means single-selection mode, where only des is highlighted and
        /// moved.
        /// </summary>
        List<Desenho> selecionados;

        public int GrupoAtual
        {
            get
            {
                return igrupo;
            }
            set
            {
                igrupo = value;
            }
        }

        public void setGrupoAtual(int valor)
        {
            igrupo = valor;
        }

        /// <summary>
        /// Each shape added this way gets its own group, since the counter advances after the
        /// assignment.
        /// </summary>
        public void AddDesenho(Desenho des)
        {
            des.Grupo = igrupo.ToString() ?? "";
            desenhos.Item.Add(des);
            igrupo++;
        }
        /// <summary>
        /// Anchor of the previous mouse position. During shape drags it is in image units and is
        /// updated on each move, so each move applies only the new delta.
        /// </summary>
        int ancx, ancy;
        /// <summary>
        /// blnMovendo is true from a press on a shape, guide line or pan until release. blnDireito
        /// marks a pan, and Paint skips shape drawing while both are set.
        /// </summary>
        bool blnMovendo = false;
        bool blnDireito = false;
        /// <summary>
        /// Set on a pan press and cleared by any mouse move, so the context menu appears only for a
        /// right click without a drag.
        /// </summary>
        bool blnMostrarContextMenu = false;
        /// <summary>
        /// Which part of the shape is being dragged, as MouseMove reads it: 0 the whole shape, 1 to
        /// 4 corners, 5 rotation, 10 and 11 inner points, 20 to 22 the guide lines, 31 to 34 the
        /// crop corners.
        /// </summary>
        int pontaSelecionada;
        /// <summary>
        /// When true, abrir sets the zoom so the image is shown 698 pixels high.
        /// </summary>
        bool tamanhoImgPadrao = false;

        private string prefixoImagemAtendimento;

        private string prefixoTORTEZA;

        private string pastaTema;

        private string sufixoPagina;
        /// <summary>
        /// Grid spacing in millimetres; see TamanhoQuadro.
        /// </summary>
        private int tamanhoQuadro = 2;
        private bool exibirQuadro;

        public void resizePicImagem()
        {
            AtualizaQuadro();
        }

        /// <summary>
        /// Refresh paints at once, so the full-repaint flag is used up before LimpaMemoria runs.
        /// </summary>
        public void Repintar()
        {
            pintarTodosDesenhos = true;
            picImagem.Refresh();
            LimpaMemoria();
        }

        public void InvalidateImage()
        {
            picImagem.Invalidate();
        }

        /// <summary>
        /// Looks for the first cached image whose key contains the lowercased argument and removes
        /// that entry, so the next repaint loads the image again. For example "logo" would match a
        /// key "c:/img/logo.png"; with no match only an exact key is removed.
        /// </summary>
        public void AtualizaImagem(string chave)
        {
            foreach (KeyValuePair<string, Image> d in desenhos.ImagensBuffer)
            {
                if (d.Key.Contains(chave.ToLower()))
                {
                    chave = d.Key;
                    break;
                }
            }

            if (desenhos.ImagensBuffer.ContainsKey(chave))
                desenhos.ImagensBuffer.Remove(chave);
            Repintar();
        }

        /// <summary>
        /// Starts a blank page of the given size in millimetres, clearing the current shape. The
        /// background colour is the picture box's BackColor, and bufferImage becomes a copy of the
        /// fresh page.
        /// </summary>
        public void novo(int largura, int altura, Color cor, bool compativelDS = false)
        {
            des = null;
            // The compatibility branch multiplies by 3.94, the other converts millimetres to
            // pixels at 96 dpi: a 210 mm width gives 827 pixels in the first and 210 / 25.4 * 96 =
            // 793.7, rounded to 794, in the second.
            if (Configuracoes.ativo.CompativelDS || compativelDS)
            {
                RelatorioLargura = Convert.ToInt32(largura * 3.94);
                RelatorioAltura = Convert.ToInt32(altura * 3.94);
            }
            else
            {
                RelatorioLargura = Convert.ToInt32((largura / 25.4) * 96);
                RelatorioAltura = Convert.ToInt32((altura / 25.4) * 96);
            }
            AtualizaQuadro();
            picImagem.BackColor = cor;
            bufferImage = (Image)picImagem.Image.Clone();
            LimpaMemoria();
        }

        /// <summary>
        /// Replaces picImagem.Image with a blank bitmap of the page size at the current zoom, only
        /// when both page dimensions are positive. When the grid is on it puts a 2x2 dot every sqr
        /// pixels, black unless the background is black. Any exception is swallowed.
        /// </summary>
        private void AtualizaQuadro()
        {
            try
            {
                if (RelatorioLargura > 0 && RelatorioAltura > 0)
                {
                    picImagem.Image = new Bitmap(Convert.ToInt32(RelatorioLargura * zoom / 100), Convert.ToInt32(RelatorioAltura * zoom / 100));
                    if (exibirQuadro)
                    {
                        Graphics g = Graphics.FromImage(picImagem.Image);
                        Pen p = new Pen(Color.White);
                        SolidBrush b = new SolidBrush(picImagem.BackColor == Color.Black ? Color.White : Color.Black);
                        // Grid spacing in display pixels, with the zoom included: 2 mm at zoom 150
                        // gives 2 * 96 / 25.4 * 1.5 = 11.3, rounded to 11.
                        int sqr = Convert.ToInt32(tamanhoQuadro * 96d / 25.4d * zoom / 100d);
                        for (int x = 0; x < picImagem.Image.Width; x += sqr)
                        {
                            for (int y = 0; y < picImagem.Image.Height; y += sqr)
                                g.FillEllipse(b, x, y, 2, 2);
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Guide line positions in image units; abrir puts them through the image centre, and
        /// dragging near them moves them.
        /// </summary>
        int retaHorizontal, retaVertical;
        /// <summary>
        /// Page size in pixels at zoom 100, set by novo and used by AtualizaQuadro and by the Zoom
        /// setter for blank pages.
        /// </summary>
        int RelatorioAltura, RelatorioLargura;

        public void setNomeRel(string nome)
        {
            desenhos.setNomeRel(nome);
        }

        /// <summary>
        /// A zero width or height leaves the page unchanged.
        /// </summary>
        public void setProps(int largura, int altura, Color cor)
        {
            if (largura == 0 || altura == 0) return;
            this.novo(largura, altura, cor);
        }

        public void setPodeGirar(bool permitir)
        {
            desenhos.setPodeGirar(permitir);
        }

        /// <summary>
        /// The opened file's name without folder or extension.
        /// </summary>
        public string PaginaKey
        {
            get
            {
                return Path.GetFileNameWithoutExtension(caminhoImagem);
            }
        }
        /// <summary>
        /// Opens the file for reading with shared read access and builds the image inside the using
        /// blocks, so the stream stays open while abrir(Image) clones it. The path is stored only
        /// after that.
        /// </summary>
        public void abrir(string arquivo)
        {
            try
            {
                using (FileStream fs = File.Open(arquivo, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    using (Image img = Image.FromStream(fs))
                    {
                        abrir(img);
                    }
                    caminhoImagem = Path.GetFullPath(arquivo.ToLower());

                }

            }
            catch (Exception er)
            {
                // Read and decode errors land here; the user can retry, which calls this method
                // again for as many attempts as they choose.
                ArqLog.GeraLog(Configuracoes.ativo.PrefixoAPP, "log", er.StackTrace + " - " + er.Message);
                if (MessageBox.Show("Erro ao abrir arquivo: \n\n" + arquivo + "\n\n Deseja tentar novamente?", Configuracoes.ativo.PrefixoAPP, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    abrir(arquivo);
                return;
            }

        }

        /// <summary>
        /// Loads a new background. The image is cloned at once, so the caller can dispose its own
        /// copy afterwards, and the current shape is cleared.
        /// </summary>
        public void abrir(Image original, bool dispose = true)
        {
            des = null;
            try
            {

                imgOriginal = (Image)original.Clone();
                if (imgOriginal.HorizontalResolution == 0 && imgOriginal is Bitmap semDpi) semDpi.SetResolution(96, 96);  // Mono reads a JPEG without density as 0 dpi (Windows: 96)

                // The average of horizontal and vertical dpi is handed to the drawing collection,
                // which uses it to scale fonts against the image.
                float v = (imgOriginal.HorizontalResolution + imgOriginal.VerticalResolution) / 2;
                desenhos.setDpiImagem(v);
                retaHorizontal = imgOriginal.Height / 2;
                retaVertical = imgOriginal.Width / 2;
                // For example a 1396-pixel-high image gives 698 / 1396 * 100 = 50; the Zoom setter
                // then adds magnificacao and ignores the value if it equals the current zoom.
                if (tamanhoImgPadrao)
                    Zoom = Convert.ToInt32((698f / imgOriginal.Height) * 100);
                // The displayed bitmap is the original scaled by zoom/100, and bufferImage is a
                // copy of it with no shapes, ready for full repaints.
                Size sObj = new Size(Convert.ToInt32(imgOriginal.Size.Width * (zoom / 100d)), Convert.ToInt32(imgOriginal.Size.Height * (zoom / 100d)));
                picImagem.Image = Funcoes.redimencionarImagem((Image)imgOriginal.Clone(), sObj);
                bufferImage = (Image)picImagem.Image.Clone();
                LimpaMemoria();
            }
            catch (Exception er)
            {
                MessageBox.Show("Erro ao carregar imagem: \n\n" + er.Message, Configuracoes.ativo.PrefixoAPP);
            }

        }

        /// <summary>
        /// Rotates the displayed image, the buffer and the original together, so a later zoom or
        /// full repaint keeps the same orientation. Shape coordinates are left as they are.
        /// </summary>
        public void RotateFlipImage(RotateFlipType type)
        {
            picImagem.Image.RotateFlip(type);
            bufferImage.RotateFlip(type);
            imgOriginal.RotateFlip(type);
        }

        public string GrupoVisivel
        {
            get
            {
                return desenhos.GrupoVisivel;
            }
            set
            {
                desenhos.GrupoVisivel = value;
            }
        }

        /// <summary>
        /// Passed to the drawing collection as MargemX and MargemY.
        /// </summary>
        public void SetaMargem(int mX, int mY)
        {
            desenhos.MargemX = mX;
            desenhos.MargemY = mY;
        }

        public int CorAtual
        {
            get
            {
                return corAtual;
            }
            set
            {
                corAtual = value;
            }
        }

        /// <summary>
        /// Colour cycle for medida shapes: each new medida takes the next entry instead of
        /// corAtual, and desfazer steps back one.
        /// </summary>
        List<int> listaCores;

        public List<int> ListaCores
        {
            get { return listaCores; }
            set { listaCores = value; }
        }

        public int EspessuraAtual
        {
            get
            {
                return espessuraAtual;
            }
            set
            {
                espessuraAtual = value;
            }
        }

        public string ReferenciaAtual
        {
            get
            {
                return referenciaAtual;
            }
            set
            {
                referenciaAtual = value;
            }
        }

        public bool ExibirDesenhos
        {
            get
            {
                return exibirDesenhos;
            }
            set
            {
                exibirDesenhos = value;
            }
        }
        public TipoDesenho FerramentaSelecionada
        {
            get
            {
                return ferramentaSelecionada;
            }
            set
            {
                ferramentaSelecionada = value;
            }
        }
        public bool TamanhoImgPadrao
        {
            get
            {
                return tamanhoImgPadrao;
            }
            set
            {
                tamanhoImgPadrao = value;
            }
        }

        public bool PintarTodosDesenhos
        {
            get
            {
                return pintarTodosDesenhos;
            }
            set
            {
                pintarTodosDesenhos = value;
            }
        }

        public bool RepintarSempre
        {
            get
            {
                return repintarSempre;
            }
            set
            {
                repintarSempre = value;
            }
        }

        public string CaminhoCarimbo
        {
            get
            {
                return desenhos.CaminhoCarimbo;
            }
            set
            {
                desenhos.CaminhoCarimbo = value;
            }
        }

        public Point getImageLocation()
        {
            return picImagem.Location;
        }

        public void setLocalImagem(Point local)
        {
            setLocalImagem(local, false);
        }

        /// <summary>
        /// With absoluto false the point is an offset added to the current location; with true it
        /// is the new location itself.
        /// </summary>
        public void setLocalImagem(Point local, Boolean absoluto)
        {
            if (absoluto)
                picImagem.Location = new Point(local.X, local.Y);
            else picImagem.Location = new Point(picImagem.Left + local.X, picImagem.Top + local.Y);
        }

        public Point getLocalImagem()
        {
            return picImagem.Location;
        }

        public List<string> strFerramentas()
        {
            return Desenho.strFerramentas();
        }

        /// <summary>
        /// Changes only the tool; the string overload also ends bezier building and editing.
        /// </summary>
        public void Selecionar(TipoDesenho ferramenta)
        {
            ferramentaSelecionada = ferramenta;
        }

        public void Selecionar(string ferramenta)
        {
            this.modoBezier = false;
            this.editandoBezier = false;
            this.FerramentaSelecionada = Desenho.getFerramenta(ferramenta);
        }

        public void desfazer()
        {

            // Undoing with the medida tool steps the colour cycle back one, wrapping from 0 to the
            // last entry. This mirrors the advance in MouseDown.
            if (ferramentaSelecionada == TipoDesenho.medida && this.listaCores != null && this.listaCores.Count > 0)
                this.indexListaCores = this.indexListaCores == 0 ? this.listaCores.Count - 1 : this.indexListaCores - 1;
            // The last action is read before the undo so that, if it was an add, the handler can
            // be told which shape went away.
            Graficos.Desfazer d = desenhos.UltimaAcao();
            desenhos.DesfazerAlteracao();
            if (d != null && d.acao == "adicionou" && this.FerramentaRemovida != null)
                this.FerramentaRemovida(d.objeto);
            this.pintarTodosDesenhos = true;
            picImagem.Invalidate();
            LimpaMemoria();
        }

        /// <summary>
        /// Draws a yellow box around the current shape directly into the displayed bitmap, so it
        /// stays until the next full repaint replaces that bitmap.
        /// </summary>
        private void destacaAtual()
        {
            Graphics g = Graphics.FromImage(picImagem.Image);
            g.CompositingMode = CompositingMode.SourceOver;
            g.CompositingQuality = CompositingQuality.HighSpeed;
            g.DrawRectangle(Pens.Yellow, des.X, des.Y, des.X2 - des.X, des.Y2 - des.Y);
        }

        private void TORTEZAImageAnnotation_MouseWheel(object sender, MouseEventArgs e)
        {
            if (RodaMouse != null)
                RodaMouse.Invoke(sender, e);

        }

        /// <summary>
        /// Appends one cubic segment from the previous end point to (lX, lY), with its two control
        /// points at one third and two thirds of the straight line. For example from (0,0) to
        /// (30,60) the step is (10,20), so it adds (10,20), (20,40) and (30,60). The integer
        /// division truncates toward zero, and any exception, such as when no start point exists,
        /// is swallowed.
        /// </summary>
        private void AddPontosBezier(int lX, int lY)
        {
            try
            {
                Point pontoAnterior = des.Pontos[iBezier - 1];
                Point novoPonto = new Point(lX, lY);
                int difX = (lX - pontoAnterior.X) / 3;
                int difY = (lY - pontoAnterior.Y) / 3;
                Point controle1 = new Point(pontoAnterior.X + difX, pontoAnterior.Y + difY);
                Point controle2 = new Point(lX - difX, lY - difY);
                des.Pontos.Add(controle1);
                des.Pontos.Add(controle2);
                des.Pontos.Add(novoPonto);
                iBezier += 3;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Set by KeyDown while X or Z alone is held; MouseMove uses them to lock a drag to one
        /// axis and to turn off grid snapping on that axis.
        /// </summary>
        public bool xPress = false;
        public bool zPress = false;

        /// <summary>
        /// Centres the picture box in the control; the result is negative when the image is larger
        /// than the control.
        /// </summary>
        public void CentralizaImagem()
        {
            picImagem.Left = (this.Width-picImagem.Width)/2;
            picImagem.Top = (this.Height - picImagem.Height) / 2;
        }
        private void TORTEZAImageAnnotation_MouseDown(object sender, MouseEventArgs e)
        {
            // Image units are picture-box pixels divided by zoom/100. For example at zoom 200, e.X
            // = 101 gives 50.5, which Convert.ToInt32 rounds to even, giving 50.
            int lX = Convert.ToInt32(e.X * 100 / zoom);
            int lY = Convert.ToInt32(e.Y * 100 / zoom);
            // An open text editor is committed before the click is handled, so its text goes to
            // the shape that was being edited.
            if (txtEntradaTexto.Visible)
                txtEntradaTexto_Leave(null, null);
            // A right press, or a left press with the selection tool, starts a pan, and des is
            // cleared. It returns before any hit test, so no shape is picked up.
            if (e.Button == MouseButtons.Right || (e.Button == MouseButtons.Left && ferramentaSelecionada == TipoDesenho.selecionar))
            {
                // In the pan branch ancx and ancy hold raw picture-box pixels (e.X, e.Y), not
                // image units. MouseMove uses them that way, and they are not updated
                // during a pan.
                ancx = e.X;
                ancy = e.Y;

                blnMovendo = true;
                blnDireito = true;
                blnMostrarContextMenu = true;
                des = null;
                return;
            }
            else if (e.Button == MouseButtons.Left)
            {

                // A press within 20 image units of a visible guide line grabs it. For example with
                // retaHorizontal at 300, any lY from 281 to 319 selects it, and near both lines
                // code 22 moves both.
                if (exibirRetaH || exibirRetaV)
                {
                    int lOff = 20;
                    bool bHor = false;
                    bool bVer = false;

                    if (exibirRetaH)
                    {
                        if ((lY < retaHorizontal + lOff) && (lY > retaHorizontal - lOff))
                        {
                            pontaSelecionada = 20; // retasCruzadas
                            bHor = true;
                        }
                    }

                    if (exibirRetaV)
                    {
                        if ((lX < retaVertical + lOff) && (lX > retaVertical - lOff))
                        {
                            pontaSelecionada = 21; // retasCruzadas
                            bVer = true;
                        }
                    }

                    if (bHor && bVer)
                        pontaSelecionada = 22; // retasCruzadas

                    if (bHor || bVer)
                    {
                        blnMovendo = true;
                        blnDireito = false;
                        ancx = lX;
                        ancy = lY;
                        return;
                    }
                }
            }
            // While building or editing a bezier, a left press first looks for a handle within 8
            // units of the click. iPernaBz counts each point checked and ends on the one hit:
            // missing points 0 and 1 and hitting point 2 leaves it at 2.
            if (e.Button == MouseButtons.Left && ((modoBezier && ferramentaSelecionada == TipoDesenho.bezier) || (editandoBezier && e.Button == MouseButtons.Left)))
            {
                //se existir pontos
                if (des != null && des.Pontos != null)
                {
                    iPernaBz = -1;
                    foreach (Point p in des.Pontos)
                    {
                        int limite = 8;
                        if (lX >= p.X - limite && lX <= p.X + limite)
                        {
                            if (lY >= p.Y - limite && lY <= p.Y + limite)
                            {
                                ancx = lX; ancy = lY;
                                iPernaBz++;
                                picImagem.Invalidate();
                                return;
                            }
                        }
                        iPernaBz++;
                    }
                }

                // With no handle hit while building, the click appends a new segment ending at the
                // click point.
                if (des != null && iBezier > 0 && des.Pontos != null && !editandoBezier)
                {
                    iPernaBz = -1;
                    try
                    {
                        AddPontosBezier(lX, lY);
                    }
                    catch (Exception)
                    {

                    }
                    picImagem.Invalidate();
                }

                // A press away from all handles ends editing and goes on to normal hit testing.
                // While building, it returns here, so the curve keeps its points and no new shape
                // starts.
                if (editandoBezier)
                {
                    iPernaBz = -1;
                    editandoBezier = false;
                }
                else
                    return;
            }
            if (e.Button == MouseButtons.Left)
            {
                // Shift toggles the hit shape in the multi-selection. The first Shift click starts
                // the list with the previously current shape, which may be null.
                if ((ModifierKeys & Keys.Shift) == Keys.Shift)
                {
                    if (selecionados == null)
                    {
                        selecionados = new List<Desenho>();
                        selecionados.Add(des);
                    }
                    des = desenhos.selecionar(lX, lY);
                    if (!selecionados.Contains(des))
                        selecionados.Add(des);
                    else
                        selecionados.Remove(des);
                }
                else
                {
                    // When the SelecionarComControl setting is on, existing shapes are hit-tested
                    // only while Ctrl is held. Otherwise des becomes null, and the press falls
                    // through to creating a new shape.
                    bool selCtrl = (ModifierKeys & Keys.Control) == Keys.Control;
                    if (!Configuracoes.ativo.SelecionarComControl || selCtrl)
                    {
                        Desenho gravdes = null;
                        if (des != null && desenhos.Item.IndexOf(des) >= 0)
                        {
                            gravdes = des;
                            desenhos.UltimoDesenho = desenhos.Item.IndexOf(des);
                            // Together with the restore below, this keeps the current drawing
                            // last only while selecionar runs. It then goes back to the index
                            // saved in UltimoDesenho, so stacking order does not change.
                            desenhos.Item.Remove(des);//traz o desenho selecionado para frente
                            desenhos.Item.Add(des);//traz o desenho selecionado para frente
                        }
                        des = desenhos.selecionar(lX, lY);
                        if (gravdes != null)
                        {
                            desenhos.Item.Remove(gravdes);
                            desenhos.Item.Insert(desenhos.UltimoDesenho, gravdes);
                        }
                    }
                    else
                        des = null;

                    // A miss clears the collection's selected flag and turns off crop mode and its
                    // menu check.
                    if (des == null)
                    {
                        desenhos.ItemSelecionado = false;
                        cortarImagemToolStripMenuItem.Checked = Corte = false;
                    }
                    else
                        desenhos.ItemSelecionado = true;

                    // Clicking an existing bezier puts it into point-editing mode for the
                    // following presses and moves.
                    if (des != null && des.Tipo == TipoDesenho.bezier)
                        editandoBezier = true;
                    else editandoBezier = false;

                    // A click on a shape outside the multi-selection drops the multi-selection; a
                    // click on a member keeps it, so the following drag moves every member.
                    if (selecionados != null && !selecionados.Contains(des))
                        selecionados = null;
                }
                // On a hit the shape is cloned for undo, listeners are told, the handle found by
                // the last hit test is kept, and the anchor is set in image units for MouseMove.
                if (des != null)
                {
                    desInicial = des.clone(false);
                    if (FerramentaClicada != null)
                        FerramentaClicada(des);
                    pontaSelecionada = desenhos.PontaSelecionada;
                    blnMovendo = true;
                    blnDireito = false;
                    ancx = lX;
                    ancy = lY;
                    if (des != null && (des.Tipo == TipoDesenho.referencia || des.Tipo == TipoDesenho.imagem))
                    {
                        // Stamps and images are shown at half alpha while dragged, when that half
                        // is above 25; MouseUp doubles it back when the result stays below 256.
                        // For example alpha 255 drops to 127 and returns as 254, while alpha 40
                        // would give 20 and is left unchanged.
                        Color oldColor = Color.FromArgb(des.Cor);
                        if (oldColor.A / 2 > 25)
                        {
                            des.Cor = Color.FromArgb(oldColor.A / 2, oldColor.R, oldColor.G, oldColor.B).ToArgb();
                        }
                    }
                    return;
                }
                if (ferramentaSelecionada == TipoDesenho.selecionar)
                {
                    ancx = lX;
                    ancy = lY;
                    return;
                }
                // The counter advances first, so the new shape starts a group of its own.
                igrupo++;
                // A second press at the same point, with the same tool and colour, adds nothing
                // when a zero-size shape is already there.
                if (desenhos.Item.Any(d => d.Tipo == ferramentaSelecionada && d.X == lX && d.Y == lY && d.X2 == lX && d.Y2 == lY && d.Cor == corAtual))
                    return;
                des = new Desenho();
                // Ids are one more than the largest present, or 1 for an empty list, so they stay
                // unique even after deletions.
                des.Id = desenhos.Item.Count() == 0 ? 1 : desenhos.Item.Max(d => d.Id) + 1;
                des.Tipo = ferramentaSelecionada;
                des.Estilo = estiloAtual;
                des.Sombra = this.sombraAtual;
                des.GrupoVisivel = this.GrupoVisivel;
                if (negritoAuto)
                    des.Negrito = true;
                des.X = lX;
                des.Y = lY;
                des.X2 = lX;
                des.Y2 = lY;
                des.Grupo = igrupo.ToString() ?? "";
                des.Cor = corAtual;
                // medida shapes cycle through listaCores; with three colours the indexes go 0, 1,
                // 2, 0.
                if (des.Tipo == TipoDesenho.medida && this.listaCores != null && this.listaCores.Count > 0)
                {
                    des.Cor = this.listaCores.ElementAt(indexListaCores);
                    indexListaCores = this.listaCores.Count - 1 == indexListaCores ? 0 : indexListaCores + 1;
                }
                des.Espessura = espessuraAtual;
                // Text boxes always get Espessura 4, and a font size of 0 becomes 8.
                if (des.Tipo == TipoDesenho.texto)
                    des.Espessura = 4;
                des.TamanhoFonte = tamanhoFonteAtual == 0 ? 8 : tamanhoFonteAtual;//8 padrão
                des.Tag = referenciaAtual;
                desenhos.ItemSelecionado = true;
                // The text comes from textoReferencia when set, otherwise from the current
                // reference name.
                if (des.Tipo == TipoDesenho.referencia)
                {
                    des.Texto = (textoReferencia ?? "") != "" ? textoReferencia : referenciaAtual;
                    // A PNG stamp with the reference's name is loaded once and cached under the
                    // lowercased name plus the colour integer, at an opacity of alpha * 0.0039, so
                    // 255 gives about 0.99. The same stamp in two colours is cached twice.
                    if (File.Exists(CaminhoCarimbo + "/" + (referenciaAtual) + ".png"))
                    {
                        if (!desenhos.ImagensCarimbo.ContainsKey((referenciaAtual).ToLower() + des.Cor.ToString()))
                        {
                            using (FileStream fs = File.Open(CaminhoCarimbo + "/" + (referenciaAtual) + ".png", FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                            {
                                using (Image img2 = Image.FromStream(fs))
                                {
                                    desenhos.ImagensCarimbo.Add((referenciaAtual).ToLower() + des.Cor.ToString(), Funcoes.ChangeOpacity((Image)img2.Clone(), ((float)Color.FromArgb(des.Cor).A * 0.0039f)));
                                    img2.Dispose();

                                }
                            }
                        }
                        // The stamp is centred on the click. For example a 64x40 stamp clicked at
                        // (200,100) gets X 168, X2 232, Y 80 and Y2 120.
                        int dX = desenhoAtualLargura > 0 ? desenhoAtualLargura : desenhos.ImagensCarimbo[(referenciaAtual).ToLower() + des.Cor.ToString()].Width;
                        int dY = desenhoAtualAltura > 0 ? desenhoAtualAltura : desenhos.ImagensCarimbo[(referenciaAtual).ToLower() + des.Cor.ToString()].Height;
                        des.X -= (dX / 2);
                        des.X2 = des.X + dX;
                        des.Y -= (dY / 2);
                        des.Y2 = des.Y + dY;
                    }
                    else
                        if ((des.Texto ?? "") != "")
                    {
                        // With no stamp file but with text, the box is sized by the measured text,
                        // with the font scaled by image dpi over screen dpi, and is centred on the
                        // click.
                        using (Graphics g2 = Graphics.FromImage(picImagem.Image))
                        {
                            SizeF tamanho = g2.MeasureString(des.Texto, new Font(des.Fonte, des.TamanhoFonte * (float)desenhos.getDpiImagem() / g2.DpiX, FontStyle.Regular));
                            des.X -= (int)(tamanho.Width / 2);
                            des.Y -= (int)(tamanho.Height / 2);
                            des.X2 = des.X + (int)tamanho.Width;
                            des.Y2 = des.Y + (int)tamanho.Height;
                            g2.Dispose();
                        }
                    }
                }
                // These tools start with an empty point list; MouseUp adds their middle point or
                // label corners.
                if (des.Tipo == TipoDesenho.seta3pontos || des.Tipo == TipoDesenho.medida)
                    des.Pontos = new List<Point>();
                // A new bezier starts with its first anchor at the click and a 10x10 box, and
                // hClique is stamped so MouseMove can space out the points it adds.
                if (des.Tipo == TipoDesenho.bezier)
                {
                    des.Pontos = new List<Point>();
                    modoBezier = true;
                    iBezier = 0;
                    iPernaBz = -1;
                    des.X2 = des.X + 10;
                    des.Y2 = des.Y + 10;
                    des.Pontos.Add(new Point(lX, lY));
                    iBezier++;
                    hClique = DateTime.Now;
                }
                else
                    modoBezier = false;
                // Added through the collection, not to Item directly.
                desenhos.Add(des);
                // Two-point tools raise FerramentaCriada on MouseUp, after their end point
                // is known. Other tools raise it here at once.
                if (!des.PontoInicialFinal())
                    if (FerramentaCriada != null)
                        FerramentaCriada(des);
                picImagem.Invalidate();
                // The snapshot is taken after creation, so MouseUp compares the finished shape
                // against its starting state.
                desInicial = des.clone(false);
            }

        }

        /// <summary>
        /// Time of the last bezier point added during a drag.
        /// </summary>
        private DateTime hClique = DateTime.Now;

        private void TORTEZAImageAnnotation_MouseMove(object sender, MouseEventArgs e)
        {
            int lX = Convert.ToInt32(e.X * 100 / zoom);
            int lY = Convert.ToInt32(e.Y * 100 / zoom);
            // Pan. e.X is measured inside the moving picture box and ancx stays at the grab point,
            // so adding e.X - ancx to Left keeps the grabbed pixel under the cursor. For example
            // grabbed at 100 and moved to 110 adds 10 to Left, and the next event again reads
            // about 100.
            if (e.Button == MouseButtons.Right || (e.Button == MouseButtons.Left && ferramentaSelecionada == TipoDesenho.selecionar))
            {
                blnMostrarContextMenu = false;
                int dX = picImagem.Left + e.X - ancx;
                int dY = picImagem.Top + e.Y - ancy;
                Point ponto = new Point(dX, dY);
                picImagem.Location = ponto;
                if (ImagemSincronizada != null)
                {
                    ponto.X = e.X - ancx;
                    ponto.Y = e.Y - ancy;
                    ImagemSincronizada(ponto);

                }

                // Paint draws no shapes while a pan is in progress, so this invalidate only
                // refreshes the image and guide lines.
                if (!repintarSempre)
                    picImagem.Invalidate();
            }
            else if (e.Button == MouseButtons.Left)
            {

                // Dragging a grabbed handle writes the moved point back with RemoveAt and Insert,
                // since Point is a value type. Otherwise, while building, a new segment is added
                // when the Milliseconds part (0 to 999) of the time since the last one is above
                // 200.
                if ((modoBezier && ferramentaSelecionada == TipoDesenho.bezier) || editandoBezier)
                {
                    try
                    {
                        if (iPernaBz >= 0) // usuário está alterando pontos
                        {
                            Point novoponto = des.Pontos[iPernaBz];
                            novoponto.X = lX;
                            novoponto.Y = lY;
                            ancx = lX;
                            ancy = lY;
                            try
                            {
                                des.Pontos.RemoveAt(iPernaBz);
                                des.Pontos.Insert(iPernaBz, novoponto);
                            }
                            catch (Exception) { }
                        }
                        else
                            if (DateTime.Now.Subtract(hClique).Milliseconds > 200 && !editandoBezier)
                        {
                            AddPontosBezier(lX, lY);
                            hClique = DateTime.Now;
                        }
                            else if (DateTime.Now.Subtract(hClique).Milliseconds > 200 && !editandoBezier && des.Pontos.Count > 3)
                        {
                            des.Pontos.Remove(des.Pontos[des.Pontos.Count - 1]);
                            des.Pontos.Remove(des.Pontos[des.Pontos.Count - 1]);
                            des.Pontos.Remove(des.Pontos[des.Pontos.Count - 1]);
                            AddPontosBezier(lX, lY);
                        }
                        picImagem.Invalidate();
                    } catch (Exception) { }
                    return;
                }

                if (ferramentaSelecionada == TipoDesenho.selecionar && selecionados == null)
                {

                    picImagem.Invalidate();
                    return;
                }

                // Dragging a shape, handle, crop corner or guide line: any pending context menu is
                // cancelled, and each move applies only the delta since the last anchor.
                if (blnMovendo)
                {
                    blnMostrarContextMenu = false;
                    contextMenuStrip1.Hide();
                    // Guide lines move by the vertical or horizontal delta, depending on which was
                    // grabbed.
                    if (pontaSelecionada == 20 || pontaSelecionada == 22)
                    {
                        retaHorizontal = retaHorizontal + lY - ancy;
                    }

                    if (pontaSelecionada == 21 || pontaSelecionada == 22)
                    {
                        retaVertical = retaVertical + lX - ancx;
                    }

                    int lXIni = lX;
                    int lYIni = lY;
                    if (selecionados == null)
                    {
                        if (des != null)
                        {
                            // For seta3pontos, a whole move or handle 10 shifts the middle point
                            // Pontos[0] by the same delta.
                            if (des.Pontos != null && des.Pontos.Count > 0 && des.Tipo == TipoDesenho.seta3pontos)
                                if (pontaSelecionada == 10 || pontaSelecionada == 0)
                                {
                                    Point backup = des.Pontos[0];
                                    backup.X = backup.X + (lX - ancx);
                                    backup.Y = backup.Y + (lY - ancy);
                                    try
                                    {
                                        des.Pontos.RemoveAt(0);
                                        des.Pontos.Insert(0, backup);
                                    }
                                    catch (Exception) { }
                                }
                            // For medida, a whole move or handle 11 shifts both label corners in
                            // Pontos[0] and Pontos[1].
                            if (des.Pontos != null && des.Pontos.Count > 0 && des.Pontos.Count > 0 && des.Tipo == TipoDesenho.medida)
                                if (pontaSelecionada == 11 || pontaSelecionada == 0)
                                {
                                    Point backup = des.Pontos[0];
                                    backup.X = backup.X + (lX - ancx);
                                    backup.Y = backup.Y + (lY - ancy);
                                    Point backup2 = des.Pontos[1];
                                    backup2.X = backup2.X + (lX - ancx);
                                    backup2.Y = backup2.Y + (lY - ancy);
                                    try
                                    {
                                        des.Pontos.Clear();
                                        des.Pontos.Add(backup);
                                        des.Pontos.Add(backup2);
                                    }
                                    catch (Exception) { }
                                }
                            // Candidate new bounds: the shape shifted by this move's delta.
                            int laX = des.X + (lX - ancx);
                            int laY = des.Y + (lY - ancy);
                            int laX2 = des.X2 + (lX - ancx);
                            int laY2 = des.Y2 + (lY - ancy);
                            // With the grid on, the cursor and the shifted top-left are rounded to
                            // the nearest grid step, and width and height are kept. For example
                            // with an 8-unit grid, X = 13 moved by 5 gives 18 / 8 = 2.25, so X
                            // becomes 16. The snapped lX later becomes the anchor, so the next
                            // delta is measured from the grid point.
                            if (exibirQuadro)
                            {

                                int sqr = Convert.ToInt32(tamanhoQuadro * 96d / 25.4d);
                                if (!xPress)
                                {
                                    lX = Convert.ToInt32(lX / Convert.ToDouble(sqr)) * sqr;
                                    laX = Convert.ToInt32(((des.X + (lX - ancx)) / Convert.ToDouble(sqr))) * sqr;
                                    laX2 = laX + des.X2 - des.X;
                                }
                                if (!zPress)
                                {
                                    lY = Convert.ToInt32(lY / Convert.ToDouble(sqr)) * sqr;
                                    laY = Convert.ToInt32(((des.Y + (lY - ancy)) / Convert.ToDouble(sqr))) * sqr;
                                    laY2 = laY + des.Y2 - des.Y;
                                }
                            }
                            // X held keeps the vertical position, so the drag is horizontal only.
                            // Z held keeps the horizontal position. Each key also turns off
                            // snapping on its own axis above.
                            if (xPress)
                            {
                                laY = des.Y;
                                laY2 = des.Y2;
                            }
                            if (zPress)
                            {
                                laX = des.X;
                                laX2 = des.X2;
                            }
                            // Anatomical points always move as a point, whatever handle was
                            // reported.
                            if (des.Tipo == TipoDesenho.pontoAnatomico)
                            {
                                des.X = laX;
                                des.Y = laY;
                            }
                            // A referencia without a stamp file can be moved as a whole but not
                            // resized; this returns before the anchor is updated.
                            if (pontaSelecionada != 0 && des.Tipo == TipoDesenho.referencia)
                                if (!File.Exists(CaminhoCarimbo + "/" + des.Tag + ".png"))
                                    return;
                            // Handle 1 moves X and Y, 2 moves Y and X2, 3 moves X and Y2, 4 moves
                            // X2 and Y2, and 0 moves all four.
                            if (pontaSelecionada == 0 || pontaSelecionada == 1 || pontaSelecionada == 3)
                                des.X = laX;
                            if (pontaSelecionada == 0 || pontaSelecionada == 1 || pontaSelecionada == 2)
                                des.Y = laY;

                            if (pontaSelecionada == 0 || pontaSelecionada == 2 || pontaSelecionada == 4)
                                des.X2 = laX2;

                            if (pontaSelecionada == 0 || pontaSelecionada == 4 || pontaSelecionada == 3)
                                des.Y2 = laY2;

                            // Rotation changes Giro by the anchor minus the cursor, so moving
                            // right by 5 units lowers Giro by 5.
                            if (pontaSelecionada == 5)// giro
                                des.Giro = des.Giro + (ancx - lXIni);

                            // Crop handles 31 to 34 turn cropping on for the shape and move the
                            // crop box corner in the same pattern as handles 1 to 4.
                            if (!des.Cortar)
                                if (pontaSelecionada == 31 || pontaSelecionada == 32 || pontaSelecionada == 33 || pontaSelecionada == 34)
                                    des.Cortar = true;
                            if (pontaSelecionada == 31 || pontaSelecionada == 33)
                                des.CorteX = des.CorteX + (lX - ancx);
                            if (pontaSelecionada == 31 || pontaSelecionada == 32)
                                des.CorteY = des.CorteY + (lY - ancy);
                            if (pontaSelecionada == 32 || pontaSelecionada == 34)
                                des.CorteX2 = des.CorteX2 + (lX - ancx);
                            if (pontaSelecionada == 34 || pontaSelecionada == 33)
                                des.CorteY2 = des.CorteY2 + (lY - ancy);
                            // Outside crop mode, an existing crop box follows the shape's move or
                            // resize, so the visible cut stays over the same part of the image.
                            if (!Corte && (des.CorteX2 != 0 || des.CorteY2 != 0))
                            {
                                if (pontaSelecionada == 0 || pontaSelecionada == 1 || pontaSelecionada == 3)
                                    des.CorteX = des.CorteX + (lX - ancx);
                                if (pontaSelecionada == 0 || pontaSelecionada == 1 || pontaSelecionada == 2)
                                    des.CorteY = des.CorteY + (lY - ancy);
                                if (pontaSelecionada == 0 || pontaSelecionada == 2 || pontaSelecionada == 4)
                                    des.CorteX2 = des.CorteX2 + (lX - ancx);
                                if (pontaSelecionada == 0 || pontaSelecionada == 4 || pontaSelecionada == 3)
                                    des.CorteY2 = des.CorteY2 + (lY - ancy);
                            }
                        }
                    }
                    else
                    {
                        // Every member of the multi-selection gets the same delta for the grabbed
                        // handle; null members, which the first Shift click can add, are skipped.
                        foreach (Desenho item in selecionados)
                        {
                            if (item == null) continue;
                            if (pontaSelecionada == 0 || pontaSelecionada == 1 || pontaSelecionada == 3)
                                item.X = item.X + (lX - ancx);
                            if (pontaSelecionada == 0 || pontaSelecionada == 1 || pontaSelecionada == 2)
                                item.Y = item.Y + (lY - ancy);
                            if (pontaSelecionada == 0 || pontaSelecionada == 2 || pontaSelecionada == 4)
                                item.X2 = item.X2 + (lX - ancx);
                            if (pontaSelecionada == 0 || pontaSelecionada == 4 || pontaSelecionada == 3)
                                item.Y2 = item.Y2 + (lY - ancy);
                        }
                    }
                    // The anchor moves to the current, possibly snapped, point, so the next event
                    // applies only the new movement.
                    ancx = lX;
                    ancy = lY;
                    picImagem.Invalidate();
                }
                else
                {
                    // Freehand drag: each move adds another small shape at the cursor in the same
                    // group, so a stroke is many pieces that ExcluirGrupo removes together.
                    if (des != null && !des.PontoInicialFinal())
                    {
                        // No new piece is added when a piece of the same tool, colour and visible
                        // group lies closer than the current thickness, which keeps slow strokes
                        // from stacking pieces.
                        if (desenhos.Item.Any(d => d.GrupoVisivel == GrupoVisivel && d.Tipo == ferramentaSelecionada && Calculos.CalcMedida(lX, lY, d.X, d.Y) < espessuraAtual && d.Cor == corAtual))
                            return;
                        des = new Desenho();
                        des.Id = desenhos.Item.Count() == 0 ? 1 : desenhos.Item.Max(d => d.Id) + 1;
                        des.Tipo = ferramentaSelecionada;
                        des.Estilo = estiloAtual;
                        des.Sombra = this.sombraAtual;
                        des.GrupoVisivel = GrupoVisivel;
                        des.X = lX;
                        des.Y = lY;
                        des.Grupo = igrupo.ToString() ?? "";
                        des.Cor = corAtual;
                        des.Espessura = espessuraAtual;
                        // The tag is copied from the last item in the list.
                        des.Tag = desenhos.Item[desenhos.Count - 1].Tag;
                        desenhos.Add(des);
                        picImagem.Invalidate();
                    }
                    else
                    {
                        // Two-point tools: the drag sets the end point, except for a referencia
                        // shown by a cached stamp, which keeps its stamp size.
                        if (des != null)
                        {
                            if (des.Tipo == TipoDesenho.referencia)
                                if (!File.Exists(CaminhoCarimbo + "/" + des.Tag + ".png"))
                                    return;
                            if ((des.Texto == null || des.Tag == null) || !desenhos.ImagensCarimbo.ContainsKey(des.Tag.ToLower() + des.Cor.ToString()))
                            {
                                des.X2 = lX;
                                des.Y2 = lY;
                            }
                        }
                        picImagem.Invalidate();

                    }

                }
            }

        }

        private void TORTEZAImageAnnotation_MouseUp(object sender, MouseEventArgs e)
        {
            // Same conversion to image units as in MouseDown.
            int lX = Convert.ToInt32(e.X * 100 / zoom);
            int lY = Convert.ToInt32(e.Y * 100 / zoom);
            if (e.Button == MouseButtons.Left)
                ultimoPontoClicado = new Point(lX, lY);
            // A right click without a drag hit-tests at the release point and shows the context
            // menu there; Editar is offered only for subrelatorio shapes.
            if (blnMostrarContextMenu && e.Button == MouseButtons.Right)
            {
                des = desenhos.selecionar(lX, lY, true, true);
                blnMovendo = false;
                blnDireito = false;
                editarToolStripMenuItem.Visible = des != null && des.Tipo == TipoDesenho.subrelatorio;
                contextMenuStrip1.Show(picImagem, e.X, e.Y);
                return;
            }
            else if (ferramentaSelecionada == TipoDesenho.selecionar && e.Button == MouseButtons.Left)
            {
                // Rectangle selection: the corners are swapped as needed so that ancx, ancy is the
                // smaller corner.
                int aux = ancx;
                int aux2 = ancy;
                if (aux > lX)
                {
                    ancx = lX;
                    lX = aux;

                }
                if (aux2 > lY)
                {
                    ancy = lY;
                    lY = aux2;
                }
                // A new multi-selection replaces any old one. In effect any shape whose box
                // touches the rectangle is taken, including shapes fully inside it.
                selecionados = new List<Desenho>();

                foreach (Desenho item in desenhos.Item)
                {
                    if (item.X >= ancx && item.Y >= ancy && item.X2 <= lX && item.Y2 <= lY)
                        selecionados.Add(item);
                    else if (item.X2 >= ancx && item.Y2 >= ancy && item.X <= lX && item.Y <= lY)
                        selecionados.Add(item);
                }
                if (des != null && !des.Igual(desInicial))
                    desenhos.setAcaoDesenho("modificou", desInicial);
                picImagem.Invalidate();
                return;

            }
            else if (blnMovendo)
            {
                blnMovendo = false;
                blnDireito = false;
                // After a whole-shape drag with a SoltaMouse handler, the release is reported only
                // when the new centre left the original box. For example a box from 0 to 100 moved
                // 60 right has its centre at 110 and is reported; moved 20, its centre at 70 is
                // not.
                if (e.Button == MouseButtons.Left && pontaSelecionada == 0 && SoltaMouse != null && des != null)
                {
                    if (FerramentaClicada != null)
                        this.FerramentaClicada(des);
                    if (des.X != desInicial.X || des.Y != desInicial.Y || des.X2 != desInicial.X2 || des.Y2 != desInicial.Y2)
                    {
                        int pX = (des.X + des.X2) / 2;
                        int pY = (des.Y + des.Y2) / 2;
                        if (pX <= desInicial.X || pX >= desInicial.X2 || pY <= desInicial.Y || pY >= desInicial.Y2)
                            SoltaMouse(des, false);
                    }
                    else
                    {

                        // A press and release without any movement restores the alpha halved in
                        // MouseDown and returns before the general handling below.
                        Color newColor = Color.FromArgb(des.Cor);
                        if (newColor.A * 2 < 256)
                        {
                            des.Cor = Color.FromArgb(Convert.ToInt32(newColor.A * 2), newColor.R, newColor.G, newColor.B).ToArgb();
                        }
                        if (!des.Igual(desInicial)) desenhos.setAcaoDesenho("modificou", desInicial);
                        picImagem.Invalidate();
                        return;
                    }

                }
                // Undoes the half-alpha drag effect from MouseDown.
                if (des != null && (des.Tipo == TipoDesenho.referencia || des.Tipo == TipoDesenho.imagem))//se for ref ou imagem
                {
                    Color oldColor = Color.FromArgb(des.Cor);
                    if (oldColor.A * 2 < 256)
                    {
                        des.Cor = Color.FromArgb(Convert.ToInt32(oldColor.A * 2), oldColor.R, oldColor.G, oldColor.B).ToArgb();
                    }
                }

                if (e.Button == MouseButtons.Left)
                {
                    pintarTodosDesenhos = true;
                    picImagem.Invalidate();
                }
                // Any change during the drag is recorded for undo as a modification against the
                // press snapshot.
                if (desInicial != null && des != null && !des.Igual(desInicial))
                    desenhos.setAcaoDesenho("modificou", desInicial);
                LimpaMemoria();
                return;
            }
            else if (e.Button == MouseButtons.Right || (e.Button == MouseButtons.Left && ferramentaSelecionada == TipoDesenho.selecionar))
            {
                // The end of a pan records an undo entry only if the current shape changed.
                if (des != null && !des.Igual(desInicial))
                    desenhos.setAcaoDesenho("modificou", desInicial);
                picImagem.Invalidate();
                return;
            }
            else if (des != null && e.Button == MouseButtons.Left && des.PontoInicialFinal())
            {
                // Finishing a newly drawn two-point shape; stamp-backed referencia shapes, which
                // already have their size, skip this block.
                if (des.Texto == null || desenhos.Count > 0 && !desenhos.ImagensCarimbo.ContainsKey(des.Tag.ToLower() + des.Cor.ToString()))
                {
                    // Text boxes, rectangles and circles are normalised so that X <= X2 and Y <=
                    // Y2, whichever way the drag went.
                    if (des.Tipo == TipoDesenho.texto || des.Tipo == TipoDesenho.quadro || des.Tipo == TipoDesenho.circulo)
                    {
                        if (des.X2 < des.X)
                        {
                            int auxX = des.X;
                            des.X = des.X2;
                            des.X2 = auxX;
                        }
                        if (des.Y2 < des.Y)
                        {
                            int auxY = des.Y;
                            des.Y = des.Y2;
                            des.Y2 = auxY;
                        }
                    }
                    // A click without a drag leaves a zero-size shape, which is removed again.
                    if (des.X == des.X2 && des.Y == des.Y2)
                    {
                        desenhos.Item.Remove(des);
                        des = null;
                        picImagem.Invalidate();
                        return;
                    }
                    // New text shapes open the combo box editor over the box. Its position is the
                    // box at the current zoom plus the picture box offset, and its font is scaled
                    // by zoom and by image dpi over 96, minus 2 points.
                    if (des.Tipo == TipoDesenho.texto)
                    {
                        int realX = Convert.ToInt32(des.X * zoom / 100);
                        int realY = Convert.ToInt32(des.Y * zoom / 100);
                        int realX2 = Convert.ToInt32(des.X2 * zoom / 100);
                        int realY2 = Convert.ToInt32(des.Y2 * zoom / 100);
                        float realTamanhoFonte = des.TamanhoFonte * zoom / 100;
                        FontStyle fs = FontStyle.Regular;
                        if (des.Negrito)
                            fs |= FontStyle.Bold;
                        if (des.Sublinhado)
                            fs |= FontStyle.Underline;
                        if (des.Italico)
                            fs |= FontStyle.Italic;

                        this.txtEntradaTexto.Text = "";
                        txtEntradaTexto.Top = realY + picImagem.Top;
                        txtEntradaTexto.Left = realX + picImagem.Left;
                        txtEntradaTexto.Width = Math.Abs(realX2 - realX);
                        txtEntradaTexto.Height = Math.Abs(realY2 - realY);
                        txtEntradaTexto.Font = new Font(des.Fonte, realTamanhoFonte * (float)desenhos.getDpiImagem() / 96 - 2, fs);
                        txtEntradaTexto.Visible = true;
                        txtEntradaTexto.Focus();
                    }
                    // seta3pontos gets its middle point at the centre of the drawn line.
                    if (des.Tipo == TipoDesenho.seta3pontos)
                        des.Pontos.Add(new Point((des.X2 + des.X) / 2, (des.Y2 + des.Y) / 2));
                    if (des.Tipo == TipoDesenho.medida)
                    {
                        using (Graphics g = Graphics.FromImage(picImagem.Image))
                        {
                            float tF = tamanhoFonteAtual == 0 ? 12 : tamanhoFonteAtual;
                            SizeF tamanhoTexto = g.MeasureString(des.Texto, new Font(des.Fonte, (float)desenhos.getDpiImagem() / tF, FontStyle.Regular));
                            // The label is placed d2 = 14 * image dpi / screen dpi units from the
                            // start point, at the line's angle plus 3.14 radians, mirrored by mod
                            // when the line runs left or straight up or down.
                            double d2 = 14f * desenhos.getDpiImagem() / g.DpiX;
                            double h = 3.14;
                            double angtal = Calculos.angRadiano2(des.X, des.Y, des.X2, des.Y2);
                            double px;
                            double py;
                            int mod = 1;
                            if (des.X2 <= des.X)
                                mod = -1;
                            if (des.X2 == des.X && des.Y2 < des.Y)
                                mod = -1;
                            if (des.X2 == des.X && des.Y2 > des.Y)
                                mod = -1;

                            px = des.X + (Math.Cos(angtal + h) * d2) * mod;
                            py = des.Y + (Math.Sin(angtal + h) * d2) * mod;
                            double despX = 2d;
                            if (des.X2 < des.X)
                                despX = 2.3;
                            // Pontos[0] and Pontos[1] become the top-left and bottom-right of the
                            // measured label box; for lines running left the label is shifted by
                            // width / 2.3 instead of width / 2.
                            des.Pontos.Add(new Point((int)(px - tamanhoTexto.Width / despX), (int)(py - tamanhoTexto.Height / 2d)));
                            if (des.Pontos.Count > 0)
                                des.Pontos.Add(new Point(des.Pontos[0].X + (int)tamanhoTexto.Width, des.Pontos[0].Y + (int)tamanhoTexto.Height));
                            g.Dispose();
                        }
                    }
                }
                // Two-point tools raise the creation event here, once their final shape is known.
                if (FerramentaCriada != null)
                    FerramentaCriada(des);
            }
            // Shapes whose type name contains "seta" get no undo record here. A new medida is
            // recorded as "adicionou", so undoing it raises FerramentaRemovida in desfazer.
            if (des != null && desInicial != null && !des.Igual(desInicial))
                if (!des.Tipo.ToString().Contains("seta"))
                    desenhos.setAcaoDesenho(des.Tipo == TipoDesenho.medida ? "adicionou" : "modificou", desInicial);
            // Bezier drawing and editing do not raise SoltaMouse on release. Finishing a curve by
            // double-click raises it in picImagem_DoubleClick.
            if (SoltaMouse != null && !editandoBezier && !modoBezier)
            {

                // Also raised when des is null, for example after a zero-size shape was removed.
                SoltaMouse(des, true);
            }
            // Every release ends with a full repaint, so the shapes drawn incrementally during the
            // drag are merged into the displayed bitmap.
            pintarTodosDesenhos = true;
            picImagem.Invalidate();
            LimpaMemoria();
        }

        /// <summary>
        /// Called after operations that create bitmaps. It forces a collection and waits for
        /// finalisers, or only invalidates when repintarSempre is set.
        /// </summary>
        private void LimpaMemoria()
        {
            if (!repintarSempre)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            else
                picImagem.Invalidate();
        }

        private void TORTEZAImageAnnotation_Paint(object sender, PaintEventArgs e)
        {
            // The guide lines are stored in image units and drawn at the current zoom.
            if (picImagem.Image == null) return;
            if (exibirRetaH)
                e.Graphics.DrawLine(new Pen(System.Drawing.Color.Blue, 1), new Point(0, Convert.ToInt32(retaHorizontal * zoom / 100)), new Point(picImagem.Image.Width, Convert.ToInt32(retaHorizontal * zoom / 100)));
            if (exibirRetaV)
                e.Graphics.DrawLine(new Pen(System.Drawing.Color.Red, 1), new Point(Convert.ToInt32(retaVertical * zoom / 100), 0), new Point(Convert.ToInt32(retaVertical * zoom / 100), picImagem.Image.Height));

            // A disabled control gets a grey veil and a centred prompt, drawn at the control's
            // vertical middle relative to the picture box.
            if (!Enabled)
            {
                Brush back = new SolidBrush(Color.FromArgb(128, Color.LightGray));
                e.Graphics.FillRectangle(back, 0, 0, picImagem.Width, picImagem.Height);
                Font f = new Font("Arial", 26, FontStyle.Bold);
                string mensagem = "Selecione uma Região/Dente!";
                SizeF sf = e.Graphics.MeasureString(mensagem, f);
                e.Graphics.DrawString(mensagem, f, Brushes.Yellow, (picImagem.Width - sf.Width) / 2, (this.Height / 2) - picImagem.Top);
            }
            // During a pan no shapes or highlights are drawn.
            if (!(blnMovendo && blnDireito))
            {
                if (exibirDesenhos)
                {
                    if (!repintarSempre)
                    {
                        if (bufferImage != null)
                        {
                            // A full repaint swaps in a fresh copy of the shape-free buffer and
                            // draws every shape into it for good. Otherwise only the newest brush
                            // group, or only the current shape, is drawn on the paint graphics,
                            // over shapes already merged into the bitmap.
                            if (pintarTodosDesenhos)
                            {
                                picImagem.Image = (Image)bufferImage.Clone();
                                Graphics g = Graphics.FromImage(picImagem.Image);
                                desenhos.Desenhar(g);
                                g.Dispose();

                                pintarTodosDesenhos = false;
                            }
                            else
                                if (des == null || des.Tipo == TipoDesenho.pincel)
                                desenhos.Desenhar(e.Graphics, 0, 0, desenhos.Item.Where(p => p.Grupo == desenhos.Item[desenhos.Item.Count - 1].Grupo).ToList(), 0);
                            else desenhos.Desenhar(e.Graphics, 0, 0, desenhos.Item.Where(p => p == des).ToList(), 0);
                        }
                    }
                    else//repinta sempre
                        desenhos.Desenhar(e.Graphics);

                    // Highlights are drawn when nothing is being dragged, or when the dragged
                    // shape is an image or text.
                    if (!blnMovendo || (des != null && (des.Tipo == TipoDesenho.imagem || des.Tipo == TipoDesenho.texto)))
                    {
                        if (selecionados == null)
                        {
                            // A medida is highlighted only once its label points exist, and the
                            // collection's copy is found by Id.
                            if (des != null && (des.Tipo != TipoDesenho.medida || (des.Tipo == TipoDesenho.medida && des.Pontos != null && des.Pontos.Count > 0)))
                            {
                                Desenho dd = desenhos.Item.FirstOrDefault(d => d.Id == des.Id);
                                if (dd != null)
                                {
                                    desenhos.Destacar(e.Graphics, dd);
                                }
                            }
                        }
                        else
                            foreach (Desenho item in selecionados)
                            {
                                desenhos.Destacar(e.Graphics, item);
                            }
                    }

                    // While building or editing a bezier, each point gets a green dot of 6.5 units
                    // at the current zoom.
                    if (des != null && des.Pontos != null)
                    {
                        if (ferramentaSelecionada == TipoDesenho.bezier || editandoBezier)
                        {
                            foreach (Point p in des.Pontos)
                            {
                                int larg = Convert.ToInt32(6.5d * zoom / 100);
                                e.Graphics.FillEllipse(Brushes.LawnGreen, new Rectangle(Convert.ToInt32((p.X - 4) * zoom / 100), Convert.ToInt32((p.Y - 4) * zoom / 100), larg, larg));
                            }

                            if (iPernaBz >= 0)
                            {
                                // The grabbed point's segment starts at the multiple of three at
                                // or below it, and its two control arms are drawn. For example
                                // iPernaBz 4 gives iPon 3, so the arms 3-4 and 5-6 are drawn.
                                int iPon = Convert.ToInt32(iPernaBz / 3) * 3;
                                if (iPon >= 0 && iPon <= des.Pontos.Count - 3)
                                    try
                                    {
                                        Point p1 = new Point(Convert.ToInt32(des.Pontos[iPon].X * zoom / 100), Convert.ToInt32(des.Pontos[iPon].Y * zoom / 100));
                                        Point p2 = new Point(Convert.ToInt32(des.Pontos[iPon + 1].X * zoom / 100), Convert.ToInt32(des.Pontos[iPon + 1].Y * zoom / 100));
                                        e.Graphics.DrawLine(new Pen(Brushes.HotPink, 2), p1, p2);
                                        p1 = new Point(Convert.ToInt32(des.Pontos[iPon + 2].X * zoom / 100), Convert.ToInt32(des.Pontos[iPon + 2].Y * zoom / 100));
                                        p2 = new Point(Convert.ToInt32(des.Pontos[iPon + 3].X * zoom / 100), Convert.ToInt32(des.Pontos[iPon + 3].Y * zoom / 100));
                                        e.Graphics.DrawLine(new Pen(Brushes.HotPink, 2), p1, p2);
                                    }
                                    catch (Exception) { }
                            }
                        }
                    }
                }

            }

        }

        /// <summary>
        /// Commits the editor text to the current shape and always hides the editor. Empty text
        /// leaves the shape as it was.
        /// </summary>
        private void txtEntradaTexto_Leave(object sender, EventArgs e)
        {
            if (des != null)
            {
                if ((txtEntradaTexto.Text ?? "") != "")
                {
                    if (des.Texto != this.txtEntradaTexto.Text)
                    {
                        // Only changed text is measured again; the box grows to the text size plus
                        // 4 units of width and 2 of height.
                        using (Graphics g = Graphics.FromImage(this.getImagem()))
                        {
                            SizeF sizeF = g.MeasureString(txtEntradaTexto.Text, new Font(des.Fonte, des.TamanhoFonte * (float)desenhos.getDpiImagem() / g.DpiX, FontStyle.Regular)); des.X2 = des.X + (int)sizeF.Width + 4;
                            des.Y2 = des.Y + (int)sizeF.Height + 2;
                            g.Dispose();
                        }
                    }
                    des.Texto = this.txtEntradaTexto.Text;
                    this.Repintar();
                }
            }
            txtEntradaTexto.Visible = false;
        }

        /// <summary>
        /// This and the following setters keep a copy here and pass the same value to the drawing
        /// collection.
        /// </summary>
        public void setprefixoImagemAtendimento(string prefixoImagemAtendimento)
        {
            this.prefixoImagemAtendimento = prefixoImagemAtendimento;
            desenhos.PrefixoImagemAtendimento = prefixoImagemAtendimento;
        }

        public void setSufixoPagina(string sufix)
        {
            this.sufixoPagina = sufix;
            desenhos.SufixoPagina = sufix;
        }

        public void setprefixoTORTEZA(string prefixoTORTEZA)
        {
            this.prefixoTORTEZA = prefixoTORTEZA;
            desenhos.PrefixoTORTEZA = prefixoTORTEZA;
        }

        public void setPastaTema(string pastaTema)
        {
            this.pastaTema = pastaTema;
            desenhos.CaminhoTema = pastaTema;
        }

        /// <summary>
        /// The current shape that the menu items, Excluir, copiar and Paint act on.
        /// </summary>
        public Desenho DesenhoSelecionado
        {
            get { return des; }
            set { des = value; }
        }

        public List<Desenho> getDesenhos()
        {
            return desenhos.Item;
        }

        /// <summary>
        /// Replaces the whole shape list with the caller's list itself and refills the object
        /// combo. The group counter becomes the highest numeric Grupo plus one; for groups "3" and
        /// "7" it is 8.
        /// </summary>
        public void setDesenhos(List<Desenho> valor)
        {
            desenhos.LimparEspelhar();
            pintarTodosDesenhos = true;
            desenhos.Item = valor;
            picImagem.Invalidate();
            cmbObjetos.Items.Clear();
            foreach (Desenho d in valor)
                cmbObjetos.Items.Add(d);
            try
            {
                if (valor.Count > 0)
                {
                    igrupo = valor.Max(p => Convert.ToInt32(p.Grupo));
                    igrupo++;
                }
                else
                    igrupo = 0;
            }
            catch (Exception)
            {
                // Any group that is not a number lands here and resets the counter to 0.
                igrupo = 0;
            }
            LimpaMemoria();
        }

        private void propriedadesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MostraPropriedades();
        }

        /// <summary>
        /// Opens the properties form without blocking, owned by this control, and raises
        /// Propriedades only when a shape is current.
        /// </summary>
        public void MostraPropriedades()
        {
            frmPropriedades prop = new frmPropriedades();
            if (desenhos.dicomInfo != null)
                prop.setDicomInfo(desenhos.dicomInfo);
            prop.setaDesenho(des, this);
            prop.StartPosition = FormStartPosition.CenterScreen;
            prop.Show(this);
            if (DesenhoSelecionado != null)
                if (Propriedades != null)
                    Propriedades(des);
        }

        /// <summary>
        /// Deletes the current shape, the whole multi-selection, or a brush stroke's group. Brush
        /// deletions raise FerramentaRemovida but add no undo entry.
        /// </summary>
        public void Excluir()
        {

            if (des == null) return;
            if (des.Tipo == TipoDesenho.pincel)
            {
                Desenho removido = des;
                ExcluirGrupo();
                if (FerramentaRemovida != null)
                    FerramentaRemovida(removido);
                pintarTodosDesenhos = true;
                picImagem.Invalidate();
                LimpaMemoria();
                return;
            }
            if (selecionados == null)
            {
                // Removed by Id, so copies of the same object in the list go too.
                this.desenhos.Item.RemoveAll(d => d.Id == des.Id);
            }
            else
                while (selecionados.Count > 0)
                {
                    Desenho d = selecionados[0];
                    desenhos.Item.Remove(d);
                    selecionados.Remove(d);
                }

            // One undo entry is recorded, for des only, even when a multi-selection was deleted.
            if (des != null)
                desenhos.setAcaoDesenho("removeu", des);
            if (FerramentaRemovida != null)
                FerramentaRemovida(des);
            des = null;
            blnMovendo = false;
            pintarTodosDesenhos = true;
            picImagem.Invalidate();
            LimpaMemoria();
        }

        /// <summary>
        /// Removes every shape that has the current shape's group and colour, which is how a
        /// freehand stroke made of many pieces is deleted at once.
        /// </summary>
        public void ExcluirGrupo()
        {
            if (des == null)
                return;
            desenhos.Item.RemoveAll(p => p.Grupo == des.Grupo && p.Cor == des.Cor);
            des = null;
            blnMovendo = false;
            picImagem.Invalidate();

        }

        private void excluirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Excluir();
        }
#region T E Z T - Entrada

        /// <summary>
        /// Enter commits the text the same way as leaving the editor.
        /// </summary>
        private void txtEntradaTexto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                txtEntradaTexto_Leave(null, null);
        }
        #endregion

        private void copiarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copiar();
        }

        /// <summary>
        /// A multi-selection is put on the clipboard as a list under "Desenhos"; otherwise a clone
        /// of the current shape goes under "Desenho".
        /// </summary>
        public void copiar()
        {
            if (selecionados == null)
            {
                if (des == null) return;
                copia = des.clone(false);
                Clipboard.SetData("Desenho", copia);
            }
            else
            {
                Clipboard.SetData("Desenhos", selecionados);
            }
        }

        /// <summary>
        /// Pastes the list if present, otherwise the single shape, each moved 30 units right and
        /// all in the current group, which then advances once. The multi-selection becomes the list
        /// read from the clipboard.
        /// </summary>
        public void colar()
        {
            selecionados = (List<Desenho>)Clipboard.GetData("Desenhos");
            if (selecionados != null)
            {
                foreach (Desenho item in selecionados)
                {
                    copia = item.clone(false);
                    copia.X += 30;
                    copia.X2 += 30;
                    copia.Grupo = igrupo.ToString() ?? "";
                    desenhos.Add(copia);
                }
            }
            else
            {
                copia = ((Desenho)Clipboard.GetData("Desenho"));
                if (copia != null)
                {
                    copia.X += 30;
                    copia.X2 += 30;
                    copia.Grupo = igrupo.ToString() ?? "";
                    desenhos.Add(copia);
                    // After a single paste, copia holds a fresh clone, apart from the shape now in
                    // the list.
                    copia = copia.clone(false);
                }
                else
                    return;
            }
            igrupo++;
            Repintar();
        }

        private void colarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            colar();
        }
        #region M A G N I F I C A

        #region Instance Fields

        /// <summary>
        /// Zoom percentage; 100 shows the image at its pixel size.
        /// </summary>
        float zoom = 100;

        #endregion Instance Fields
        /// <summary>
        /// Values equal to the current zoom or outside 1 to 800 are ignored. Others are stored plus
        /// magnificacao, so the getter can return something other than the value assigned.
        /// </summary>
        public float Zoom
        {
            get
            {
                return zoom;
            }
            set
            {
                if (zoom == value || value < 1 || value > 800)
                    return;
                zoom = value + magnificacao;
                desenhos.Zoom = zoom;
                if (picImagem.Image == null || imgOriginal == null)
                    return;
                // A blank page has no source file, so a new empty original of page size is made
                // and the grid is redrawn at the new zoom.
                if ((CaminhoImagem ?? "") == "")
                {
                    imgOriginal = new Bitmap(RelatorioLargura, RelatorioAltura);
                    AtualizaQuadro();
                }
                Size sObj = new Size();
                sObj.Height = Convert.ToInt32(imgOriginal.Size.Height * zoom / 100);
                sObj.Width = Convert.ToInt32(imgOriginal.Size.Width * zoom / 100);
                // The picture box is shifted by half the size change to keep its centre in place.
                // For example growing from 400 to 800 wide moves it 200 to the left.
                Point local = new Point(picImagem.Left, picImagem.Top);
                local.X -= (sObj.Width - picImagem.Width) / 2;
                local.Y -= (sObj.Height - picImagem.Height) / 2;
                bufferImage = Funcoes.redimencionarImagem((Image)imgOriginal.Clone(), sObj);
                this.pintarTodosDesenhos = true;
                this.picImagem.Refresh();
                this.picImagem.Location = local;
            }
        }
        #endregion
        /// <summary>
        /// Paints the current image with the current colour, or black when that colour is 0, draws
        /// every shape, saves a tenth-size JPEG thumbnail, then replaces the displayed image with a
        /// blank bitmap. Errors are swallowed.
        /// </summary>
        public void salvaThumb(string arquivo)
        {
            Graphics g = Graphics.FromImage(picImagem.Image);
            Brush backG = new SolidBrush(System.Drawing.Color.FromArgb(corAtual));
            if (corAtual == 0)
                backG = Brushes.Black;
            g.FillRectangle(backG, 0, 0, picImagem.Image.Width, picImagem.Image.Height);
            desenhos.Desenhar(g);
            try
            {
                picImagem.Image.GetThumbnailImage(Convert.ToInt32(picImagem.Image.Width / 10f), Convert.ToInt32(picImagem.Image.Height / 10f), null, IntPtr.Zero).Save(arquivo, ImageFormat.Jpeg);
                picImagem.Image = new Bitmap(picImagem.Image.Width, picImagem.Image.Height);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A tenth-size thumbnail of what is currently displayed.
        /// </summary>
        public System.Drawing.Image getMiniatura()
        {
            return picImagem.Image.GetThumbnailImage(Convert.ToInt32(picImagem.Image.Width / 10f), Convert.ToInt32(picImagem.Image.Height / 10f), null, IntPtr.Zero);
        }


        public void salvaImagem(string arquivo)
        {
            salvaImagem(arquivo, false);
        }
        /// <summary>
        /// Without dpiOriginal, saves the zoomed displayed bitmap as JPEG, whatever the extension.
        /// </summary>
        public void salvaImagem(string arquivo, bool dpiOriginal)
        {
            // The drawings are drawn at zoom 100 onto the full-resolution file. The earlier zoom
            // is restored at the end even when saving fails: the catch shows the error and goes on.
            float zoomAux = desenhos.Zoom;
            try
            {

                Image img = null;
                // With dpiOriginal, reloads the source file at full size. Shapes are drawn at zoom
                // 100, and the format follows the extension: .jpg names containing "tomo" use
                // quality 95, and an unknown extension or a list with no shapes gives JPEG.
                if (dpiOriginal)
                {
                    using (FileStream fs = File.Open(CaminhoImagem, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        using (Image img2 = Image.FromStream(fs))
                        {
                            img = (Image)img2.Clone();
                            if (desenhos.Item.Count > 0)
                            {
                                Graphics g = Graphics.FromImage(img);
                                desenhos.Zoom = 100;
                                desenhos.Desenhar(g);
                                if (arquivo.ToLower().EndsWith(".jpg"))
                                    if (Path.GetFileName(arquivo).ToLower().Contains("tomo"))
                                    {
                                        var encoder = System.Drawing.Imaging.Encoder.Quality;
                                        EncoderParameters eps = new EncoderParameters(1);
                                        EncoderParameter ep = new EncoderParameter(encoder, 95L);
                                        eps.Param[0] = ep;
                                        System.Drawing.Imaging.ImageCodecInfo ici = ImageCodecInfo.GetImageDecoders().Where(c => c.FormatID == ImageFormat.Jpeg.Guid).FirstOrDefault();
                                        img.Save(arquivo, ici, eps);
                                    }
                                    else
                                        img.Save(arquivo, ImageFormat.Jpeg);
                                else if (arquivo.ToLower().Contains(".bmp"))
                                    img.Save(arquivo, ImageFormat.Bmp);
                                else if (arquivo.ToLower().Contains(".png"))
                                    img.Save(arquivo, ImageFormat.Png);
                                else if (arquivo.ToLower().Contains(".gif"))
                                    img.Save(arquivo, ImageFormat.Gif);
                                else if (arquivo.ToLower().Contains(".tif"))
                                    img.Save(arquivo, ImageFormat.Tiff);
                                else
                                    img.Save(arquivo, ImageFormat.Jpeg);
                            }
                            else
                                img.Save(arquivo, ImageFormat.Jpeg);
                            fs.Dispose();
                            img2.Dispose();
                        }
                    }
                }
                else
                    picImagem.Image.Save(arquivo, ImageFormat.Jpeg);

            }

            catch (Exception er)
            {
                MessageBox.Show("Erro ao salvar imagem: \n\n" + er.Message, Configuracoes.ativo.PrefixoAPP);
            }
            // Restored after success or after the error message, so the screen keeps its zoom.
            desenhos.Zoom = zoomAux;
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Picking an object in the combo makes it current and hit-tests at its top-left, so the
        /// collection's selection state matches.
        /// </summary>
        private void cmbObjetos_SelectedIndexChanged(object sender, EventArgs e)
        {
            des = (Desenho)cmbObjetos.Items[cmbObjetos.SelectedIndex];
            desenhos.selecionar(des.X, des.Y);
            picImagem.Invalidate();
        }

        public void ligaObjetos()
        {
            cmbObjetos.Visible = true;

        }

        public void desligaObjetos()
        {
            cmbObjetos.Visible = false;
        }

        /// <summary>
        /// Removes, one by one and searching again each time, every shape with no positive width
        /// and no positive height, then refills the object combo.
        /// </summary>
        public void limpaZerados()
        {
            Desenho rem = desenhos.Item.Where(p => p.X2 - p.X <= 0 && !(p.Y2 - p.Y > 0)).FirstOrDefault();
            while (rem != null)
            {
                desenhos.Remove(rem);
                rem = desenhos.Item.Where(p => p.X2 - p.X <= 0 && !(p.Y2 - p.Y > 0)).FirstOrDefault();
            }
            cmbObjetos.Items.Clear();
            foreach (Desenho d in desenhos.Item)
                cmbObjetos.Items.Add(d);
        }

        /// <summary>
        /// Double-click on text reopens the editor with the old text selected, and on an image
        /// toggles crop mode. Otherwise it resets the medida colour cycle and ends bezier editing.
        /// </summary>
        private void picImagem_DoubleClick(object sender, EventArgs e)
        {
            if (des != null)
            {
                if (des.Tipo == TipoDesenho.texto)
                {
                    int realX = Convert.ToInt32(des.X * zoom / 100);
                    int realY = Convert.ToInt32(des.Y * zoom / 100);
                    int realX2 = Convert.ToInt32(des.X2 * zoom / 100);
                    int realY2 = Convert.ToInt32(des.Y2 * zoom / 100);
                    float realTamanhoFonte = des.TamanhoFonte * zoom / 100;
                    FontStyle fs = FontStyle.Regular;
                    if (des.Negrito)
                        fs |= FontStyle.Bold;
                    if (des.Sublinhado)
                        fs |= FontStyle.Underline;
                    if (des.Italico)
                        fs |= FontStyle.Italic;
                    txtEntradaTexto.Text = des.Texto;
                    txtEntradaTexto.SelectAll();
                    txtEntradaTexto.Top = realY + picImagem.Top;
                    txtEntradaTexto.Left = realX + picImagem.Left;
                    txtEntradaTexto.Width = Math.Abs(realX2 - realX);
                    txtEntradaTexto.Height = Math.Abs(realY2 - realY);
                    txtEntradaTexto.Font = new Font(des.Fonte, realTamanhoFonte * (float)desenhos.getDpiImagem() / 96 - 2, fs);
                    txtEntradaTexto.Visible = true;
                    txtEntradaTexto.Focus();
                    return;
                }
                else
                    if (des.Tipo == TipoDesenho.imagem)
                {
                    cortarImagemToolStripMenuItem.Checked = Corte = !Corte;
                    return;
                }
            }
            if (indexListaCores > 0 && ferramentaSelecionada == TipoDesenho.medida)
                indexListaCores = 0;
            if (editandoBezier)
                editandoBezier = false;
            // While building a bezier, the double-click finishes the curve, leaves it in editing
            // mode and reports it through SoltaMouse with true.
            if (modoBezier)
            {
                editandoBezier = true;
                modoBezier = false;
                if (SoltaMouse != null)
                    SoltaMouse(des, true);
            }
        }

        private void ferramentaDeSeleçãoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ferramentaSelecionada = TipoDesenho.selecionar;
        }

        public Image getImagem()
        {
            return picImagem.Image;
        }

        public Image getImagemOriginal()
        {
            return imgOriginal;
        }

        public void DisposeImages()
        {
            // After this, all three images are null, and the Zoom setter returns early.
            picImagem.Image.Dispose();
            picImagem.Image = null;
            imgOriginal.Dispose();
            imgOriginal = null;
            bufferImage.Dispose();
            bufferImage = null;
        }

        public void setImageNull()
        {
            picImagem.Image = null;
            picImagem.Refresh();
        }

        /// <summary>
        /// Shapes are drawn in list order, so moving this one to the end puts it on top.
        /// </summary>
        private void enviarParaFrenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            desenhos.Remove(des);
            desenhos.Add(des);
            picImagem.Invalidate();
        }

        /// <summary>
        /// Inserting at index 0 draws the shape first, under all the others.
        /// </summary>
        private void enviarParaTrásToolStripMenuItem_Click(object sender, EventArgs e)
        {
            desenhos.Remove(des);
            desenhos.Item.Insert(0, des);
            picImagem.Invalidate();
        }

        public void setDicionario(Dictionary<string, string> dic, object licenca)
        {
            desenhos.setDicionario(dic, licenca);
        }

        public void setTraducaofrase(string nomeArq)
        {
            desenhos.setTraducaoFrases(nomeArq);
        }

        public void setDataSet(System.Data.DataSet ds)
        {
            desenhos.setDataSet(ds);
        }

        /// <summary>
        /// Passes the object to the collection and rebuilds the "Valores de Tabela" submenu from
        /// its properties.
        /// </summary>
        public void setObjeto(object obj)
        {
            if (obj == null)
                return;
            desenhos.setObjeto(obj);
            valoresDeTabelaToolStripMenuItem.DropDownItems.Clear();
            CarregaPropriedades(valoresDeTabelaToolStripMenuItem, obj);
        }

        /// <summary>
        /// Adds one menu entry per property in name order, skipping IList-named types and
        /// ObjAgendamento. Values from two namespaces become submenus with a dotted prefix, so a
        /// nested property appears as "A.B". A property whose getter throws is skipped.
        /// </summary>
        public void CarregaPropriedades(ToolStripMenuItem menuItem, object obj, string relacionamento = "")
        {
            foreach (PropertyInfo obj2 in obj.GetType().GetProperties().Where(p => !(p.PropertyType.Name.StartsWith("IList")) && p.Name != "ObjAgendamento").OrderBy(p => p.Name))
            {
                try
                {

                    object valorPropriedade = obj2.GetValue(obj, null);
                    if (valorPropriedade != null &&
                        (valorPropriedade.GetType().Namespace == "FotonXData" || valorPropriedade.GetType().Namespace == "LaudosData"))
                    {
                        ToolStripMenuItem moduloMenu = new ToolStripMenuItem();
                        moduloMenu.Text = obj2.Name;
                        menuItem.DropDownItems.Add(moduloMenu);
                        CarregaPropriedades(moduloMenu, valorPropriedade, relacionamento + obj2.Name + ".");
                    }
                    else
                        menuItem.DropDownItems.Add(relacionamento + obj2.Name).Click +=
                      new EventHandler(Tsi_Click);
                }
                catch { }

            }
        }
        /// <summary>
        /// Sets the current shape's text to "#" plus the chosen property path, such as "#A.B".
        /// </summary>
        private void Tsi_Click(object sender, EventArgs e)
        {
            if (des == null)
                return;
            des.Texto = "#" + ((ToolStripItem)sender).Text;
            picImagem.Invalidate();
        }

        public void setPastaAvulsa(string avulsa)
        {
            desenhos.setPastaAvulsa(avulsa);
        }

        /// <summary>
        /// The first selected shape is the reference: the others keep their height and take its top
        /// edge.
        /// </summary>
        private void superiorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selecionados == null || selecionados.Count == 0)
                return;
            Desenho pt = selecionados[0];
            foreach (Desenho p in selecionados)
                if (!p.Equals(pt))
                {
                    int altura = p.Y2 - p.Y;
                    p.Y = pt.Y;
                    p.Y2 = pt.Y + altura;
                }
            picImagem.Invalidate();
        }

        /// <summary>
        /// The others keep their height and take the reference's bottom edge.
        /// </summary>
        private void inferiorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selecionados == null || selecionados.Count == 0)
                return;
            Desenho pt = selecionados[0];
            foreach (Desenho p in selecionados)
                if (!p.Equals(pt))
                {
                    int altura = p.Y2 - p.Y;
                    p.Y2 = pt.Y2;
                    p.Y = pt.Y2 - altura;
                }
            picImagem.Invalidate();
        }

        /// <summary>
        /// The others keep their width and take the reference's right edge.
        /// </summary>
        private void direitaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selecionados == null || selecionados.Count == 0)
                return;
            Desenho pt = selecionados[0];
            foreach (Desenho p in selecionados)
                if (!p.Equals(pt))
                {
                    int largura = p.X2 - p.X;
                    p.X2 = pt.X2;
                    p.X = pt.X2 - largura;
                }
            picImagem.Invalidate();
        }

        /// <summary>
        /// The others keep their width and take the reference's left edge.
        /// </summary>
        private void esquerdaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selecionados == null || selecionados.Count == 0)
                return;
            Desenho pt = selecionados[0];
            foreach (Desenho p in selecionados)
                if (!p.Equals(pt))
                {
                    int largura = p.X2 - p.X;
                    p.X = pt.X;
                    p.X2 = pt.X + largura;
                }
            picImagem.Invalidate();
        }

        /// <summary>
        /// Shared by the three size items: the height item changes only heights, the width item
        /// only widths, and the size item both, all copied from the first selected shape.
        /// </summary>
        private void todosComMesmaAlturaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selecionados == null || selecionados.Count == 0)
                return;
            Desenho pt = selecionados[0];
            int altura = pt.Y2 - pt.Y;
            int largura = pt.X2 - pt.X;
            foreach (Desenho p in selecionados)
                if (!p.Equals(pt))
                {
                    if (!sender.Equals(todosComMesmaAlturaToolStripMenuItem))
                        p.X2 = p.X + largura;
                    if (!sender.Equals(todosComMesmaLarguraToolStripMenuItem))
                        p.Y2 = p.Y + altura;
                }
            picImagem.Invalidate();
        }

        /// <summary>
        /// A click on the empty panel centres the picture box on the click point.
        /// </summary>
        private void panel1_MouseClick(object sender, MouseEventArgs e)
        {
            picImagem.Location = new Point(e.X - Convert.ToInt32(picImagem.Width / 2), e.Y - Convert.ToInt32(picImagem.Height / 2));
        }

        /// <summary>
        /// xPress and zPress are true only for X or Z pressed alone; any other key clears both.
        /// With a multi-selection, the arrow keys nudge every member by one image unit, and any key
        /// repaints.
        /// </summary>
        public void TORTEZAImageAnnotation_KeyDown(object sender, KeyEventArgs e)
        {
            xPress = e.KeyData == Keys.X;
            zPress = e.KeyData == Keys.Z;
            if (this.TeclaPressionada != null)
                this.TeclaPressionada(sender, e);

            if (this.selecionados != null)
            {
                foreach (Desenho d in selecionados)
                    switch (e.KeyCode)
                    {
                        case Keys.Left:
                            d.X--;
                            d.X2--;
                            break;
                        case Keys.Right:
                            d.X++;
                            d.X2++;
                            break;
                        case Keys.Up:
                            d.Y--;
                            d.Y2--;
                            break;
                        case Keys.Down:
                            d.Y++;
                            d.Y2++;
                            break;
                        default: break;
                    }
                Repintar();
            }
        }

        /// <summary>
        /// Releasing any key ends the axis lock.
        /// </summary>
        private void TORTEZAImageAnnotation_KeyUp(object sender, KeyEventArgs e)
        {
            xPress = false;
            zPress = false;
        }

        /// <summary>
        /// Toggles crop mode and its menu check together.
        /// </summary>
        private void cortarImagemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Corte = cortarImagemToolStripMenuItem.Checked = !cortarImagemToolStripMenuItem.Checked;
            Repintar();
        }

        private void paginadoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            transformaPaginado(des);
            Repintar();
        }

        /// <summary>
        /// Replaces the page part of a file name with "[pag]": "laudo_pg3.jpg" splits into "laudo"
        /// and "pg3" and becomes "laudo_[pag].jpg". With no "pg" part, the empty-string Replace
        /// throws, the exception is caught, and the text stays unchanged.
        /// </summary>
        public void transformaPaginado(Desenho ndes)
        {
            try
            {
                string subParte = ndes.Texto.Replace(".jpg", "").Split('_').FirstOrDefault(s => s.StartsWith("pg")) ?? "";
                ndes.Texto = ndes.Texto.Replace(subParte, "[pag]");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Changes only the current shape's type, keeping its bounds and text.
        /// </summary>
        private void imagemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            des.Tipo = TipoDesenho.imagem;
            picImagem.Invalidate();
        }

        private void textoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            des.Tipo = TipoDesenho.texto;
            picImagem.Invalidate();
        }

        /// <summary>
        /// Each time the list opens, the non-empty lines of a fixed text file are added to the
        /// editor's items.
        /// </summary>
        private void txtEntradaTexto_DropDown(object sender, EventArgs e)
        {
            if (File.Exists("c:\\torteza\\ListaTexto.txt"))
            {
                var TextoPadrao = File.ReadAllText("c:\\torteza\\ListaTexto.txt").Split('\n').Where(s => s != "").ToArray();
                this.txtEntradaTexto.Items.AddRange(TextoPadrao);
            }
        }

        private void selecionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selecionarTodos();
        }

        /// <summary>
        /// Resolves the subreport path from the shape's text. If the drawings have unsaved changes,
        /// the user is asked to save first, with Cancel aborting. It then starts another instance
        /// of this executable with that path.
        /// </summary>
        private void editarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string arqRel = desenhos.TraduzTagsImagens(des.Texto);
            if (File.Exists(arqRel))
            {
                if (desenhos.TeveAlteracao)
                {
                    DialogResult dr = MessageBox.Show(this, "Salvar?", "Salvar", MessageBoxButtons.YesNoCancel);
                    if (dr == DialogResult.Cancel)
                        return;
                    if (dr == DialogResult.Yes)
                        EventoSalvar();
                }
                Process.Start(Application.ExecutablePath, arqRel);
            }
            else MessageBox.Show("Arquivo não encontrado : " + arqRel);
        }

        /// <summary>
        /// Reloads the subreport file named by the current shape and replaces its inner shapes.
        /// </summary>
        private void mnuAtualizar_Click(object sender, EventArgs e)
        {
            RelatorioCDTPST rpst = new RelatorioCDTPST();
            var d =rpst.Carregar(desenhos.TraduzTagsImagens(des.Texto));
            des.setSubs(d.Desenhos);
            Repintar();
        }

        /// <summary>
        /// The multi-selection becomes a new list holding every shape, so later drags and arrow
        /// keys move all of them.
        /// </summary>
        public void selecionarTodos()
        {
            selecionados = new List<Desenho>();
            selecionados.AddRange(desenhos.Item);
            Repintar();
        }

        /// <summary>
        /// When true, new shapes start bold.
        /// </summary>
        Boolean negritoAuto = false;

        public void NegritoAutomatico(Boolean v)
        {
            negritoAuto = v;
        }

        /// <summary>
        /// Copied into each new shape's Sombra.
        /// </summary>
        bool sombraAtual = false;

        public bool SombraAtual
        {
            get { return sombraAtual; }
            set { sombraAtual = value; }
        }
    }
}
