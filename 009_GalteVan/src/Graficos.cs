/*
 * Keeps an ordered list of Desenho drawing objects and can undo edits to it, hit-test it, draw it
 * with System.Drawing (screen and draft) and export it to PDF with PdfSharp. Before drawing, text
 * and image paths go through TraduzTagDicionario and TraduzTagsImagens, which fill in values from
 * whatever the set* methods supplied: a string dictionary, a JSON object, DICOM info, a DataSet or
 * any object read by reflection. Images are loaded once by carregarImagem into the imagens cache,
 * keyed by the lowercased Texto with [pag] expanded, and DesenhaImagem then reads from that cache.
 * For screen drawing, each drawing is cloned and its model coordinates become device coordinates
 * through Zoom (a percentage) and MargemX/MargemY. For PDF export they become points through the
 * page resolution. A static importer also turns legacy RTM report templates into a
 * RelatorioTORTEZA.
 */
using BarcodeLib;
using GalteVan;
using GalteVan.quabetro;
using GalteVan.ZALLELOR;
using Gma.QrCodeNet.Encoding;
using Gma.QrCodeNet.Encoding.Windows.Render;
using GhostscriptSharp;
using GhostscriptSharp.Settings;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Text;
namespace GalteVan
{
    public class Graficos
    {
        /// <summary>
        /// Lets a subscriber change the enlargement and reduction factors for a given image file
        /// before an "R" or "E" style image is sized. Both factors are multiplied into the drawn
        /// width and height, on screen and in the PDF.
        /// </summary>
        public delegate void RequestAmplicaoReducaoHandler(string arquivo, ref double ampliacao, ref double reducao);
        public event RequestAmplicaoReducaoHandler RequestAmplicaoReducao;

        /// <summary>
        /// One undo record. DesfazerAlteracao reads acao as "adicionou", "modificou" or "removeu".
        /// </summary>
        public class Desfazer
        {
            public string acao;
            /// <summary>
            /// A clone taken when the record was made, so later edits to the live drawing do not
            /// change what undo restores.
            /// </summary>
            public Desenho objeto;
        }

        /// <summary>
        /// Used as a stack: DesfazerAlteracao undoes the last element first and then removes it.
        /// </summary>
        private List<Desfazer> ListaDesfazer = new List<Desfazer>();

        public int MargemX { get; set; }
        public int MargemY { get; set; }
        /// <summary>
        /// When true, carregarImagem applies each drawing's own SharpenImpressao and
        /// BrilhoContrasteImpressao settings while it loads the image.
        /// </summary>
        public bool ModoDry { get; set; }
        /// <summary>
        /// When true, every jpg, png, bmp or gif that carregarImagem loads is sharpened, whatever
        /// ModoDry is.
        /// </summary>
        public bool AplicarSharpen { get; set; }
        /// <summary>
        /// The live drawing list. Its order is the stacking order: Desenhar paints from first to
        /// last, and selecionar tests from last to first so the topmost item wins.
        /// </summary>
        private List<Desenho> lista = new List<Desenho>();

        /// <summary>
        /// DesenhaImagem flips cached images in place and records the flipped ids in these lists.
        /// Reset them whenever the image cache is rebuilt, so that the recorded flips match the
        /// pixels actually cached.
        /// </summary>
        public void LimparEspelhar()
        {
            EspelhadasVertical = new List<int>();
            EspelhadasHorizontal = new List<int>();
        }

        /// <summary>
        /// Snapshots the drawing with clone(false) at call time. For a "modificou" record the call
        /// has to come before the change, or undo would restore the already-changed values.
        /// </summary>
        public void setAcaoDesenho(string acao, Desenho des)
        {
            Desfazer df = new Desfazer();
            df.acao = acao;
            df.objeto = des.clone(false);
            ListaDesfazer.Add(df);
        }

        /// <summary>
        /// Undoes the last brush stroke or the last recorded action.
        /// </summary>
        public void DesfazerAlteracao()
        {
            // Brush dots (pincel) have no undo records of their own. If the topmost drawing is a
            // dot, undo removes its whole stroke, meaning every pincel that shares its Grupo.
            Desenho ultPincel = lista.LastOrDefault();
            if (ultPincel != null && ultPincel.Tipo == TipoDesenho.pincel)
            {
                lista.RemoveAll(d => d.Tipo == TipoDesenho.pincel && d.Grupo == ultPincel.Grupo);
                // Outside editor mode, removing a stroke counts as the whole undo step. In editor
                // mode the last recorded action is undone as well.
                if (!modoEditor)
                    return;
            }
            Desfazer ultimo = ListaDesfazer.LastOrDefault();
            if (ultimo != null)
            {
                // "adicionou" is undone by removing every drawing with the recorded Id.
                if (ultimo.acao == "adicionou")
                {
                    lista.RemoveAll(d => d.Id == ultimo.objeto.Id);
                }
                else if (ultimo.acao == "modificou")
                {
                    try
                    {
                        // "modificou" puts a fresh clone of the snapshot into the live entry's
                        // slot, then copies the snapshot's sub-drawings and points into it. If the
                        // Id is no longer in the list, FindIndex returns -1, the indexer throws,
                        // and the catch below swallows it, so nothing is restored.
                        lista[lista.FindIndex(d => d.Id == ultimo.objeto.Id)] = ultimo.objeto.clone(false);
                        lista[lista.FindIndex(d => d.Id == ultimo.objeto.Id)].getSubs().Clear();
                        lista[lista.FindIndex(d => d.Id == ultimo.objeto.Id)].setSubs(ultimo.objeto.getSubs());
                        if (lista[lista.FindIndex(d => d.Id == ultimo.objeto.Id)].Pontos != null)
                        {
                            lista[lista.FindIndex(d => d.Id == ultimo.objeto.Id)].Pontos.Clear();
                            lista[lista.FindIndex(d => d.Id == ultimo.objeto.Id)].Pontos.AddRange(ultimo.objeto.Pontos);
                        }
                    }
                    catch (Exception) { }
                }
                else if (ultimo.acao == "removeu")
                {
                    // "removeu" appends the snapshot at the end of the list. The drawing comes
                    // back on top of the stacking order, not at its old position.
                    lista.Add(ultimo.objeto);
                }
                // The record is popped even when restoring it failed, so one undo call always uses
                // up one record.
                ListaDesfazer.Remove(ultimo);
            }
        }

        /// <summary>
        /// Drops the undo history. After this TeveAlteracao returns false until the next Add,
        /// Remove or setAcaoDesenho.
        /// </summary>
        public void LimpaDesfazer()
        {
            ListaDesfazer = new List<Desfazer>();
        }

        public Desfazer UltimaAcao()
        {
            return ListaDesfazer.LastOrDefault();
        }

        /// <summary>
        /// True while any undo record remains. Removing brush strokes does not change it.
        /// </summary>
        public bool TeveAlteracao
        {
            get
            {
                return ListaDesfazer.Count > 0;
            }
        }

        public int Count
        {
            get
            {
                return lista.Count;
            }
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers edit the same drawings that are drawn.
        /// Setting it replaces the list but keeps the undo records, which refer to drawings by Id.
        /// </summary>
        public List<Desenho> Item
        {
            get
            {
                return lista;
            }
            set
            {
                lista = value;
            }
        }


        /// <summary>
        /// Handle code set by selecionar: -1 nothing, 0 body, 1 to 4 corners (X,Y / X2,Y / X,Y2 /
        /// X2,Y2), 5 the rotate handle, 6 to 9 edge midpoints (top, right, bottom, left), 10 the
        /// bend point of a seta3pontos, 11 a measure label, and 31 to 34 the crop corners in the
        /// same order as 1 to 4.
        /// </summary>
        public int PontaSelecionada
        {
            get { return pontaSelecionada; }
            set { pontaSelecionada = value; }
        }

        private int pontaSelecionada = 0;
        /// <summary>
        /// Replaces "[torteza]" in image paths, and "[rels]" as this value plus "/impressao".
        /// </summary>
        private string prefixoTORTEZA;
        /// <summary>
        /// Null until setDicionario is called. TraduzTagDicionario then skips all dictionary
        /// substitutions.
        /// </summary>
        public Dictionary<string, string> Dicionario
        {
            get
            {
                return dicionario;
            }
        }

        /// <summary>
        /// Percentage scale for screen drawing: every model coordinate is multiplied by zoom/100,
        /// so 150 turns X 40 into 60 before the margin is added.
        /// </summary>
        public float Zoom
        {
            get
            {
                return zoom;
            }

            set
            {
                zoom = value;
            }
        }

        public string PrefixoTORTEZA
        {
            get
            {
                return prefixoTORTEZA;
            }

            set
            {
                prefixoTORTEZA = value;
            }
        }
        /// <summary>PrefixoTORTEZA under its older name.</summary>
        public string PrefixoCDT { get { return PrefixoTORTEZA; } set { PrefixoTORTEZA = value; } }
        /// <summary>
        /// Setting a new theme folder also removes every cached image whose key contains "[tema]",
        /// so those images reload from the new folder on the next draw.
        /// </summary>
        public string CaminhoTema
        {
            get
            {
                return caminhoTema;
            }

            set
            {
                caminhoTema = value;
                LimparTemas();
            }
        }

        /// <summary>
        /// Removes the cached theme images. It first joins their keys into one ';'-separated string
        /// and removes them only after the loop, because removing entries while Keys is being
        /// enumerated would throw.
        /// </summary>
        private void LimparTemas()
        {
            string limpar = "";
            foreach (var item in imagens.Keys)
            {
                if (item.ToLower().Contains("[tema]"))
                    limpar += ";" + item;
            }
            foreach (var chave in limpar.Split(';'))
            {
                // Splitting the string yields an empty first piece (it starts with ';'), and this
                // check skips it.
                if ((chave ?? "") != "")
                    imagens.Remove(chave);
            }
        }

        /// <summary>
        /// Replaces "[paciente]" in image paths. The same value with its last 6 characters removed
        /// is the base for "[paciente1]" to "[paciente6]".
        /// </summary>
        private string prefixoImagemAtendimento;

        public string PrefixoImagemAtendimento
        {
            get
            {
                return prefixoImagemAtendimento;
            }

            set
            {
                prefixoImagemAtendimento = value;
            }
        }


        /// <summary>
        /// Fallback folder. When an image file is not found, this value replaces the patient prefix
        /// in the path. criaPDF clears it for the whole export and restores it afterwards.
        /// </summary>
        private string caminhoBaseComplemento;

        public string CaminhoBaseComplemento
        {
            get
            {
                return caminhoBaseComplemento;
            }

            set
            {
                caminhoBaseComplemento = value;
            }
        }

        private string caminhoTema;
        /// <summary>
        /// Image cache keyed by the drawing's Texto, lowercased, with "[pag]" replaced by
        /// sufixoPagina. It holds its own clones, separate from the images carregarImagem disposes.
        /// </summary>
        private Dictionary<string, Image> imagens = new Dictionary<string, Image>();
        /// <summary>
        /// Stamp images keyed by the lowercased Tag followed by the ARGB colour number, so one
        /// stamp drawn at two opacities gets two entries.
        /// </summary>
        private Dictionary<string, Image> imagensCarimbo = new Dictionary<string, Image>();

        public Dictionary<string, Image> ImagensCarimbo
        {
            get
            {
                return imagensCarimbo;
            }
            set
            {
                imagensCarimbo = value;
            }
        }

        public Dictionary<string, Image> ImagensBuffer
        {
            get
            {
                return imagens;
            }

            set
            {
                imagens = value;
            }
        }
        private string caminhoCarimbo;
        /// <summary>
        /// Replaces "[pag]" in image keys and paths. criaPDF sets it to "Pg1", "Pg2" and so on for
        /// multi-page exports, or to "" otherwise.
        /// </summary>
        private string sufixoPagina;
        private float zoom = 100;
        /// <summary>
        /// When false, DesenhaObj skips image drawings entirely, frames included.
        /// </summary>
        public bool pintarImagens = true;
        private Dictionary<string, string> dicionario = null;
        /// <summary>
        /// Exact-match phrase replacements used by TraduzTagDicionario, loaded by
        /// setTraducaoFrases.
        /// </summary>
        Dictionary<string, string> traducaoFrases = new Dictionary<string, string>();
        /// <summary>
        /// When set, "=Table.Column" or "=Column" tags are read from the first row of this DataSet.
        /// </summary>
        private DataSet dataset = null;
        /// <summary>
        /// Any object whose properties, including dotted chains, "=" and "#" tags can read through
        /// getValorProp.
        /// </summary>
        private object qualquerCoisa = null;
        /// <summary>
        /// Values that replace "[sel000]", "[sel001]" and so on in image paths, in list order.
        /// </summary>
        private List<string> selecao = new List<string>();


        public List<string> Selecao
        {
            get { return selecao; }
            set { selecao = value; }
        }
        /// <summary>
        /// Filled by setPastaAvulsa from dicom.xml. "=Name" tags that survive the dictionary steps
        /// are matched against its element names.
        /// </summary>
        public GalteVan.quabetro.DicomInfo dicomInfo;
        private string pastaImagensAvulsas = "";

        public double AlturaPagina = 0.0;
        public double LarguraPagina = 0.0;

        /// <summary>
        /// Page background colour for PDF export. 0 and 0xFFFFFF are mapped to opaque stock
        /// brushes, because as ARGB integers both have alpha 0 and would otherwise be transparent.
        /// </summary>
        public int Cor = Color.White.ToArgb();

        /// <summary>
        /// When non-empty, limits which drawings are shown. A drawing is drawn only if its
        /// GrupoVisivel is non-empty and is a substring of this value, so "A;B" shows groups "A"
        /// and "B".
        /// </summary>
        private string grupoVisivel;

        /// <summary>
        /// Enables drawing the "DX=" lines stored in an image's Tag, and collecting them for
        /// gravarVetores.
        /// </summary>
        public bool pintarDXEvol = false;
        /// <summary>
        /// When true, carregarImagem caches every raster image resized to 150x150 instead of at
        /// full size.
        /// </summary>
        public bool miniaturaPainel = false;
        /// <summary>
        /// Size of the last image drawn by DesenhaImagem's fit branch. The wildcard tiling in
        /// DesenhaObj uses it to step to the next tile position.
        /// </summary>
        private double ultimaLarg;
        private double ultimaAlt;
        private double ultimoDX;
        private double ultimoDY;
        /// <summary>
        /// Corner, crop and rotate handles are hit-tested only while this is true. Otherwise
        /// selecionar looks only at bodies.
        /// </summary>
        private bool itemSelecionado = false;
        public bool ItemSelecionado
        {
            get { return itemSelecionado; }
            set { itemSelecionado = value; }
        }
        /// <summary>
        /// Crop-edit mode. It shows the crop rectangle and crop handles, and lets selecionar return
        /// the crop corner codes 31 to 34.
        /// </summary>
        private bool corte;
        /// <summary>
        /// When true, "R" and "E" images are sized for a fixed 96 dpi on screen or 72 dpi in the
        /// PDF instead of the device's DPI.
        /// </summary>
        private Boolean modoVisualizar = false;
        /// <summary>
        /// When false, Destacar does not draw the rotate icon and angle label.
        /// </summary>
        private Boolean podeGirar = true;
        /// <summary>
        /// In editor mode, brush dots are hidden, missing images show a labelled red frame, undo
        /// goes past strokes, and a tag that translates to "" is shown as written.
        /// </summary>
        private Boolean modoEditor = false;
        public bool ModoEditor
        {
            get { return modoEditor; }
            set { modoEditor = value; }
        }
        /// <summary>
        /// Ids of drawings whose cached image is currently flipped vertically or horizontally.
        /// DesenhaImagem compares them with each drawing's flags to flip each image exactly once.
        /// </summary>
        private List<int> EspelhadasVertical = new List<int>();
        private List<int> EspelhadasHorizontal = new List<int>();
        /// <summary>
        /// Drawings built from "DX=" tags in DesenhaImagem, waiting to be saved by gravarVetores.
        /// It grows on every draw until limparGravar is called.
        /// </summary>
        private List<Desenho> paraGravar = new List<Desenho>();
        /// <summary>
        /// Horizontal DPI of the last Graphics passed to Desenhar or DesenharRascunho.
        /// </summary>
        private float gDPI = 96;
        /// <summary>
        /// 1 means uncalibrated, and lengths are shown in millimetres from dpiImagemAtual. Any
        /// other value is the number of pixels per shown unit.
        /// </summary>
        private double dCalibragem = 1;
        /// <summary>
        /// Image DPI used to convert pixel lengths to millimetres and to scale font sizes against
        /// the device DPI.
        /// </summary>
        private double dpiImagemAtual = 96;
        /// <summary>
        /// Replaces "[rel]" in image paths.
        /// </summary>
        private string nomeRel = "";

        private PdfDocument s_document;
        /// <summary>
        /// Current page and page count for the "=pgAtual" and "=nPg" text tags, set by criaPDF.
        /// </summary>
        private int pgAtual = 0;
        private int nPg = 0;

        public Graficos()
        {
            ListaDesfazer = new List<Desfazer>();
            lista = new List<Desenho>();
            selecao = new List<string>();
            imagens = new Dictionary<string, Image>();
            imagensCarimbo = new Dictionary<string, Image>();
            zoom = 100;
            grupoVisivel = "";
            paraGravar = new List<Desenho>();
            ModoDry = false;
            // Sets up both flip-tracking lists so DesenhaImagem never meets a null list.
            LimparEspelhar();
        }

        /// <summary>
        /// Falls back to the "sprites" folder under Funcoes.pastaTORTEZA when no stamp folder has
        /// been set or it was set to an empty string.
        /// </summary>
        public string CaminhoCarimbo
        {
            get
            {
                // A null and an empty stamp folder both fall back to the default.
                if ((caminhoCarimbo ?? "") == "")
                    return Funcoes.pastaTORTEZA + "sprites";
                else
                    return caminhoCarimbo;
            }

            set
            {
                caminhoCarimbo = value;
            }
        }

        /// <summary>
        /// See grupoVisivel for how the value filters drawing and selection.
        /// </summary>
        public string GrupoVisivel
        {
            get
            {
                return grupoVisivel;
            }

            set
            {
                grupoVisivel = value;
            }
        }

        public bool Corte
        {
            get
            {
                return corte;
            }

            set
            {
                corte = value;
            }
        }
        /// <summary>
        /// Starts at -1. It is only stored here, for callers.
        /// </summary>
        private int ultimoDesenho = -1;
        public int UltimoDesenho
        {
            get
            {
                return ultimoDesenho;
            }

            set
            {
                ultimoDesenho = value;
            }
        }

        public string SufixoPagina
        {
            get
            {
                return sufixoPagina;
            }

            set
            {
                sufixoPagina = value;
            }
        }

        private PdfSharp.Drawing.XGraphicsState state;

        /// <summary>
        /// Adds a drawing on top and gives it a unique Id unless it is a brush dot.
        /// </summary>
        public void Add(Desenho desenho)
        {
            //Se não é do tipo pincel ou é um novo desenho (id=0) ou desenho com id repetido 
            if (desenho.Tipo != TipoDesenho.pincel)
            {
                // A non-brush drawing with Id 0, or with an Id already in the list, gets the
                // largest Id plus one. With Ids 1 and 4 present it becomes 5; in an empty list it
                // becomes 1. Brush dots keep their Id, because strokes are grouped by Grupo.
                if (desenho.Id == 0 || lista.FirstOrDefault(d => d.Id == desenho.Id) != null) //sinaliza que é um novo desenho
                {
                    desenho.Id = lista.Count > 0 ? lista.Max(d => d.Id) + 1 : 1;
                }
            }
            lista.Add(desenho);
            // Brush dots and measures are added without an undo record. Dots are undone as whole
            // strokes, and measures cannot be undone this way.
            if (desenho.Tipo != TipoDesenho.pincel && desenho.Tipo != TipoDesenho.medida)
                setAcaoDesenho("adicionou", desenho);
        }

        /// <summary>
        /// The "removeu" snapshot lets DesfazerAlteracao append the drawing again.
        /// </summary>
        public void Remove(Desenho desenho)
        {
            lista.Remove(desenho);
            setAcaoDesenho("removeu", desenho);
        }

        public void limpaSelecao()
        {
            selecao.Clear();
        }

        /// <summary>
        /// Each value fills the next "[selNNN]" slot: the first is "[sel000]", the second
        /// "[sel001]".
        /// </summary>
        public void addSelecao(string complemento)
        {
            selecao.Add(complemento);
        }

        /// <summary>
        /// Sets the DPI used for millimetre measures and for scaling text from image size to device
        /// size.
        /// </summary>
        public void setDpiImagem(double dpi)
        {
            dpiImagemAtual = dpi;
        }

        public double getDpiImagem()
        {
            return dpiImagemAtual;
        }

        public void setNomeRel(string nome)
        {
            nomeRel = nome;
        }
        /// <summary>
        /// Replaces the cache with an empty one. The old images are not disposed here, and the flip
        /// lists are not reset.
        /// </summary>
        public void limparBufferImage()
        {
            imagens = new Dictionary<string, Image>();
        }

        /// <summary>
        /// Same as the full overload, with brush dots not selectable.
        /// </summary>
        public Desenho selecionar(int x, int y)
        {
            return selecionar(x, y, false);
        }

        /// <summary>
        /// Returns the topmost drawing under the mouse and records in pontaSelecionada which handle
        /// was hit (see the property for the codes). The margins are subtracted first, and
        /// tolerances are in pixels.
        /// </summary>
        public Desenho selecionar(int mouseX, int mouseY, bool incluirPincel, bool podeSelecionarBezier = true)
        {
            int x = mouseX - this.MargemX;
            int y = mouseY - this.MargemY;
            pontaSelecionada = -1;
            Desenho ret = null;
            // Hit tolerance is 6 px on each side, 10 for AppID "40" and 20 for AppID "52".
            int emX = 6;
            int emY = 6;
            if (Configuracoes.ativo.AppID == "40")
            {
                emX = 10;
                emY = 10;
            }
            if (Configuracoes.ativo.AppID == "52")
            {
                emX = 20;
                emY = 20;
            }
            // Walks from the end of the list, so the drawing painted last, which is on top, is
            // found first.
            for (int i = lista.Count - 1; i >= 0; i--)//pega o primeiro de baixo
            {
                Desenho original = lista[i];
                if (original.Tipo != TipoDesenho.bezier)
                {
                    // With a visible-group filter set, drawings outside it are skipped. Because an
                    // empty string is contained in any string, drawings with no group pass this
                    // test.
                    if ((this.grupoVisivel ?? "") != "")
                    {
                        if (!this.grupoVisivel.Contains(original.GrupoVisivel ?? ""))
                            continue;
                    }
                    // A normalised copy of the box with X ≤ X2 and Y ≤ Y2, so the box tests also
                    // work for drawings dragged up or to the left.
                    Desenho des = new Desenho();
                    des.X = original.X;
                    des.X2 = original.X2;
                    if (original.X > original.X2)
                    {
                        des.X = original.X2;
                        des.X2 = original.X;
                    }
                    des.Y = original.Y;
                    des.Y2 = original.Y2;
                    if (original.Y > original.Y2)
                    {
                        des.Y = original.Y2;
                        des.Y2 = original.Y;
                    }
                    // A measure with two label points counts as a label hit (code 11) when the
                    // mouse is inside the box from Pontos[0] to Pontos[1], widened by the
                    // tolerance.
                    if (original.Tipo == TipoDesenho.medida && original.Pontos != null && original.Pontos.Count == 2)
                    {
                        if (x > original.Pontos[0].X - emX && x < original.Pontos[1].X + emX && y > original.Pontos[0].Y - emY && y < original.Pontos[1].Y + emY)
                        {
                            this.pontaSelecionada = 11;
                            ret = original;
                            return ret;
                        }
                    }
                    // A three-point arrow is tested first at its bend point, Pontos[0] (code 10).
                    // Then either segment, start to bend or bend to end, selects the body. Being
                    // near X,Y or X2,Y2 switches the code to 1 or 4.
                    if (original.Tipo == TipoDesenho.seta3pontos && original.Pontos != null && original.Pontos.Count > 0)
                    {
                        if (x > original.Pontos[0].X - emX && x < original.Pontos[0].X + emX && y > original.Pontos[0].Y - emY && y < original.Pontos[0].Y + emY)
                        {
                            this.pontaSelecionada = 10;
                            ret = original;
                            return ret;
                        }
                        // PontosDaReta gives the points along the segment. The segment is hit when
                        // any of them is closer than emX to the mouse.
                        if (Calculos.PontosDaReta(original.X, original.Y, original.Pontos[0].X, original.Pontos[0].Y).Where(p => Calculos.CalcMedida(x, y, p.X, p.Y) < emX).Count() > 0)
                        {
                            this.pontaSelecionada = 0;
                            ret = original;
                        }
                        if (Calculos.PontosDaReta(original.Pontos[0].X, original.Pontos[0].Y, original.X2, original.Y2).Where(p => Calculos.CalcMedida(x, y, p.X, p.Y) < emX).Count() > 0)
                        {
                            this.pontaSelecionada = 0;
                            ret = original;
                        }
                        if (x > original.X - emX && x < original.X + emX && y > original.Y - emY && y < original.Y + emY)
                        {
                            this.pontaSelecionada = 1;
                        }
                        if (x > original.X2 - emX && x < original.X2 + emX && y > original.Y2 - emY && y < original.Y2 + emY)
                        {
                            this.pontaSelecionada = 4;
                        }
                        if (ret != null)
                            return ret;
                    }
                    else if (x > des.X - emX && x < des.X2 + emX && y > des.Y - emY && y < des.Y2 + 21 + emY && original.Tipo != TipoDesenho.pincel)
                    {
                        // Reached when the mouse is inside the normalised box widened by the
                        // tolerance, with 21 px more allowed below the bottom edge for the rotate
                        // handle. Lines, measures and arrows are tested along the segment, not
                        // against the whole box.
                        if (original.Tipo == TipoDesenho.linha || original.Tipo == TipoDesenho.medida || original.Tipo == TipoDesenho.seta)
                        {
                            if (Calculos.PontosDaReta(original.X, original.Y, original.X2, original.Y2).Where(p => Calculos.CalcMedida(x, y, p.X, p.Y) < emX).Count() > 0)
                            {
                                this.pontaSelecionada = 0;
                                ret = original;
                            }
                            if (x > original.X - emX && x < original.X + emX && y > original.Y - emY && y < original.Y + emY)
                            {
                                this.pontaSelecionada = 1;
                            }
                            if (x > original.X2 - emX && x < original.X2 + emX && y > original.Y2 - emY && y < original.Y2 + emY)
                            {
                                this.pontaSelecionada = 4;
                            }
                            // For AppID "52", a body hit on a non-vertical line only keeps code 0
                            // near the line's midpoint. Elsewhere the code goes back to -1, but
                            // the line is still returned.
                            if (pontaSelecionada == 0 && (x > (original.X + original.X2) / 2 - emX && x < (original.X + original.X2) / 2 + emX && y > (original.Y + original.Y2) / 2 - emY && y < (original.Y + original.Y2) / 2 + emY) == false
                                && original.X != original.X2 && Configuracoes.ativo.AppID == "52")
                            {
                                this.pontaSelecionada = -1;
                            }
                            if (ret != null)
                                return ret;
                        }
                        else
                        {
                            if (itemSelecionado)
                            {
                                // In crop mode the crop corners are tested first and take
                                // priority. Box corners are only tested if no crop corner was hit.
                                if (Corte)
                                {
                                    if (x > original.CorteX - emX && x < original.CorteX + emX && y > original.CorteY - emY && y < original.CorteY + emY)
                                    {
                                        this.pontaSelecionada = 31;
                                    }
                                    if (x > original.CorteX2 - emX && x < original.CorteX2 + emX && y > original.CorteY - emY && y < original.CorteY + emY)
                                    {
                                        this.pontaSelecionada = 32;
                                    }
                                    if (x > original.CorteX - emX && x < original.CorteX + emX && y > original.CorteY2 - emY && y < original.CorteY2 + emY)
                                    {
                                        this.pontaSelecionada = 33;
                                    }
                                    if (x > original.CorteX2 - emX && x < original.CorteX2 + emX && y > original.CorteY2 - emY && y < original.CorteY2 + emY)
                                    {
                                        this.pontaSelecionada = 34;
                                    }
                                }
                                // Corner tests run in order 1 to 4, so when the box is small
                                // enough for two corners to be in reach, the later code wins.
                                if (this.pontaSelecionada == -1)
                                {
                                    if (x > original.X - emX && x < original.X + emX && y > original.Y - emY && y < original.Y + emY)
                                    {
                                        this.pontaSelecionada = 1;
                                    }
                                    if (x > original.X2 - emX && x < original.X2 + emX && y > original.Y - emY && y < original.Y + emY)
                                    {
                                        this.pontaSelecionada = 2;
                                    }
                                    if (x > original.X - emX && x < original.X + emX && y > original.Y2 - emY && y < original.Y2 + emY)
                                    {
                                        this.pontaSelecionada = 3;
                                    }
                                    if (x > original.X2 - emX && x < original.X2 + emX && y > original.Y2 - emY && y < original.Y2 + emY)
                                    {
                                        this.pontaSelecionada = 4;
                                    }
                                    if (original.Tipo == TipoDesenho.imagem || original.Tipo == TipoDesenho.referencia)
                                    {
                                        // Rotate handle area: horizontally from centre − em to
                                        // centre + 6 + em, vertically from Y2 + 10 − em to Y2 + 21
                                        // + em. For X 100..200, Y2 300 and em 6 that is x in (144,
                                        // 162) and y in (304, 327).
                                        if (itemSelecionado && x > (original.X + original.X2) / 2 - emX && x < (original.X + original.X2) / 2 + 6 + emX
                                            && y > original.Y2 + 10 - emY && y < original.Y2 + 21 + emY)
                                        {
                                            this.pontaSelecionada = 5;
                                        }
                                    }
                                }
                            }
                            if (this.pontaSelecionada == -1)
                            {
                                // Outside crop mode, a cropped image can only be grabbed inside
                                // its visible crop rectangle. Any other drawing is grabbed
                                // anywhere in its box.
                                if (!Corte && original.Cortar && original.Tipo == TipoDesenho.imagem)
                                {
                                    if (x > original.CorteX - emX && x < original.CorteX2 + emX && y > original.CorteY - emY && y < original.CorteY2 + emY)
                                    {
                                        this.pontaSelecionada = 0;
                                    }
                                }
                                else if (x > des.X - emX && x < des.X2 + emX && y > des.Y - emY && y < des.Y2 + emY)
                                {
                                    this.pontaSelecionada = 0;
                                }

                            }

                            // For AppID "52", every type except referencia also gets the four
                            // edge-midpoint handles 6 to 9. These are tested last, so they
                            // override a corner or body code.
                            if (original.Tipo != TipoDesenho.referencia && Configuracoes.ativo.AppID == "52")
                            {
                                if (x > (original.X + original.X2) / 2 - emX && x < (original.X + original.X2) / 2 + emX && y > original.Y - emY && y < original.Y + emY)
                                {
                                    this.pontaSelecionada = 6;
                                }
                                if (x > original.X2 - emX && x < original.X2 + emX && y > (original.Y + original.Y2) / 2 - emY && y < (original.Y + original.Y2) / 2 + emY)
                                {
                                    this.pontaSelecionada = 7;
                                }
                                if (x > (original.X + original.X2) / 2 - emX && x < (original.X + original.X2) / 2 + emX && y > original.Y2 - emY && y < original.Y2 + emY)
                                {
                                    this.pontaSelecionada = 8;
                                }
                                if (x > original.X - emX && x < original.X + emX && y > (original.Y + original.Y2) / 2 - emY && y < (original.Y + original.Y2) / 2 + emY)
                                {
                                    this.pontaSelecionada = 9;
                                }
                            }
                            // The drawing is returned only when some code was set. If the mouse
                            // was in the widened box but on no handle or body, the search goes on
                            // to drawings further down.
                            if (this.pontaSelecionada != -1)
                            {
                                ret = original;
                                return ret;
                            }
                        }
                    }
                    else if (incluirPincel && original.Tipo == TipoDesenho.pincel)
                    {
                        // Brush dots are only considered when incluirPincel is set. They are hit
                        // within 5 px of their centre, with no app-specific tolerance.
                        if (x >= original.X - 5 && x <= original.X + 5 && y >= original.Y - 5 && y <= original.Y + 5)
                        {
                            ret = original;
                            return ret;
                        }
                    }
                }
                else if (podeSelecionarBezier && original.Pontos != null)
                {
                    if ((this.grupoVisivel ?? "") != "")
                    {
                        if (!this.grupoVisivel.Contains(original.GrupoVisivel ?? ""))
                            continue;
                    }
                    // Curves are stored as 3k+1 points. Each cubic segment uses points iB to iB+3,
                    // so a curve with fewer than 4 points is never tested.
                    for (int iB = 0; iB < original.Pontos.Count - 3; iB += 3)
                    {
                        int qtdD = 0;
                        // Samples per segment: the larger of |dx| and |dy| between the segment's
                        // end points, divided by 5. End points (0,0) and (50,10) give 10 samples
                        // at t = 0, 0.1 … 0.9. End points less than 5 px apart give 0 samples, and
                        // that segment is never hit.
                        if (Math.Abs(original.Pontos[iB].X - original.Pontos[iB + 3].X) > Math.Abs(original.Pontos[iB].Y - original.Pontos[iB + 3].Y))
                            qtdD = Math.Abs(original.Pontos[iB].X - original.Pontos[iB + 3].X) / 5;
                        else
                            qtdD = Math.Abs(original.Pontos[iB].Y - original.Pontos[iB + 3].Y) / 5;

                        for (int iZ = 0; iZ < qtdD; iZ++)
                        {
                            // Each sample on the curve counts as a hit within a fixed 6 px,
                            // whatever the app's tolerance.
                            Point p = StlZALLELOR.Bezier4(original.Pontos[iB], original.Pontos[iB + 1], original.Pontos[iB + 2], original.Pontos[iB + 3], (double)iZ / (double)qtdD);
                            if (Calculos.CalcMedida(x, y, p.X, p.Y) <= 6)
                            {
                                ret = original;
                                return ret;
                            }
                        }
                    }
                }
            }
            // Null when nothing was hit. pontaSelecionada is then -1, unless a curve or brush dot
            // was hit.
            return ret;
        }

        public void setPodeGirar(bool permitir)
        {
            this.podeGirar = permitir;
        }

        public void setModoVisualizar(bool permitir)
        {
            this.modoVisualizar = permitir;
        }

        /// <summary>
        /// Draws the bitmap at its pixel size at 0,0 through a colour matrix. The diagonal
        /// multiplies R, G and B by contraste/100, and the last row adds brilho/100 − 1 to each.
        /// brilho 120 adds 0.2, about 51 of 255. Values of 100 leave the image unchanged.
        /// </summary>
        public void DesenharImagem(System.Drawing.Graphics g, Bitmap originalImage, int brilho, int contraste, int gama)
        {
            float brighten = 2;
            float contrast = 1.0f;

            float brightness = (float)brilho / 100;
            contrast = (float)contraste / 100;
            float gamma = (float)gama / 100;
            float adjustedBrightness = brightness - 1.0f;
            // create matrix that will brighten and contrast the image
            float[][] ptsArray ={
                    new float[]{contrast, 0, 0, 0, 0}, // scale red
                    new float[]{0, contrast, 0, 0, 0}, // scale green
                    new float[]{0, 0, contrast, 0, 0}, // scale blue
                    new float[]{0, 0, 0, 1.0f, 0}, // don't scale alpha
                    new float[]{adjustedBrightness, adjustedBrightness, adjustedBrightness, 0, 1}
                 };

            ImageAttributes imageAttributes = new ImageAttributes();
            imageAttributes.ClearColorMatrix();
            imageAttributes.SetColorMatrix(new ColorMatrix(ptsArray), ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            // gama/100 is the GDI+ gamma: 100 gives 1.0, which changes nothing.
            imageAttributes.SetGamma(gamma, ColorAdjustType.Bitmap);
            g.DrawImage((Image)originalImage, new Rectangle(0, 0, originalImage.Width, originalImage.Height),
                        0, 0, originalImage.Width, originalImage.Height,
                        GraphicsUnit.Pixel, imageAttributes);
        }

        /// <summary>
        /// Draft preview: each drawing's box is scaled by zoom, with no margins and no rotation. It
        /// draws the cached image for its Texto, if any, then a red frame and the Texto itself as a
        /// label.
        /// </summary>
        public void DesenharRascunho(System.Drawing.Graphics gr)
        {
            int mX = 0;
            int mY = 0;
            float escala = this.zoom;
            // Reading DpiX can fail on some Graphics objects. The failure is logged and the
            // previous gDPI is kept.
            try { gDPI = gr.DpiX; } catch (Exception ex) { ArqLog.GeraLog(ex); };
            Font f = new Font("Arial", 8);
            foreach (Desenho original in lista)
            {
                Desenho des = original.clone(false);
                des.X = mX + Convert.ToInt32(original.X * escala / 100);
                des.X2 = mX + Convert.ToInt32(original.X2 * escala / 100);
                des.Y = mY + Convert.ToInt32(original.Y * escala / 100);
                des.Y2 = mY + Convert.ToInt32(original.Y2 * escala / 100);
                des.CorteX = mX + Convert.ToInt32(original.CorteX * escala / 100);
                des.CorteX2 = mX + Convert.ToInt32(original.CorteX2 * escala / 100);
                des.CorteY = mY + Convert.ToInt32(original.CorteY * escala / 100);
                des.CorteY2 = mY + Convert.ToInt32(original.CorteY2 * escala / 100);
                string _texto = (original.Texto ?? "").ToLower();
                // The lookup uses the lowercased Texto without expanding "[pag]", so paged images
                // do not appear here.
                if (_texto != "" && imagens.ContainsKey(_texto))
                {
                    if (imagens[_texto] != null)
                    {
                        gr.DrawImage(imagens[_texto], des.getRect());
                    }
                }
                gr.DrawRectangle(Pens.Red, des.getRect());
                gr.DrawString(original.Texto, f, Brushes.Red, des.getRect());
            }
        }

        /// <summary>
        /// Draws the whole list at the current zoom, with no extra offset.
        /// </summary>
        public void Desenhar(System.Drawing.Graphics g)
        {
            this.Desenhar(g, 0, 0, lista);
        }

        /// <summary>
        /// Draws the given drawings onto g. escala is a factor (1 means 100%), and 0 means use
        /// Zoom. Each drawing is cloned and converted to device pixels, so the stored model
        /// coordinates stay untouched. Measure texts are the exception: they are written back (see
        /// below).
        /// </summary>
        public void Desenhar(System.Drawing.Graphics g, int mX, int mY, List<Desenho> oLista, float escala = 0)
        {
            float _escala = this.zoom;
            if (escala != 0)
                _escala = escala * 100;
            try { gDPI = g.DpiX; } catch (Exception ex) { ArqLog.GeraLog(ex); };
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Editor mode hides brush dots by filtering a copy of the list. The caller's list is
            // not changed.
            if (modoEditor)
            {
                oLista = oLista.Where(d => d.Tipo != TipoDesenho.pincel).ToList();
            }
            foreach (Desenho original in oLista)
            {
                Desenho des = original.clone(false);
                // Device coordinate = offset + margin + model × scale / 100. With zoom 150,
                // MargemX 10 and no offset, X 40 becomes 10 + 60 = 70.
                des.X = mX + MargemX + Convert.ToInt32(original.X * _escala / 100);
                des.X2 = mX + MargemX + Convert.ToInt32(original.X2 * _escala / 100);
                des.Y = mY + MargemY + Convert.ToInt32(original.Y * _escala / 100);
                des.Y2 = mY + MargemY + Convert.ToInt32(original.Y2 * _escala / 100);
                des.CorteX = mX + MargemX + Convert.ToInt32(original.CorteX * _escala / 100);
                des.CorteX2 = mX + MargemX + Convert.ToInt32(original.CorteX2 * _escala / 100);
                des.CorteY = mY + MargemY + Convert.ToInt32(original.CorteY * _escala / 100);
                des.CorteY2 = mY + MargemY + Convert.ToInt32(original.CorteY2 * _escala / 100);
                if (original.Pontos != null)
                {
                    des.Pontos = new List<Point>();
                    foreach (var item in original.Pontos)
                    {
                        // Points get the same conversion as the box, so curves and arrows stay
                        // aligned with their frame.
                        des.Pontos.Add(new Point(Convert.ToInt32((item.X * _escala / 100) + mX + MargemX), Convert.ToInt32(item.Y * _escala / 100) + mY + MargemY));
                    }
                }
                des.TamanhoFonte = original.TamanhoFonte * _escala / 100;
                if (des.Tipo != TipoDesenho.referencia)
                {
                    // Line width is scaled too, with a minimum of 1 so thin lines stay visible
                    // when zoomed out. Stamps (referencia) keep their width.
                    int esp = Convert.ToInt32(original.Espessura * _escala / 100);
                    if (esp < 1)
                        des.Espessura = 1;
                    else
                        des.Espessura = esp;
                }
                // Sub-drawings are handed over unscaled. desenharSubrelatorio scales them later
                // with their own offset.
                des.setSubs(original.getSubs());
                // With a group filter set, only drawings whose own non-empty group is part of it
                // are drawn.
                if ((grupoVisivel ?? "") == "" || ((des.GrupoVisivel ?? "") != "" && grupoVisivel.Contains(des.GrupoVisivel ?? "")))
                {
                    // A rotated drawing is turned about the centre of its device box by moving the
                    // origin there, rotating, and moving back. Subreports rotate inside
                    // desenharSubrelatorio instead.
                    if (original.Giro != 0 && original.Tipo != TipoDesenho.subrelatorio)
                    {
                        g.TranslateTransform((des.X + des.X2) / 2, (des.Y + des.Y2) / 2);
                        g.RotateTransform(Convert.ToSingle(original.Giro), MatrixOrder.Prepend);
                        g.TranslateTransform(-(des.X + des.X2) / 2, -(des.Y + des.Y2) / 2);
                        g.Flush(FlushIntention.Sync);
                    }
                    if (original.Tipo == TipoDesenho.medida)
                    {
                        double medida = 0;
                        // Uncalibrated lengths become millimetres as pixel length × 25.4 / image
                        // DPI: 96 px at 96 dpi shows "25.4". Calibrated lengths are divided by
                        // dCalibragem.
                        if (dCalibragem == 1)
                        {
                            medida = Calculos.CalcMedida(original.X, original.Y, original.X2, original.Y2)*25.4/this.dpiImagemAtual;
                        }
                        else
                        {
                            medida = Calculos.CalcMedida(original.X, original.Y, original.X2, original.Y2) / dCalibragem;
                        }
                        des.Texto = medida.ToString("#0.0");
                        // The computed text is also stored on the model drawing, so the PDF export
                        // and other readers see the current length.
                        original.Texto = des.Texto;
                    }
                    // A curve with Estilo "M" shows its perimeter, computed from the model points
                    // in the same units as a straight measure.
                    if (original.Tipo == TipoDesenho.bezier && original.Estilo == "M")
                    {
                        double medida = 0;
                        if (this.dCalibragem == 1)
                        {
                            medida = StlZALLELOR.CalcPerimetro(original.Pontos) * 25.4 / this.dpiImagemAtual;
                        }
                        else
                        {
                            medida = StlZALLELOR.CalcPerimetro(original.Pontos) / dCalibragem;
                        }
                        des.Texto = medida.ToString("#0.0");
                        original.Texto = des.Texto;
                    }
                    this.DesenhaObj(g, des);
                    // ResetTransform clears the whole transform, including any the caller had set
                    // on g before this call.
                    if (original.Giro != 0 && original.Tipo != TipoDesenho.subrelatorio)
                    {
                        g.ResetTransform();
                    }
                }
                if (original.Tipo == TipoDesenho.subrelatorio)
                {
                    if ((original.Texto ?? "") != "")
                    {
                        // Subreports named ".pla" are not drawn here. DesenhaImagem draws them
                        // over the image that has the same base name.
                        if (!original.Texto.ToLower().EndsWith(".pla"))
                            desenharSubrelatorio(g, des.X - MargemX, des.Y - MargemY, original, _escala, des);
                    }
                }
            }
        }

        /// <summary>
        /// Draws a subreport's children offset by mX,mY. escala 0 means they use Zoom. A rotated
        /// subreport turns all its children together about the centre of comTamanho.
        /// </summary>
        public void desenharSubrelatorio(System.Drawing.Graphics g, int mX, int mY, Desenho item, float novoZoom, Desenho comTamanho, float escala = 0)
        {
            if (item.Giro != 0)
            {
                // Half pixel offset keeps rotated children aligned when drawn through the
                // rotation.
                g.PixelOffsetMode = PixelOffsetMode.Half;
                g.TranslateTransform((comTamanho.X + comTamanho.X2) / 2, (comTamanho.Y + comTamanho.Y2) / 2);
                g.RotateTransform(Convert.ToSingle(item.Giro), MatrixOrder.Prepend);
                g.TranslateTransform(-(comTamanho.X + comTamanho.X2) / 2, -(comTamanho.Y + comTamanho.Y2) / 2);
                g.Flush(FlushIntention.Sync);
            }
            this.Desenhar(g, mX, mY, comTamanho.getSubs(), escala);
            if (item.Giro != 0)
            {
                g.ResetTransform();
            }
        }

        /// <summary>
        /// Draws selection handles for one drawing in device pixels: a white 8x8 frame with a black
        /// 6x6 frame inside. Which handles appear depends on the type and on crop mode, matching
        /// the codes selecionar can return.
        /// </summary>
        public void Destacar(System.Drawing.Graphics g, Desenho des)
        {
            if (des != null && des.Tipo != TipoDesenho.pincel)
            {
                Desenho escalado = des.clone(false);
                escalado.X = this.MargemX + Convert.ToInt32(des.X * zoom / 100);
                escalado.X2 = this.MargemX + Convert.ToInt32(des.X2 * zoom / 100);
                escalado.Y = this.MargemY + Convert.ToInt32(des.Y * zoom / 100);
                escalado.Y2 = this.MargemY + Convert.ToInt32(des.Y2 * zoom / 100);
                escalado.CorteX = this.MargemX + Convert.ToInt32(des.CorteX * zoom / 100);
                escalado.CorteX2 = this.MargemX + Convert.ToInt32(des.CorteX2 * zoom / 100);
                escalado.CorteY = this.MargemY + Convert.ToInt32(des.CorteY * zoom / 100);
                escalado.CorteY2 = this.MargemY + Convert.ToInt32(des.CorteY2 * zoom / 100);

                // The normalised box is built here, but the handles below use the raw scaled
                // corners.
                Desenho des2 = new Desenho();
                des2.X = escalado.X;
                des2.X2 = escalado.X2;
                if (escalado.X > escalado.X2)
                {
                    des2.X = escalado.X2;
                    des2.X2 = escalado.X;
                }
                des2.Y = escalado.Y;
                des2.Y2 = escalado.Y2;
                if (escalado.Y > escalado.Y2)
                {
                    des2.Y = escalado.Y2;
                    des2.Y2 = escalado.Y;
                }
                const int _emGrd = 4;
                const int _emPqn = 3;
                if (podeGirar)
                {
                    // The rotate icon and angle label appear under the bottom edge of images (only
                    // while their crop is not hiding the frame) and of stamps, where selecionar
                    // looks for code 5.
                    if ((escalado.Tipo == TipoDesenho.imagem && (corte || !escalado.Cortar) || escalado.Tipo == TipoDesenho.referencia))
                    {
                        int emGrd = 4 * 2;
                        int x1 = (escalado.X + escalado.X2) / 2 - emGrd;
                        int y1 = escalado.Y2 + 15 - emGrd;

                        g.DrawString(escalado.Giro + "°", new Font("Arial", 8, FontStyle.Regular), Brushes.Black, new Point(x1 + 1, y1 - 14));
                        g.DrawString(escalado.Giro + "°", new Font("Arial", 8, FontStyle.Regular), Brushes.White, new Point(x1, y1 - 15));
                        g.DrawImage(GalteVan.Properties.Resources.rotate, x1, y1, emGrd * 2, emGrd * 2);
                    }
                }
                // The bend point of a three-point arrow also gets a handle.
                if (des.Tipo == TipoDesenho.seta3pontos && escalado.Pontos.Count > 0)
                {
                    var pDiv = new Point(Convert.ToInt32(escalado.Pontos[0].X * zoom / 100), Convert.ToInt32(escalado.Pontos[0].Y * zoom / 100));
                    g.DrawRectangle(Pens.White, pDiv.X - _emGrd, pDiv.Y - _emGrd, _emGrd * 2, _emGrd * 2);
                    g.DrawRectangle(Pens.Black, pDiv.X - _emPqn, pDiv.Y - _emPqn, _emPqn * 2, _emPqn * 2);
                }
                // The X,Y and X2,Y2 corner handles appear for every type except curves. A cropped
                // image outside crop mode shows crop handles instead.
                if (escalado.Tipo != TipoDesenho.bezier)
                {
                    if (corte || !escalado.Cortar || escalado.Tipo == TipoDesenho.texto)
                    {
                        g.DrawRectangle(Pens.White, escalado.X - _emGrd, escalado.Y - _emGrd, _emGrd * 2, _emGrd * 2);
                        g.DrawRectangle(Pens.White, escalado.X2 - _emGrd, escalado.Y2 - _emGrd, _emGrd * 2, _emGrd * 2);
                        g.DrawRectangle(Pens.Black, escalado.X - _emPqn, escalado.Y - _emPqn, _emPqn * 2, _emPqn * 2);
                        g.DrawRectangle(Pens.Black, escalado.X2 - _emPqn, escalado.Y2 - _emPqn, _emPqn * 2, _emPqn * 2);
                    }
                }
                // The other two corners, codes 2 and 3, only appear for box-shaped types. Lines
                // and arrows have just their two end points.
                if ((escalado.Tipo == TipoDesenho.circulo || (escalado.Tipo == TipoDesenho.imagem && (corte || !escalado.Cortar) ||
                    (escalado.Tipo == TipoDesenho.quadro || escalado.Tipo == TipoDesenho.texto || escalado.Tipo == TipoDesenho.referencia || escalado.Tipo == TipoDesenho.subrelatorio))))
                {
                    g.DrawRectangle(Pens.White, escalado.X2 - _emGrd, escalado.Y - _emGrd, _emGrd * 2, _emGrd * 2);
                    g.DrawRectangle(Pens.White, escalado.X - _emGrd, escalado.Y2 - _emGrd, _emGrd * 2, _emGrd * 2);
                    g.DrawRectangle(Pens.Black, escalado.X2 - _emPqn, escalado.Y - _emPqn, _emPqn * 2, _emPqn * 2);
                    g.DrawRectangle(Pens.Black, escalado.X - _emPqn, escalado.Y2 - _emPqn, _emPqn * 2, _emPqn * 2);
                }

                // Rectangles also show the four edge midpoints.
                if (escalado.Tipo == TipoDesenho.quadro)
                {
                    g.DrawRectangle(Pens.White, escalado.X - _emGrd, (escalado.Y + escalado.Y2) / 2 - _emGrd, _emGrd * 2, _emGrd * 2);
                    g.DrawRectangle(Pens.White, escalado.X2 - _emGrd, (escalado.Y + escalado.Y2) / 2 - _emGrd, _emGrd * 2, _emGrd * 2);
                    g.DrawRectangle(Pens.White, (escalado.X + escalado.X2) / 2 - _emGrd, escalado.Y - _emGrd, _emGrd * 2, _emGrd * 2);
                    g.DrawRectangle(Pens.White, (escalado.X + escalado.X2) / 2 - _emGrd, escalado.Y2 - _emGrd, _emGrd * 2, _emGrd * 2);
                    g.DrawRectangle(Pens.Black, escalado.X - _emPqn, (escalado.Y + escalado.Y2) / 2 - _emPqn, _emPqn * 2, _emPqn * 2);
                    g.DrawRectangle(Pens.Black, escalado.X2 - _emPqn, (escalado.Y + escalado.Y2) / 2 - _emPqn, _emPqn * 2, _emPqn * 2);
                    g.DrawRectangle(Pens.Black, (escalado.X + escalado.X2) / 2 - _emPqn, escalado.Y - _emPqn, _emPqn * 2, _emPqn * 2);
                    g.DrawRectangle(Pens.Black, (escalado.X + escalado.X2) / 2 - _emPqn, escalado.Y2 - _emPqn, _emPqn * 2, _emPqn * 2);
                }
                // A line shows a filled midpoint marker. The black fill drawn second covers the
                // white one completely.
                if (escalado.Tipo == TipoDesenho.linha)
                {
                    g.FillRectangle(Brushes.White, (escalado.X + escalado.X2) / 2 - _emPqn, (escalado.Y + escalado.Y2) / 2 - _emPqn, _emPqn * 2, _emPqn * 2);
                    g.FillRectangle(Brushes.Black, (escalado.X + escalado.X2) / 2 - _emPqn, (escalado.Y + escalado.Y2) / 2 - _emPqn, _emPqn * 2, _emPqn * 2);
                }
                // Cropped images always show yellow crop-corner handles. The green crop outline
                // appears only in crop mode.
                if (escalado.Cortar || corte)
                {
                    if (escalado.Tipo == TipoDesenho.imagem)
                    {
                        if (corte)
                        {
                            g.DrawRectangle(Pens.LightGreen, escalado.CorteX, escalado.CorteY, escalado.CorteX2 - escalado.CorteX, escalado.CorteY2 - escalado.CorteY);
                        }
                        g.DrawRectangle(Pens.Yellow, escalado.CorteX - _emGrd, escalado.CorteY - _emGrd, _emGrd * 2, _emGrd * 2);
                        g.DrawRectangle(Pens.Yellow, escalado.CorteX2 - _emGrd, escalado.CorteY2 - _emGrd, _emGrd * 2, _emGrd * 2);
                        g.DrawRectangle(Pens.Yellow, escalado.CorteX2 - _emGrd, escalado.CorteY - _emGrd, _emGrd * 2, _emGrd * 2);
                        g.DrawRectangle(Pens.Yellow, escalado.CorteX - _emGrd, escalado.CorteY2 - _emGrd, _emGrd * 2, _emGrd * 2);
                    }
                }
            }
        }

        /// <summary>
        /// Empties the "DX=" drawings collected for gravarVetores.
        /// </summary>
        internal void limparGravar()
        {
            paraGravar.Clear();
        }

        /// <summary>
        /// Removes the cache entry for this drawing's Texto, so the next draw reloads the image
        /// from disk. A null Texto is first set to "".
        /// </summary>
        public void atualizarImagem(Desenho obj)
        {
            if (obj.Texto == null)
                obj.Texto = "";
            imagens.Remove(obj.Texto.ToLower());
        }

        /// <summary>
        /// Draws one drawing whose coordinates are already in device pixels. The type checks are
        /// separate ifs, not else-ifs, so a measure also goes through the line block and a carie
        /// draws both a line and a dot. Any exception is swallowed, so one bad drawing does not
        /// stop the others.
        /// </summary>
        private void DesenhaObj(System.Drawing.Graphics g, Desenho obj)
        {
            try
            {
                // The shadow is the same drawing in black, moved 1 px right and down and drawn
                // first, so it ends up behind the real one. Sombra is cleared on the copy to stop
                // the recursion.
                if (obj.Sombra)
                {
                    int dSombra = 1;
                    Desenho objSombra = obj.clone(false);
                    objSombra.Sombra = false;
                    objSombra.Cor = Color.Black.ToArgb();
                    objSombra.X = objSombra.X + dSombra;
                    objSombra.Y = objSombra.Y + dSombra;
                    objSombra.X2 = objSombra.X2 + dSombra;
                    objSombra.Y2 = objSombra.Y2 + dSombra;
                    DesenhaObj(g, objSombra);
                }
                Pen cPen = new Pen(Color.FromArgb(obj.Cor));
                cPen.Width = (float)obj.Espessura;
                // A curve with thickness 0 uses TamanhoFonte as its pen width.
                if (obj.Tipo == TipoDesenho.bezier && obj.Espessura == 0)
                    cPen.Width = (float)obj.TamanhoFonte;
                // Brush dots and anatomical points are filled circles of radius Espessura centred
                // on X,Y. Anatomical points also show their Tag in red, 5 px right and 15 px up.
                if (obj.Tipo == TipoDesenho.pincel || obj.Tipo == TipoDesenho.pontoAnatomico)
                {
                    Brush brush = new SolidBrush(Color.FromArgb(obj.Cor));
                    g.FillEllipse(brush, (float)obj.X - (float)obj.Espessura, (float)obj.Y - (float)obj.Espessura, 2 * obj.Espessura, 2 * obj.Espessura);

                    if (obj.Tipo == TipoDesenho.pontoAnatomico)
                    {
                        if ((obj.Tag ?? "") != "")
                        {
                            g.DrawString(obj.Tag, new Font("Arial", 2 * obj.Espessura,FontStyle.Bold), new SolidBrush(Color.Red), new Point(obj.X + 5, obj.Y - 15));
                        }
                    }
                }
                if (obj.Tipo == TipoDesenho.linha || obj.Tipo == TipoDesenho.medida || obj.Tipo == TipoDesenho.carie)
                {
                    if (obj.Tipo == TipoDesenho.medida)
                    {
                        // The measure pen width comes from the model drawing with the same Id,
                        // scaled by zoom, not from the already-scaled copy.
                        float emEspessura = lista.Where(d => d.Id == obj.Id).FirstOrDefault().Espessura * zoom / 100;
                        Pen penB = new Pen(Color.Black, emEspessura);
                        AdjustableArrowCap ar = new AdjustableArrowCap(5, 5);
                        ar.Filled = false;
                        using (GraphicsPath gp = new GraphicsPath())
                        {
                            // The cap path is a short bar across the line, so both ends of a
                            // measure show a tick, not an arrowhead.
                            gp.AddLine(3, 0, -3, 0);
                            using (CustomLineCap cap = new CustomLineCap(null, gp))
                            {
                                penB.CustomStartCap = cap;
                                penB.CustomEndCap = cap;
                            }
                        }
                        // Drawn once in black 1 px down and right, then again in the drawing's
                        // colour, to give a drop shadow.
                        g.DrawLine(penB, obj.X2 + 1, obj.Y2 + 1, obj.X + 1, obj.Y + 1);
                        penB.Color = Color.FromArgb(obj.Cor);
                        g.DrawLine(penB, obj.X2, obj.Y2, obj.X, obj.Y);
                    }
                    else
                        g.DrawLine(cPen, obj.X, obj.Y, obj.X2, obj.Y2);
                }
                // Arrows are drawn from X2,Y2 to X,Y. The start cap, a 5x5 arrowhead, therefore
                // sits at X2,Y2, and the style-specific cap sits at X,Y.
                if (obj.Tipo == TipoDesenho.seta || obj.Tipo == TipoDesenho.seta3pontos)
                {
                    Pen p;
                    p = new Pen(Color.FromArgb(obj.Cor), obj.Espessura);
                    AdjustableArrowCap ar = new AdjustableArrowCap(5, 5);
                    if (obj.Estilo == "ST")
                    {
                        ar.Filled = false;
                        using (GraphicsPath gp = new GraphicsPath())
                        {
                            // Style "ST" ends in an open V made of two short strokes.
                            gp.AddLine(0, 0, -3, 3);
                            gp.AddLine(0, 0, 3, 3);
                            using (CustomLineCap cap = new CustomLineCap(null, gp))
                            {
                                p.CustomEndCap = cap;
                            }
                        }
                    }
                    if (obj.Estilo == "SC")
                    {
                        using (GraphicsPath gp = new GraphicsPath())
                        {
                            // Style "SC" ends in a dot, a unit circle widened three times by
                            // WidthScale.
                            gp.AddEllipse(-0.5f, -0.5f, 1, 1);
                            using (CustomLineCap cap = new CustomLineCap(null, gp))
                            {
                                cap.WidthScale = 3f;
                                p.CustomEndCap = cap;
                            }
                        }
                    }
                    p.CustomStartCap = ar;
                    // A three-point arrow is drawn as a polyline X2,Y2 → Pontos[0] → X,Y.
                    if (obj.Tipo == TipoDesenho.seta3pontos && obj.Pontos.Count > 0)
                    {
                        List<Point> lstXY = new List<Point>();
                        lstXY.Add(new Point(obj.X2, obj.Y2));
                        lstXY.Add(new Point(obj.Pontos[0].X, obj.Pontos[0].Y));
                        lstXY.Add(new Point(obj.X, obj.Y));
                        g.DrawLines(p, lstXY.ToArray());
                    }
                    else
                        g.DrawLine(p, obj.X2, obj.Y2, obj.X, obj.Y);
                }
                if (obj.Tipo == TipoDesenho.circulo)
                {
                    if (obj.Estilo == "BF")
                    {
                        System.Drawing.Brush brush = new System.Drawing.SolidBrush(Color.FromArgb(obj.Cor));
                        // Colour 0 and 0xFFFFFF have alpha 0 as ARGB, so they are replaced with
                        // opaque stock black and white. Otherwise the fill would be invisible.
                        if (obj.Cor == 0)
                            brush = System.Drawing.Brushes.Black;
                        else if (obj.Cor == 0xFFFFFF)
                            brush = System.Drawing.Brushes.White;
                        g.FillEllipse(brush, obj.X, obj.Y, obj.X2 - obj.X, obj.Y2 - obj.Y);
                    }
                    else
                        g.DrawEllipse(cPen, obj.X, obj.Y, obj.X2 - obj.X, obj.Y2 - obj.Y);
                }
                if (obj.Tipo == TipoDesenho.quadro)
                {
                    if (obj.Estilo == "BF")
                    {
                        System.Drawing.Brush brush = new System.Drawing.SolidBrush(Color.FromArgb(obj.Cor));
                        if (obj.Cor == 0)
                            brush = System.Drawing.Brushes.Black;
                        else if (obj.Cor == 0xFFFFFF)
                            brush = System.Drawing.Brushes.White;
                        g.FillRectangle(brush, obj.X, obj.Y, obj.X2 - obj.X, obj.Y2 - obj.Y);
                    }
                    else
                        g.DrawRectangle(cPen, obj.X, obj.Y, obj.X2 - obj.X, obj.Y2 - obj.Y);
                }
                if (obj.Tipo == TipoDesenho.texto || obj.Tipo == TipoDesenho.referencia)
                {
                    FontStyle fs = FontStyle.Regular;
                    if (obj.Negrito)
                        fs = fs | FontStyle.Bold;
                    if (obj.Sublinhado)
                        fs = fs | FontStyle.Underline;
                    if (obj.Italico)
                        fs = fs | FontStyle.Italic;
                    Font e;
                    // Font size is scaled from image DPI to device DPI: size 12 at image 96 dpi
                    // stays 12 on a 96-dpi screen and becomes 4 on a 288-dpi device.
                    e = new Font(obj.Fonte, obj.TamanhoFonte * (float)dpiImagemAtual / g.DpiX, fs);
                    SolidBrush brush = new SolidBrush(Color.FromArgb(obj.Cor));
                    // An empty text draws its box outline so it can still be found and selected.
                    if (obj.Texto == null || obj.Texto.Length == 0)
                    {
                        g.DrawRectangle(cPen, obj.X, obj.Y, obj.X2 - obj.X, obj.Y2 - obj.Y);
                    }
                    // Tags in the text are resolved first, so "=Nome" shows the dictionary value.
                    String texto = TraduzTagDicionario(obj.Texto ?? "");
                    if (obj.Estilo == null) obj.Estilo = "L";
                    StringFormat format = new StringFormat();
                    // When Estilo holds several letters, the later check wins: "CR" aligns right
                    // and "CL" aligns left.
                    if (obj.Estilo.Contains("C")) format.Alignment = StringAlignment.Center;
                    if (obj.Estilo.Contains("L")) format.Alignment = StringAlignment.Near;
                    if (obj.Estilo.Contains("R")) format.Alignment = StringAlignment.Far;

                    // A stamp with a matching png in the stamp folder is drawn stretched to its
                    // box. Otherwise, text without Cortar that is not right-aligned is drawn
                    // unwrapped from its top-left corner, and the rest is drawn wrapped and
                    // aligned inside the box.
                    if (obj.Tipo == TipoDesenho.referencia && File.Exists(CaminhoCarimbo + "/" + obj.Tag + ".png"))
                    {
                        if (!imagensCarimbo.ContainsKey("" + obj.Tag.ToLower() + obj.Cor))
                        {
                            using (FileStream stm = File.Open(CaminhoCarimbo + "/" + obj.Tag + ".png", FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                            {
                                using (Image imgCarimbo = Image.FromStream(stm))
                                {
                                    // Opacity is alpha × 0.0039, about alpha/255, so alpha 255
                                    // gives 0.9945 and alpha 128 about 0.5. The clone lets the
                                    // stream and the loaded image be disposed while the cache
                                    // keeps its own copy.
                                    imagensCarimbo.Add("" + obj.Tag.ToLower() + obj.Cor, (Image)Funcoes.ChangeOpacity((Image)imgCarimbo.Clone(), 0.0039f * Color.FromArgb(obj.Cor).A));
                                }
                            }
                        }
                        g.DrawImage(imagensCarimbo["" + obj.Tag.ToLower() + obj.Cor], obj.X, obj.Y, obj.X2 - obj.X, obj.Y2 - obj.Y);
                    }
                    else if (obj.Cortar == false && format.Alignment != StringAlignment.Far)
                        g.DrawString(texto, e, brush, new Point(obj.X, obj.Y));
                    else
                        g.DrawString(texto, e, brush, new Rectangle(obj.X, obj.Y, obj.X2 - obj.X, obj.Y2 - obj.Y), format);
                }
                if (obj.Tipo == TipoDesenho.carie)
                {
                    SolidBrush b = new SolidBrush(Color.FromArgb(obj.Cor));
                    g.FillEllipse(b, obj.X - 5, obj.Y - 5, 10, 10);
                }
                // Measure label: placed at Pontos[0] when the user has positioned it (two points).
                // Otherwise it is computed beside the start point.
                if (obj.Tipo == TipoDesenho.medida)
                {
                    FontStyle style = FontStyle.Regular;
                    if (obj.Negrito)
                        style = style | FontStyle.Bold;
                    if (obj.Sublinhado)
                        style = style | FontStyle.Underline;
                    if (obj.Italico)
                        style = style | FontStyle.Italic;
                    Font font = new Font(obj.Fonte, obj.TamanhoFonte * (float)dpiImagemAtual / g.DpiX, style);
                    if (obj.Pontos != null && obj.Pontos.Count == 2)
                    {
                        g.DrawString(obj.Texto, font, Brushes.Black, obj.Pontos[0].X + 1, obj.Pontos[0].Y + 1);
                        g.DrawString(obj.Texto, font, new SolidBrush(Color.FromArgb(obj.Cor)), obj.Pontos[0].X, obj.Pontos[0].Y);
                    }
                    else
                    {
                        SizeF textSize = g.MeasureString(obj.Texto, font);
                        // The label sits 14 px from X,Y at zoom 100 when image and device DPI
                        // match, and scales with both.
                        double mColocacao = 14 * (zoom / 100) * (float)dpiImagemAtual / g.DpiX;
                        double angR2 = 3.14;
                        double angR = Calculos.angRadiano2(obj.X, obj.Y, obj.X2, obj.Y2);
                        double newX;
                        double newY;
                        int m3menos = 1;
                        // m3menos flips the offset direction for measures drawn leftward or
                        // straight up or down, so the label stays on the same side of the line.
                        if (obj.X2 <= obj.X)
                            m3menos = -1;
                        if (obj.X2 == obj.X && obj.Y2 < obj.Y)
                            m3menos = -1;
                        if (obj.X2 == obj.X && obj.Y2 > obj.Y)
                            m3menos = -1;
                        // angR2 is 3.14, so the label is placed roughly opposite the direction
                        // that angRadiano2 returns.
                        newX = (double)obj.X + Math.Cos(angR + angR2) * mColocacao * m3menos;
                        newY = (double)obj.Y + Math.Sin(angR + angR2) * mColocacao * m3menos;
                        // The text is centred on the computed point. Leftward measures divide the
                        // width by 2.3 instead of 2, which shifts the label right.
                        double div5men = 2;
                        if(obj.X2 < obj.X)
                            div5men = 2.3;
                        Point pontoTexto = new Point((int)(newX - textSize.Width / div5men), (int)(newY - textSize.Height / 2d));
                        g.DrawString(obj.Texto, font, Brushes.Black, pontoTexto.X + 1, pontoTexto.Y + 1);
                        g.DrawString(obj.Texto, font, new SolidBrush(Color.FromArgb(obj.Cor)), pontoTexto);
                    }
                }
                if (obj.Tipo == TipoDesenho.imagem && this.pintarImagens)
                {
                    if (obj.Texto == null || obj.Texto.Length == 0)
                    {
                        g.DrawRectangle(cPen, obj.X, obj.Y, obj.X2 - obj.X, obj.Y2 - obj.Y);
                    }
                    else if (obj.Texto.Contains("*"))
                    {
                        // A path with "*" is a wildcard. Every matching file in its folder is
                        // drawn as a tile in a 100x150 box, left to right from X,Y. The row wraps
                        // when the next X would pass X2.
                        string nomeArq = TraduzTagsImagens(obj.Texto);
                        string nomeArqSF = System.IO.Path.GetFileName(nomeArq);
                        nomeArq = System.IO.Path.GetDirectoryName(nomeArq);
                        DirectoryInfo di = new DirectoryInfo(nomeArq);
                        FileInfo[] files = di.GetFiles(nomeArqSF);
                        double mX = 0;
                        int mY = 0;
                        foreach (var item in files)
                        {
                            Desenho mObj = new Desenho();
                            Funcoes.Mapear(mObj, obj);
                            mObj.Texto = nomeArq + "/" + item.Name;
                            mObj.X = Convert.ToInt32(mX) + obj.X;
                            mObj.X2 = mObj.X + 100;
                            mObj.Y = obj.Y + mY;
                            mObj.Y2 = mObj.Y + 150;
                            mObj.EstiloImagem = obj.EstiloImagem;
                            DesenhaImagem(mObj, g);

                            // The step comes from the size of the image just drawn
                            // (ultimaLarg/ultimaAlt), which DesenhaImagem's fit branch sets.
                            mX = mX + ultimaLarg;
                            if (mX + obj.X > obj.X2)
                            {
                                mX = 0;
                                mY = mY + Convert.ToInt32(ultimaAlt);
                            }
                        }
                    }
                    else
                    {
                        DesenhaImagem(obj, g);
                    }
                }
                if (obj.Tipo == TipoDesenho.xis)
                {
                    g.DrawLine(cPen, obj.X, obj.Y, obj.X2, obj.Y2);
                    g.DrawLine(cPen, obj.X2, obj.Y, obj.X, obj.Y2);
                }
                if (obj.Tipo == TipoDesenho.bezier && obj.Pontos != null)
                {
                    // DrawBeziers needs 3k+1 points: a start point and three per segment.
                    g.DrawBeziers(cPen, obj.Pontos.ToArray());
                    if (obj.Estilo == "M")
                    {
                        FontStyle estFonte = FontStyle.Regular;
                        if (obj.Negrito)
                            estFonte = estFonte | FontStyle.Bold;
                        if (obj.Sublinhado)
                            estFonte = estFonte | FontStyle.Underline;
                        if (obj.Italico)
                            estFonte = estFonte | FontStyle.Italic;
                        Font font = new Font(obj.Fonte, obj.TamanhoFonte * (float)dpiImagemAtual / g.DpiX, estFonte);
                        // A Estilo "M" curve shows its perimeter text near its last point, offset
                        // down and right by half the width of "A".
                        SizeF textSize = g.MeasureString("A", font);
                        int iP = obj.Pontos.Count - 1;
                        SolidBrush brush = new SolidBrush(Color.FromArgb(obj.Cor));
                        g.DrawString(obj.Texto, font, brush, obj.Pontos.ElementAt(iP).X + textSize.Width / 2, obj.Pontos.ElementAt(iP).Y + textSize.Width / 2);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Resolves tags in a text in a fixed order: JSON path, dictionary tokens, phrase table,
        /// then "=" lookups in the dictionary, DICOM elements, DataSet and object properties. Any
        /// exception ends the steps and returns what was built so far. In editor mode an empty
        /// result returns the original text.
        /// </summary>
        public string TraduzTagDicionario(string texto)
        {
            string _staTexto = texto;
            try
            {
                // A text starting with "$." is a JSONPath into the FatoresCalc.json object. A
                // missing token gives "".
                if (_staTexto.StartsWith("$.") && jsonObject != null)
                {
                    return jsonObject.SelectToken(_staTexto)?.ToString() ?? "";
                }
                if (dicionario != null)
                {
                    // This lookup needs an "Idade" key. Without it the indexer throws and every
                    // later step is skipped. An empty age is filled from DataAtendimento and
                    // DataNasc before any token is replaced.
                    if ((dicionario["Idade"] ?? "") == "")
                        dicionario["Idade"] = Funcoes.calculaIdade(dicionario["DataAtendimento"], dicionario["DataNasc"]);
                    // "=Age"/"=age" become the computed age with every "a" replaced by "y".
                    if (Funcoes.Contains(_staTexto, "=Age", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _staTexto = _staTexto.Replace("=Age", Funcoes.calculaIdade(dicionario["DataAtendimento"], dicionario["DataNasc"]).Replace("a", "y"));
                        _staTexto = _staTexto.Replace("=age", Funcoes.calculaIdade(dicionario["DataAtendimento"], dicionario["DataNasc"]).Replace("a", "y"));
                    }
                    // "=data" becomes today's date: month first for culture en-us, day first for
                    // any other.
                    if (_staTexto.Contains("=data"))
                    {
                        if (Configuracoes.ativo.Cultura.ToLower() == "en-us")
                            _staTexto = _staTexto.Replace("=data", DateTime.Now.Date.ToString("MM/dd/yyyy"));
                        else
                            _staTexto = _staTexto.Replace("=data", DateTime.Now.Date.ToString("dd/MM/yyyy"));
                    }
                    if (_staTexto.Contains("=hora"))
                    {
                        _staTexto = _staTexto.Replace("=hora", DateTime.Now.TimeOfDay.ToString(@"hh\:mm\:ss"));
                    }
                    // Page number tokens use the counters criaPDF sets, so they read 0 outside an
                    // export.
                    if (_staTexto.Contains("=nPg"))
                    {
                        _staTexto = _staTexto.Replace("=nPg", nPg.ToString() ?? "");
                    }
                    if (_staTexto.Contains("=pgAtual"))
                    {
                        _staTexto = _staTexto.Replace("=pgAtual", pgAtual.ToString() ?? "");
                    }
                    // Every "=Key" with a non-empty value is replaced wherever it appears, in
                    // dictionary order. When one key is a prefix of another ("=Nome" and
                    // "=NomeX"), the shorter one can replace part of the longer token first.
                    foreach (var chave in dicionario.Keys)
                    {
                        if (_staTexto != null)
                            if ((dicionario[chave] ?? "") != "")
                                _staTexto = _staTexto.Replace("=" + chave, dicionario[chave]);
                    }
                    // "[tab]" texts are looked up again, whole, as a dictionary key. Each
                    // non-blank "label;value" line of that value becomes "label    =    value" on
                    // its own line.
                    if (_staTexto.Contains("[tab]"))
                    {
                        string nVal = "";
                        foreach (var linha in dicionario[_staTexto].Split('\n').Where(l => l.Trim() != ""))
                        {
                            string[] mL = linha.Split(';');
                            nVal = nVal + mL[0] + "    =    " + mL[1] + "\n";
                        }
                        _staTexto = nVal;
                    }
                }
                // Phrase translation matches the whole, already substituted text exactly.
                if (traducaoFrases != null && traducaoFrases.Count > 0 && traducaoFrases.ContainsKey(_staTexto))
                {
                    _staTexto = traducaoFrases[_staTexto];
                }
                // A text still starting with "=" is retried as a whole key. This uses the original
                // text minus "=", so substitutions from the earlier steps are discarded. If the
                // key is not found, the original text is kept.
                if (_staTexto.StartsWith("="))
                {
                    _staTexto = texto.Substring(1);
                    if (dicionario != null && dicionario.ContainsKey(_staTexto))
                    {
                        _staTexto = dicionario[_staTexto];
                    }
                    else
                    {
                        _staTexto = texto;
                    }
                }
                // Next, "=Name" is matched against the DICOM element names.
                if (_staTexto.StartsWith("=") && dicomInfo != null)
                {
                    var mEl = dicomInfo.Elements.Where(e => _staTexto == ("=" + e.Name)).FirstOrDefault();
                    if (mEl != null)
                    {
                        _staTexto = mEl.Value.ToString();
                    }
                }
                // "=Table.Column" reads that column from the first row of the named table.
                // "=Column" reads from the first row of the first table. Missing tables or columns
                // throw, which ends the translation.
                if (_staTexto.StartsWith("=") && dataset != null)
                {
                    if (_staTexto.Contains("."))
                    {
                        _staTexto = texto.Substring(1);
                        string[] sp1 = _staTexto.Split('.');
                        _staTexto = dataset.Tables[sp1[0]].Rows[0][sp1[1]]?.ToString() ?? "";
                    }
                    else
                    {
                        _staTexto = texto.Substring(1);
                        _staTexto = dataset.Tables[0].Rows[0][_staTexto]?.ToString() ?? "";
                    }
                }
                // "=" or "#" texts are finally read as properties of the object set by setObjeto.
                if (_staTexto.StartsWith("=") || _staTexto.StartsWith("#"))
                {
                    if (qualquerCoisa != null)
                    {
                        _staTexto = texto.Substring(1);
                        // A "[f_data]" suffix formats the property as day/month/year, and
                        // "[f_hora]" as 24-hour hours and minutes. The property has to hold a
                        // DateTime.
                        if (_staTexto.EndsWith("[f_data]"))
                        {
                            _staTexto = ((DateTime?)getValorProp(_staTexto.Replace("[f_data]", ""), qualquerCoisa)).Value.ToString("dd/MM/yyyy");
                        }
                        else if (_staTexto.EndsWith("[f_hora]"))
                        {
                            _staTexto = ((DateTime?)getValorProp(_staTexto.Replace("[f_hora]", ""), qualquerCoisa)).Value.ToString("HH:mm");
                        }
                        else
                            _staTexto = getValorProp(_staTexto, qualquerCoisa)?.ToString() ?? "";
                    }
                }
            }
            catch (Exception ex)
            {
                ArqLog.GeraLog(ex);
            }
            // In editor mode a tag that resolves to nothing stays readable.
            if (_staTexto == "" && modoEditor)
                return texto;
            return _staTexto;
        }

        /// <summary>
        /// Retorna valor de propriedade na origem retornando valor da propriedade informada ou vazio se não encontrar.
        /// Os dados de propredades podem ser de propriedades encadeados por pontos. Ex.: origem.proId.proIdade
        /// </summary>
        /// <param name="nomeProp">Propriedade que se deseja verificar, ex.: Convenio</param>
        /// <param name="origem">objeto de origem com a propriedade que se deseja verificar, ex.: MinhaClasse, MinhaClasse.MinhaPropriedade, MinhaClasse.MinhaPropriedade.MinhaPropriedadeInterna</param>
        /// <returns>objeto com a propriedade solicitado </returns>
        public static object getValorProp(string nomeProp, object origem)
        {
            // A dotted name is split at the first dot and resolved step by step: "Paciente.Nome"
            // reads Paciente from origem, then Nome from that value. A null value in the chain
            // throws at GetType.
            if (nomeProp.Contains("."))
            {
                object obj = getValorProp(nomeProp.Substring(0, nomeProp.IndexOf('.')), origem);
                return getValorProp(nomeProp.Substring(nomeProp.IndexOf('.') + 1), obj);
            }
            else
            {
                // An exact name match is tried first, then a case-insensitive match. "paciente1"
                // also falls back to a property named "Paciente".
                PropertyInfo[] propertyInfos = GetProperties(origem);
                var ret = propertyInfos.Where(p => p.Name == nomeProp);
                if (ret.Count() == 0)
                {
                    ret = propertyInfos.Where(p => p.Name.ToLower() == nomeProp.ToLower());
                }
                if (nomeProp.ToLower() == "paciente1" && ret.Count() == 0)
                {
                    ret = propertyInfos.Where(p => p.Name == "Paciente");
                }
                // With no matching property, First() throws InvalidOperationException.
                // TraduzTagDicionario catches it.
                return ret.First().GetValue(origem, null);
            }
        }

        private static PropertyInfo[] GetProperties(object obj)
        {
            // Public instance properties of the object's runtime type.
            return obj.GetType().GetProperties();
        }

        /// <summary>
        /// Turns an image path with tags into a file path. The path is lowercased first, so tags
        /// match in lowercase and the parts of the path outside the tags come back lowercase.
        /// </summary>
        public string TraduzTagsImagens(string arquivo)
        {
            if ((arquivo ?? "") == "")
                return "";
            // Example: "[Paciente]p0.JPG" with prefix "C:/img/" becomes "C:/img/p0.jpg". The
            // prefix is inserted as given, and only the original text is lowercased.
            string _retorno = arquivo.ToLower();
            _retorno = _retorno.Replace("[paciente]", this.prefixoImagemAtendimento);
            _retorno = _retorno.Replace("[torteza]", this.prefixoTORTEZA);

            _retorno = _retorno.Replace("[rels]", this.prefixoTORTEZA + "/impressao");

            _retorno = _retorno.Replace("[rel]", nomeRel);

            // Paths that already point into pastaTORTEZA + "imagens/base/" or the data folder's
            // "base" subfolder are redirected to the patient prefix, with either slash style.
            _retorno = _retorno.Replace(Funcoes.pastaTORTEZA + "imagens/base/", prefixoImagemAtendimento);
            if ((Configuracoes.ativo.CaminhoDados ?? "") != "")
            {
                _retorno = _retorno.Replace(Configuracoes.ativo.CaminhoDados.ToLower() + "\\base\\", prefixoImagemAtendimento);
                _retorno = _retorno.Replace(Configuracoes.ativo.CaminhoDados.ToLower() + "/base/", prefixoImagemAtendimento);
            }
            // "[tema]", "[avulsas]", "[pag]" and "[imagens]" come from the theme folder,
            // setPastaAvulsa, the page suffix and the configured image folder.
            _retorno = _retorno.Replace("[tema]", this.caminhoTema);

            _retorno = _retorno.Replace("[avulsas]", pastaImagensAvulsas).Replace("[pag]", sufixoPagina);
            // The photo tags are replaced only when both keys are present.
            if (dicionario != null && dicionario.ContainsKey("FotoPaciente") && dicionario.ContainsKey("FotoDentista"))
            {
                _retorno = _retorno.Replace("[fotopaciente]", dicionario["FotoPaciente"]);
                _retorno = _retorno.Replace("[fotodentista]", dicionario["FotoDentista"]);
            }
            _retorno = _retorno.Replace("[imagens]", Configuracoes.ativo.CaminhoImagens);

            try
            {
                if (dicionario != null && dicionario.ContainsKey("Paciente1"))
                {
                    // Each "[pacienteN]" becomes the patient prefix with its last 6 characters
                    // removed, plus the dictionary value. A missing "PacienteN" key throws, and
                    // the catch then leaves that tag and all later ones unchanged.
                    _retorno = _retorno.Replace("[paciente1]", prefixoImagemAtendimento.Substring(0, prefixoImagemAtendimento.Length - 6) + dicionario["Paciente1"]);
                    _retorno = _retorno.Replace("[paciente2]", prefixoImagemAtendimento.Substring(0, prefixoImagemAtendimento.Length - 6) + dicionario["Paciente2"]);
                    _retorno = _retorno.Replace("[paciente3]", prefixoImagemAtendimento.Substring(0, prefixoImagemAtendimento.Length - 6) + dicionario["Paciente3"]);
                    _retorno = _retorno.Replace("[paciente4]", prefixoImagemAtendimento.Substring(0, prefixoImagemAtendimento.Length - 6) + dicionario["Paciente4"]);
                    _retorno = _retorno.Replace("[paciente5]", prefixoImagemAtendimento.Substring(0, prefixoImagemAtendimento.Length - 6) + dicionario["Paciente5"]);
                    _retorno = _retorno.Replace("[paciente6]", prefixoImagemAtendimento.Substring(0, prefixoImagemAtendimento.Length - 6) + dicionario["Paciente6"]);
                }
            }
            catch { }
            try
            {
                // Throws when there is no dictionary or no "Cliente" key. The tag then stays in
                // the path.
                _retorno = _retorno.Replace("[cliente]", dicionario["Cliente"]);
            }
            catch (Exception)
            {
            }
            return _retorno;
        }

        /// <summary>
        /// Draws one image drawing whose box is already in device pixels. It loads the image into
        /// the cache if needed and applies mirroring. Then it sizes the image by EstiloImagem: "N"
        /// natural size, "R"/"E" physical size with factors, "P" stretched, anything else fitted.
        /// Finally it draws any matching subreport overlay and "DX=" lines.
        /// </summary>
        public void DesenhaImagem(Desenho obj, System.Drawing.Graphics g)
        {
            try
            {
                float newWidth = 0;
                float newHeigth = 0;
                float heigth = 0;
                float width = 0;
                int xAux = obj.X;
                int yAux = obj.Y;

                // Fills the cache entry used just below. If nothing could be loaded, the indexer
                // throws, and the catch at the end logs the exception and the path.
                carregarImagem(obj);

                heigth = obj.Y2 - obj.Y;
                width = obj.X2 - obj.X;
                // Style "." marks an image with no file. In editor mode it shows a red frame with
                // the file name in the middle.
                if ((obj.Estilo == "." && modoEditor))
                {
                    g.DrawRectangle(Pens.Red, obj.X, obj.Y, obj.X2 - obj.X, obj.Y2 - obj.Y);
                    string txtImg = System.IO.Path.GetFileName(obj.Texto).ToLower().Replace("[paciente]", "");
                    Font f = new Font(obj.Fonte, 14 * zoom / 100, FontStyle.Regular);
                    SizeF s = g.MeasureString(txtImg, f);
                    g.DrawString(txtImg, f, Brushes.Red, (obj.X2 + obj.X) / 2f - s.Width / 2, (obj.Y2 + obj.Y) / 2f - s.Height / 2);
                }
                // The key is built exactly as in carregarImagem: Texto with "[pag]" expanded,
                // lowercased.
                string sKey = obj.Texto ?? "";
                sKey = sKey.Replace("[pag]", sufixoPagina);
                Image img = imagens[sKey.ToLower()];
                // The cached Image itself is flipped, and the Id lists record which images are
                // flipped. A drawing is flipped once when its flag turns on and flipped back once
                // when it turns off, not on every repaint.
                if (obj.EspelharHorizontal && !EspelhadasHorizontal.Contains(obj.Id))
                {
                    img.RotateFlip(RotateFlipType.RotateNoneFlipX);
                    EspelhadasHorizontal.Add(obj.Id);
                }
                else if (obj.EspelharHorizontal == false && EspelhadasHorizontal.Contains(obj.Id))
                {
                    img.RotateFlip(RotateFlipType.RotateNoneFlipX);
                    EspelhadasHorizontal.Remove(obj.Id);
                }
                // Rotate180FlipX amounts to a vertical flip.
                if (obj.EspelharVertical && !EspelhadasVertical.Contains(obj.Id))
                {
                    img.RotateFlip(RotateFlipType.Rotate180FlipX);
                    EspelhadasVertical.Add(obj.Id);
                }
                else if (obj.EspelharVertical == false && EspelhadasVertical.Contains(obj.Id))
                {
                    img.RotateFlip(RotateFlipType.Rotate180FlipX);
                    EspelhadasVertical.Remove(obj.Id);
                }
                // Fitting keeps the aspect ratio by using the smaller ratio. For a 200x100 box and
                // a 400x400 image, rW = 0.5 and rH = 0.25, so the image is drawn at 100x100 and
                // centred 50 px in from the left edge.
                double rW = width / ((float)img.Width);
                double rH = heigth / ((float)img.Height);
                float raz = 1;
                if (rW < rH)
                {
                    newWidth = img.Width * (float)rW;
                    newHeigth = img.Height * (float)rW;
                }
                else
                {
                    newWidth = img.Width * (float)rH;
                    newHeigth = img.Height * (float)rH;
                }
                xAux = obj.X + Convert.ToInt32((width - newWidth) / 2);
                yAux = obj.Y + Convert.ToInt32((heigth - newHeigth) / 2);
                // The last drawn position, stored on the instance.
                ultimoDX = xAux;
                ultimoDY = yAux;
                // Style "N" draws the image at its real size, and is also used if both fitted
                // sizes are negative (a box drawn with negative width and height).
                if ((newWidth < 0 && newHeigth < 0) || obj.EstiloImagem == "N")
                {
                    // On a 96-dpi device the size is pixels / resolution × 96, times zoom: 300 px
                    // at 300 dpi is 96 px, or 48 at zoom 50. The height also uses
                    // HorizontalResolution. Other devices use DrawImage(img, x, y), which GDI+
                    // sizes from the image's own resolution.
                    if (g.DpiX == 96)
                    {
                        int sX = Convert.ToInt32((((double)img.Width / (double)img.HorizontalResolution) * g.DpiX));
                        int sY = Convert.ToInt32((((double)img.Height / (double)img.HorizontalResolution) * g.DpiY));
                        // The crop source rectangle is the crop box's offset from the image's
                        // top-left, used directly as image pixels.
                        if (obj.Cortar)
                        {
                            var srcR = new Rectangle(obj.CorteX - obj.X, obj.CorteY - obj.Y, obj.CorteX2 - obj.CorteX, obj.CorteY2 - obj.CorteY);
                            var destR = new RectangleF(obj.CorteX, obj.CorteY, obj.CorteX2 - obj.CorteX, obj.CorteY2 - obj.CorteY);
                            g.DrawImage(img, destR, srcR, GraphicsUnit.Pixel);
                        }
                        else
                        {
                            g.DrawImage(img, xAux, yAux, Convert.ToInt32(sX * zoom / 100d), Convert.ToInt32(sY * zoom / 100d));
                        }
                    }
                    else
                    {
                        if (obj.Cortar)
                        {
                            var srcR = new Rectangle(obj.CorteX - obj.X, obj.CorteY - obj.Y, obj.CorteX2 - obj.CorteX, obj.CorteY2 - obj.CorteY);
                            var destR = new RectangleF(obj.CorteX, obj.CorteY, obj.CorteX2 - obj.CorteX, obj.CorteY2 - obj.CorteY);
                            g.DrawImage(img, destR, srcR, GraphicsUnit.Pixel);
                        }
                        else
                        {
                            g.DrawImage(img, xAux, yAux);
                        }
                    }
                }
                else if (obj.EstiloImagem == "R" || obj.EstiloImagem == "E")
                {
                    // "R"/"E" sizes come from the image's physical size on the device, multiplied
                    // by 1 + Ampliacao/100 and 1 − Reducao/100. The RequestAmplicaoReducao
                    // subscriber may change both factors.
                    double ampliarFator = 1 + obj.Ampliacao / 100;
                    double redFator = 1 - obj.Reducao / 100;
                    if (this.RequestAmplicaoReducao != null)
                        RequestAmplicaoReducao.Invoke(obj.Texto, ref ampliarFator, ref redFator);

                    // With factors of 1, a 600 px image at 300 dpi on a 96-dpi device is 192 px
                    // wide.
                    int sX = Convert.ToInt32((((double)img.Width / (double)img.HorizontalResolution) * g.DpiX) * ampliarFator * redFator);
                    int sY = Convert.ToInt32((((double)img.Height / (double)img.HorizontalResolution) * g.DpiY) * ampliarFator * redFator);
                    // raz is device DPI / image DPI, the scale for subreport overlays and "DX="
                    // drawings: a 300-dpi image on a 96-dpi screen gives 0.32.
                    raz = img.Width / img.HorizontalResolution * g.DpiX / Convert.ToSingle(img.Width);
                    // In view mode the size is for 96 dpi whatever the device, so the result is
                    // the same on any screen.
                    if (modoVisualizar)
                    {
                        sX = Convert.ToInt32(((double)img.Width / (double)img.HorizontalResolution) * 96 * ampliarFator * redFator);
                        sY = Convert.ToInt32(((double)img.Height / (double)img.HorizontalResolution) * 96 * ampliarFator * redFator);
                        raz = img.Width / img.HorizontalResolution * 96f / Convert.ToSingle(img.Width);
                    }
                    // "E" images saved at 96 dpi are drawn at half size.
                    if (obj.EstiloImagem == "E" && img.HorizontalResolution == 96)
                    {
                        sX = sX / 2;
                        sY = sY / 2;
                    }
                    // On screen the size is scaled by zoom and centred in the box. The crop source
                    // converts the box offset back by dividing by zoom/100 and multiplying by
                    // resolution/96. At 300 dpi and zoom 100, an offset of 32 px is 100 image
                    // pixels.
                    if (g.DpiX == 96 || modoVisualizar)
                    {
                        xAux = obj.X + Convert.ToInt32((width - Convert.ToInt32(sX * zoom / 100)) / 2);
                        yAux = obj.Y + Convert.ToInt32((heigth - Convert.ToInt32(sY * zoom / 100)) / 2);
                        if (obj.Cortar)
                        {
                            float razao = (float)(((double)img.HorizontalResolution / 96.0));
                            var srcR = new RectangleF((float)(obj.CorteX - obj.X) * razao*100/zoom, (float)(obj.CorteY - obj.Y) * razao*100/zoom, (float)(obj.CorteX2 - obj.CorteX) * razao*100/zoom, (float)(obj.CorteY2 - obj.CorteY) * razao*100/zoom);
                            var destR = new RectangleF(obj.CorteX, obj.CorteY, obj.CorteX2 - obj.CorteX, obj.CorteY2 - obj.CorteY);
                            g.DrawImage(img, destR, srcR, GraphicsUnit.Pixel);
                        }
                        else
                        {
                            g.DrawImage(img, xAux, yAux, Convert.ToInt32(sX * zoom / 100), Convert.ToInt32(sY * zoom / 100));
                        }
                    }
                    else
                    {
                        // On other devices (printing) zoom is ignored, and the image is centred at
                        // its computed physical size.
                        xAux = obj.X + Convert.ToInt32((width - sX) / 2);
                        yAux = obj.Y + Convert.ToInt32((heigth - sY) / 2);
                        if (obj.Cortar)
                        {
                            float razao = (float)(((double)img.HorizontalResolution / 96.0));
                            var srcR = new RectangleF((obj.CorteX - obj.X) * razao*100/zoom, (obj.CorteY - obj.Y) * razao*100/zoom, (obj.CorteX2 - obj.CorteX) * razao*100/zoom, (obj.CorteY2 - obj.CorteY) * razao*100/zoom);
                            var destR = new RectangleF(obj.CorteX, obj.CorteY, obj.CorteX2 - obj.CorteX, obj.CorteY2 - obj.CorteY);
                            g.DrawImage(img, destR, srcR, GraphicsUnit.Pixel);
                        }
                        else
                        {
                            g.DrawImage(img, xAux, yAux, sX, sY);
                        }
                    }
                    // At zoom 100, an "E" image that is not a placeholder writes its drawn
                    // position and size back into the model drawing, so its frame follows the
                    // image.
                    if (obj.EstiloImagem == "E" && obj.Estilo != "." && zoom == 100)
                    {
                        Desenho objOriginal = lista.Where(d => d.Id == obj.Id).FirstOrDefault();
                        objOriginal.X = xAux;
                        objOriginal.Y = yAux;
                        objOriginal.X2 = xAux + sX;
                        objOriginal.Y2 = yAux + sY;
                    }
                }
                else if (obj.EstiloImagem == "P")
                {
                    // "P" stretches the image to fill the box. Its crop source divides by the
                    // width ratio rW, so it matches only when the box has the image's aspect
                    // ratio.
                    if (obj.Cortar)
                    {
                        var srcR = new RectangleF((obj.CorteX - obj.X) / (float)rW, (obj.CorteY - obj.Y) / (float)rW, (obj.CorteX2 - obj.CorteX) / (float)rW, (obj.CorteY2 - obj.CorteY) / (float)rW);
                        var destR = new RectangleF(obj.CorteX, obj.CorteY, obj.CorteX2 - obj.CorteX, obj.CorteY2 - obj.CorteY);
                        g.DrawImage(img, destR, srcR, GraphicsUnit.Pixel);
                    }
                    else
                    {
                        g.DrawImage(img, obj.X, obj.Y, obj.X2 - obj.X, obj.Y2 - obj.Y);
                    }
                }
                else
                {
                    // Default style: fit inside the box keeping the aspect ratio. Its size is
                    // stored for the wildcard tiling in DesenhaObj.
                    ultimaAlt = newHeigth;
                    ultimaLarg = newWidth;
                    if (obj.Cortar)
                    {
                        var srcR = new RectangleF((obj.CorteX - xAux) / (float)rW, (obj.CorteY - yAux) / (float)rW, (obj.CorteX2 - obj.CorteX) / (float)rW, (obj.CorteY2 - obj.CorteY) / (float)rW);
                        var destR = new RectangleF(obj.CorteX, obj.CorteY, obj.CorteX2 - obj.CorteX, obj.CorteY2 - obj.CorteY);
                        g.DrawImage(img, destR, srcR, GraphicsUnit.Pixel);
                    }
                    else
                    {
                        g.DrawImage(img, (float)xAux, (float)yAux, newWidth, newHeigth);
                    }
                }
                // An image can carry an overlay: a subreport drawing whose Texto is the image's
                // base name plus ".pla" or ".pt". "c:/x/p0.jpg" looks for "c:/x/p0.pla" or
                // "c:/x/p0.pt".
                string nomePla = (obj.Texto ?? "").ToLower();
                if (nomePla.Contains("."))
                {
                    nomePla = nomePla.Substring(0, nomePla.LastIndexOf('.'));
                    var suby = lista.Where(p => p.Texto != null && (p.Texto.ToLower() == nomePla + ".pla" || p.Texto.ToLower() == nomePla + ".pt")).FirstOrDefault();
                    if (suby != null)
                        if (suby.Tipo == TipoDesenho.subrelatorio)
                        {
                            if (suby.Texto.ToLower().EndsWith(".pla") || suby.Texto.ToLower().EndsWith(".pt"))
                            {
                                // The overlay children are drawn at the image's drawn position,
                                // scaled by raz, so they follow the image at any DPI.
                                desenharSubrelatorio(g, xAux - MargemX, yAux - MargemY, suby, zoom, suby, raz);
                            }
                        }
                }
                // Each Tag line containing "DX=" describes one extra drawing: "DX=<type
                // number>,x,y,x2,y2,…,text". Fields 1 to 4 are numbers in invariant culture and
                // field 8 is the text. Each line is parsed on its own, so one bad line is logged
                // and the others still draw.
                if ((obj.Tag ?? "").Contains("DX=") && pintarDXEvol)
                {
                    List<Desenho> desenhos = new List<Desenho>();
                    const string sX = "DX=";
                    foreach (var linha in (obj.Tag ?? "").Split('\n'))
                    {
                        try
                        {
                            if (linha.Contains(sX))
                            {
                                string[] sP = linha.Split(',');
                                Desenho des = new Desenho();
                                des.Tipo = (TipoDesenho)Convert.ToInt32(sP[0].Replace(sX, ""));
                                // Coordinates are scaled by zoom and drawn in red relative to the
                                // image's position.
                                des.X = (int)(Convert.ToDouble(sP[1], CultureInfo.InvariantCulture) * zoom / 100);
                                des.Y = (int)(Convert.ToDouble(sP[2], CultureInfo.InvariantCulture) * zoom / 100);
                                des.X2 = (int)(Convert.ToDouble(sP[3], CultureInfo.InvariantCulture) * zoom / 100);
                                des.Y2 = (int)(Convert.ToDouble(sP[4], CultureInfo.InvariantCulture) * zoom / 100);
                                des.Cor = Color.Red.ToArgb();
                                des.Texto = sP[8] ?? "";
                                desenhos.Add(des);

                                //Salvando para envio ao serodonto
                                Desenho des2 = des.clone(false);
                                // The copy saved for gravarVetores is placed from the image
                                // position in millimetres: px / 96 × 25.4, truncated. xAux 96
                                // gives 25, and at zoom 100 X becomes 25 × 1.13 plus half the
                                // tag's x.
                                int alturaReferidaPx = (int)(xAux / 96.0 * 25.4);
                                int larguraReferidaPx = (int)(yAux / 96.0 * 25.4);
                                des2.X = (int)(alturaReferidaPx*1.13 * zoom / 100 + (Convert.ToDouble(sP[1], CultureInfo.InvariantCulture) / 2 * zoom / 100));
                                des2.Y = (int)(larguraReferidaPx*1.13 * zoom / 100   + (Convert.ToDouble(sP[2], CultureInfo.InvariantCulture) / 2 * zoom / 100));
                                des2.X2 = (int)(alturaReferidaPx*1.13 * zoom / 100   + (Convert.ToDouble(sP[3], CultureInfo.InvariantCulture) / 2 * zoom / 100));
                                des2.Y2 = (int)(larguraReferidaPx*1.13 * zoom / 100   + (Convert.ToDouble(sP[4], CultureInfo.InvariantCulture) / 2 * zoom / 100));
                                paraGravar.Add(des2);
                                // The list grows with each line and is redrawn in full, so earlier
                                // lines are painted again on later passes.
                                Desenhar(g, xAux, yAux, desenhos, raz);
                            }
                        }
                        catch(Exception ex)
                        {
                            ArqLog.GeraLog(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArqLog.GeraLog(ex);
                ArqLog.GeraLog(obj.Texto ?? "");
            }
        }

        /// <summary>
        /// Exports the current list as one page of the given size in millimetres to a file.
        /// </summary>
        public void criaPDF(string nomeArqPDF, int largura, int altura)
        {
            criaPDF(nomeArqPDF, null, largura, altura, new List<RelatorioTORTEZA>());
        }

        /// <summary>
        /// Same as above, but writes to a caller's stream.
        /// </summary>
        public void criaPDF(System.IO.Stream stm, int largura, int altura)
        {
            criaPDF("", stm, largura, altura, new List<RelatorioTORTEZA>());
        }

        /// <summary>
        /// Builds a PDF with one page per RelatorioTORTEZA. With no pages given, it exports the
        /// current list, repeated once per page image found.
        /// </summary>
        public void criaPDF(string nomeArqPDF, System.IO.Stream stm, int largura, int altura, List<RelatorioTORTEZA> paginas)
        {
            // getPaginas returns one more than the number of consecutive "pg1", "pg2"… files
            // found. With pg1 and pg2 present it returns 3, so pgMaxima is 2.
            int pgMaxima = this.getPaginas() - 1;
            if (paginas.Count == 0)
            {
                RelatorioTORTEZA pgUnica = new RelatorioTORTEZA();
                pgUnica.Largura = largura;
                pgUnica.Altura = altura;
                pgUnica.Desenhos = lista;
                pgUnica.Resolucao = 96;
                // The same page object is added pgMaxima times. Only the "[pag]" suffix changes
                // from page to page.
                if (pgMaxima <= 0)
                    paginas.Add(pgUnica);
                else
                    for (int i = 0; i < pgMaxima; i++)
                    {
                        paginas.Add(pgUnica);
                    }       
            }
            // These counters feed the "=nPg" and "=pgAtual" text tags during the export.
            nPg = paginas.Count;
            pgAtual = 1;
            //Toda imagem do tema que precisa ser tratada, ficará no repositorio torteza por ser imagem de template
            string aux = this.CaminhoBaseComplemento;
            // With the fallback folder blank, images missing under the patient prefix are not
            // redirected during export. The original value is restored after saving.
            this.CaminhoBaseComplemento = "";

            s_document = new PdfSharp.Pdf.PdfDocument();
            s_document.Info.Title = "Relatório de Protocolo";
            s_document.Info.Author = "TORTEZA Software";
            s_document.Info.Subject = "Protocolo gerado pelo " + Configuracoes.ativo.PrefixoAPP;
            s_document.Info.Keywords = "TORTEZA, Tomografia, Evol 3D, Digital S, CydaRia";
            int iAux_pgAtual = 1;
            foreach (RelatorioTORTEZA rTORTEZAAtual in paginas)
            {
                // With more than one page image, each page gets "Pg1", "Pg2"… as suffix, so
                // "[pag]" paths change per page.
                if (pgMaxima > 1)
                {
                    this.SufixoPagina = String.Format("Pg{0}", iAux_pgAtual);
                    iAux_pgAtual++;
                }
                else
                    this.SufixoPagina = "";
                // Zero values fall back to 96 dpi and a 210x297 mm (A4) page.
                if (rTORTEZAAtual.Resolucao == 0)
                {
                    rTORTEZAAtual.Resolucao = 96;
                }
                if (rTORTEZAAtual.Largura == 0)
                {
                    rTORTEZAAtual.Largura = 210;
                }
                if (rTORTEZAAtual.Altura == 0)
                {
                    rTORTEZAAtual.Altura = 297;
                }
                XBrush brushPaginaBase = new System.Drawing.SolidBrush(Color.FromArgb(this.Cor));
                if (this.Cor == 0)
                    brushPaginaBase = PdfSharp.Drawing.XBrushes.Black;
                else if (this.Cor == 0xFFFFFF)
                    brushPaginaBase = PdfSharp.Drawing.XBrushes.White;
                PdfSharp.Pdf.PdfPage page = s_document.AddPage();
                // Orientation is set before the size, and the width and height are then given
                // explicitly in millimetres.
                if(rTORTEZAAtual.Largura>rTORTEZAAtual.Altura)
                page.Orientation = PdfSharp.PageOrientation.Landscape;
                page.Width = XUnit.FromMillimeter(rTORTEZAAtual.Largura);
                page.Height = XUnit.FromMillimeter(rTORTEZAAtual.Altura);
                XGraphics gfx = XGraphics.FromPdfPage(page);
                // Fills the whole page with the background colour before any drawing.
                gfx.DrawRectangle(brushPaginaBase, 0, 0, page.Width.Point, page.Height.Point);
                // Pixels become PDF points at 72 per inch: at 96 dpi, X 96 with no margin becomes
                // 72 pt, one inch. The page margins are added in pixels before converting.
                double pixelConvert = (72D / rTORTEZAAtual.Resolucao);
                foreach (Desenho original in rTORTEZAAtual.Desenhos)
                {
                    Desenho des = original.clone(true);
                    des.X = Convert.ToInt32((original.X + rTORTEZAAtual.MargemEsq) * pixelConvert);
                    des.X2 = Convert.ToInt32((original.X2 + rTORTEZAAtual.MargemEsq) * pixelConvert);
                    des.Y = Convert.ToInt32((original.Y + rTORTEZAAtual.MargemSup) * pixelConvert);
                    des.Y2 = Convert.ToInt32((original.Y2 + rTORTEZAAtual.MargemSup) * pixelConvert);
                    // Curve points get the same conversion as the box. Other types keep their
                    // cloned points unconverted.
                    if (des.Tipo == TipoDesenho.bezier)
                    {
                        des.Pontos.Clear();
                        foreach (var item in original.Pontos)
                        {
                            Point pAux = new Point((int)((item.X + rTORTEZAAtual.MargemEsq) * pixelConvert), (int)((item.Y + rTORTEZAAtual.MargemSup) * pixelConvert));
                            des.Pontos.Add(pAux);
                        }
                    }
                    // A subreport's children are placed from the parent's converted top-left
                    // corner plus their own coordinates times the same factor, and drawn directly.
                    // Nested subreports and child points are not converted.
                    if (original.Tipo == TipoDesenho.subrelatorio)
                    {
                        foreach (var sob in original.getSubs())
                        {
                            Desenho objC = sob.clone(false);
                            objC.X = Convert.ToInt32(des.X + (objC.X * pixelConvert));
                            objC.Y = Convert.ToInt32(des.Y + (objC.Y * pixelConvert));
                            objC.X2 = Convert.ToInt32(des.X + (objC.X2 * pixelConvert));
                            objC.Y2 = Convert.ToInt32(des.Y + (objC.Y2 * pixelConvert));
                            DesenhaObjPDF(gfx, objC);
                        }
                        continue;
                    }
                    else
                        DesenhaObjPDF(gfx, des);
                }
                pgAtual++;
                gfx.Dispose();
            }
            // PdfSharp's Save with closeStream false leaves the caller's stream open for further
            // use.
            if (stm != null)
            {
                s_document.Save(stm, false);
            }
            else
            {
                s_document.Save(nomeArqPDF);
            }
            this.CaminhoBaseComplemento = aux;
        }

        /// <summary>
        /// PDF counterpart of DesenhaObj for drawings already converted to points. It has no shadow
        /// and no rotation, and only fitted images are cropped. Any exception is written to the
        /// console, and the rest of that drawing is skipped.
        /// </summary>
        private void DesenhaObjPDF(PdfSharp.Drawing.XGraphics gfx, Desenho obj)
        {
            try
            {
                XPen cPen = new XPen(Color.FromArgb(obj.Cor));
                cPen.Width = (double)obj.Espessura;
                if (obj.Tipo == TipoDesenho.bezier && obj.Espessura == 0)
                    cPen.Width = (double)obj.TamanhoFonte;
                // Brush dots are ellipses 2×Espessura wide drawn from X,Y as their top-left
                // corner.
                if (obj.Tipo == TipoDesenho.pincel)
                {
                    XSolidBrush brush = new XSolidBrush(Color.FromArgb(obj.Cor));
                    gfx.DrawEllipse(brush, (float)obj.X, (float)obj.Y, 2 * obj.Espessura, 2 * obj.Espessura);
                }
                // Lines, measures and carie marks share the same straight line. Measures then add
                // dots and carie marks a circle further down.
                if (obj.Tipo == TipoDesenho.linha || obj.Tipo == TipoDesenho.medida || obj.Tipo == TipoDesenho.carie)
                {
                    gfx.DrawLine(cPen, (float)obj.X, (float)obj.Y, obj.X2, obj.Y2);
                }
                // Arrow caps are set the same way as on screen. Arrows are drawn from X2,Y2
                // towards X,Y.
                if (obj.Tipo == TipoDesenho.seta || obj.Tipo == TipoDesenho.seta3pontos)
                {
                    Pen p = new Pen(Color.FromArgb(obj.Cor), obj.Espessura);
                    AdjustableArrowCap ar = new AdjustableArrowCap(5, 5);
                    if (obj.Estilo == "ST")
                    {
                        ar.Filled = false;
                        using (GraphicsPath gp = new GraphicsPath())
                        {
                            gp.AddLine(0, 0, -3, 3);
                            gp.AddLine(0, 0, 3, 3);
                            using (CustomLineCap cap = new CustomLineCap(null, gp))
                            {
                                p.CustomEndCap = cap;
                            }
                        }
                    }
                    if (obj.Estilo == "SC")
                    {
                        using (GraphicsPath gp = new GraphicsPath())
                        {
                            gp.AddEllipse(-0.5f, -0.5f, 1, 1);
                            using (CustomLineCap cap = new CustomLineCap(null, gp))
                            {
                                cap.WidthScale = 3f;
                                p.CustomEndCap = cap;
                            }
                        }
                    }
                    p.CustomStartCap = ar;

                    if (obj.Tipo == TipoDesenho.seta3pontos && obj.Pontos.Count > 0)
                    {
                        List<Point> lstXY = new List<Point>();
                        lstXY.Add(new Point(obj.X2, obj.Y2));
                        lstXY.Add(new Point(obj.Pontos[0].X, obj.Pontos[0].Y));
                        lstXY.Add(new Point(obj.X, obj.Y));
                        gfx.DrawLines(p, lstXY.ToArray());
                    }
                    else
                        gfx.DrawLine(p, obj.X2, obj.Y2, obj.X, obj.Y);
                }
                if (obj.Tipo == TipoDesenho.circulo)
                {
                    gfx.DrawEllipse(cPen, (float)obj.X, (float)obj.Y, obj.X2 - (float)obj.X, obj.Y2 - (float)obj.Y);
                }
                // Filled rectangles map colour 0 and 0xFFFFFF to opaque stock brushes, because
                // both have alpha 0 as ARGB.
                if (obj.Tipo == TipoDesenho.quadro)
                {
                    if (obj.Estilo == "BF")
                    {
                        XBrush brush = new XSolidBrush(Color.FromArgb(obj.Cor));
                        if (obj.Cor == 0)
                            brush = PdfSharp.Drawing.XBrushes.Black;
                        else if (obj.Cor == 0xFFFFFF)
                            brush = PdfSharp.Drawing.XBrushes.White;
                        gfx.DrawRectangle(brush, (float)obj.X, (float)obj.Y, obj.X2 - (float)obj.X, obj.Y2 - (float)obj.Y);
                    }
                    else
                        gfx.DrawRectangle(cPen, (float)obj.X, (float)obj.Y, obj.X2 - (float)obj.X, obj.Y2 - (float)obj.Y);
                }
                // The font size is used as given, in points, with no DPI scaling as on screen.
                if (obj.Tipo == TipoDesenho.texto || obj.Tipo == TipoDesenho.referencia)
                {
                    XFontStyle fs = XFontStyle.Regular;
                    if (obj.Negrito)
                        fs = fs | XFontStyle.Bold;
                    if (obj.Sublinhado)
                        fs = fs | XFontStyle.Underline;
                    if (obj.Italico)
                        fs = fs | XFontStyle.Italic;
                    XFont e = new XFont(obj.Fonte, (double)obj.TamanhoFonte, fs);
                    SolidBrush brush = new SolidBrush(Color.FromArgb(obj.Cor));
                    if (obj.Texto == null || obj.Texto.Length == 0)
                    {
                        gfx.DrawRectangle(cPen, (float)obj.X, (float)obj.Y, obj.X2 - (float)obj.X, obj.Y2 - (float)obj.Y);
                    }
                    String texto = "";
                    // If translation throws, the raw text is printed.
                    try
                    {
                        texto = TraduzTagDicionario(obj.Texto ?? "");
                    }
                    catch (Exception)
                    {
                        texto = obj.Texto;
                    }
                    // As on screen, the later of "C", "L", "R" in Estilo decides the alignment.
                    if (obj.Estilo == null) obj.Estilo = "L";
                    XStringFormat format = new XStringFormat();
                    if (obj.Estilo.Contains("C")) format.Alignment = XStringAlignment.Center;
                    if (obj.Estilo.Contains("L")) format.Alignment = XStringAlignment.Near;
                    if (obj.Estilo.Contains("R")) format.Alignment = XStringAlignment.Far;
                    PdfSharp.Drawing.Layout.XTextFormatter tf = new XTextFormatter(gfx);
                    // Left-aligned text is wrapped by XTextFormatter in a box 20 points wider than
                    // the drawing. Centred and right-aligned text goes through gfx.DrawString in
                    // the drawing's own box.
                    XRect rect = new XRect(obj.X, obj.Y, obj.X2 - obj.X + 20, obj.Y2 - obj.Y);
                    if (format.Alignment != XStringAlignment.Center && !obj.Estilo.Contains("R"))
                        tf.DrawString(texto ?? "", e, brush, rect, format);
                    else
                        gfx.DrawString(texto ?? "", e, brush, new RectangleF(obj.X, obj.Y, obj.X2 - obj.X, obj.Y2 - obj.Y), format);
                }
                if (obj.Tipo == TipoDesenho.carie)
                {
                    SolidBrush b = new SolidBrush(Color.FromArgb(obj.Cor));
                    gfx.DrawEllipse(b, obj.X - 5, obj.Y - 5, 10, 10);
                }
                if (obj.Tipo == TipoDesenho.medida)
                {
                    double angR = Calculos.angRadiano(obj.X, obj.Y, obj.X2, obj.Y2);
                    double nX = 0;
                    double nY = 0;
                    double medida2 = Calculos.CalcMedida(obj.X, obj.Y, obj.X2, obj.Y2);
                    // A measure shows a dot every 10 points along its length, starting at X,Y: a
                    // 35-point measure gets dots at 0, 10, 20 and 30, each 5 points above the
                    // line.
                    for (int i = 0; i < medida2; i += 10)
                    {
                        // inverte turns the direction around for measures drawn leftward or
                        // straight up, so the dots run from X,Y towards X2,Y2.
                        int inverte = 1;
                        if (obj.X2 <= obj.X)
                            inverte = -1;
                        if (obj.X2 == obj.X && obj.Y2 < obj.Y)
                            inverte = -1;
                        if (obj.X2 == obj.X && obj.Y2 > obj.Y)
                            inverte = 1;
                        nX = (double)obj.X + Math.Cos(angR) * i * inverte;
                        nY = (double)obj.Y + Math.Sin(angR) * i * inverte;
                        SolidBrush b = new SolidBrush(Color.FromArgb(obj.Cor));
                        gfx.DrawEllipse(b, (int)nX, (int)nY - 5, 3, 3);
                    }
                }
                if (obj.Tipo == TipoDesenho.imagem)
                {
                    gfx.SmoothingMode = XSmoothingMode.HighQuality;
                    if (obj.Texto == null || obj.Texto.Length == 0)
                    {
                        gfx.DrawRectangle(cPen, (float)obj.X, (float)obj.Y, obj.X2 - (float)obj.X, obj.Y2 - (float)obj.Y);
                    }
                    else
                    {
                        double newWidth = 0;
                        double newHeigth = 0;
                        double heigth = obj.Y2 - obj.Y;
                        double width = obj.X2 - obj.X;
                        int xAux = obj.X;
                        int yAux = obj.Y;
                        // The translated path may also be a generator tag instead of a file.
                        var nArquivoTraduzido = TraduzTagsImagens(obj.Texto);
                        Image qrCode = null;
                        try
                        {
                            // "[codigobarra]" becomes a Code 39 barcode of the dictionary's
                            // "Codigo", sized to the box with no label.
                            if (nArquivoTraduzido.ToLower() == "[codigobarra]")
                            {
                                Barcode b = new Barcode();
                                b.IncludeLabel = false;
                                b.Alignment = AlignmentPositions.CENTER;
                                b.Width = Math.Abs(obj.X2 - obj.X);
                                b.Height = Math.Abs(obj.Y2 - obj.Y);
                                b.RotateFlipType = RotateFlipType.RotateNoneFlipNone;
                                b.BackColor = System.Drawing.Color.White;
                                b.ForeColor = System.Drawing.Color.Black;
                                qrCode = b.Encode(TYPE.CODE39, dicionario["Codigo"]);
                            }
                            else if (nArquivoTraduzido.ToLower() == "[qrapp]")
                            {
                                // "[qrapp]" and "[qrser]" become QR images built from dictionary
                                // values. "[qrser]" here uses "Codigo" as its second number, while
                                // carregarImagem uses "SeqAtend".
                                qrCode = FuncoesGraficas.geraQrAppSO(dicionario["Paciente.ID"]);
                            }
                            else if (nArquivoTraduzido.ToLower() == "[qrser]")
                            {
                                try
                                {
                                    var codClinica = Convert.ToInt32(dicionario["Paciente.ID"]);
                                    var codAtend = Convert.ToInt32(dicionario["Codigo"]);
                                    var ss = dicionario["SS"]??"";
                                    qrCode = FuncoesGraficas.geraQrSerodonto(codClinica, codAtend, ss);
                                }
                                catch (Exception)
                                { }
                            }

                        }
                        catch (Exception ex)
                        {
                            Console.Write(ex);
                        };
                        // A missing ftcad "pac.jpg" photo falls back to "ffr.jpg" under the
                        // patient prefix, as in carregarImagem.
                        if (qrCode == null && !File.Exists(nArquivoTraduzido) && (nArquivoTraduzido.Contains("ftcad") && nArquivoTraduzido.Contains("pac.jpg")))
                        {
                            nArquivoTraduzido = TraduzTagsImagens("[paciente]ffr.jpg");
                        }
                        // A file still missing is looked for under the fallback folder. criaPDF
                        // clears that folder for the export, so this applies only when the method
                        // is called with the folder set.
                        if (qrCode == null && !File.Exists(nArquivoTraduzido) && (caminhoBaseComplemento ?? "") != "")
                        {
                            nArquivoTraduzido = nArquivoTraduzido.Replace(this.prefixoImagemAtendimento, this.caminhoBaseComplemento);
                            nArquivoTraduzido = nArquivoTraduzido.Replace("[paciente]", this.caminhoBaseComplemento);
                        }
                        // The file is opened for reading with ReadWrite sharing, so another
                        // process writing it does not block the export. For generated images no
                        // file is opened.
                        using (FileStream stm = (qrCode == null ? File.Open(nArquivoTraduzido, FileMode.Open, FileAccess.Read, FileShare.ReadWrite) : null))
                        {
                            using (Image originalImage = (qrCode == null ? Image.FromStream(stm) : null))
                            {
                                using (XImage img = (qrCode == null ? XImage.FromGdiPlusImage(originalImage) : XImage.FromGdiPlusImage(qrCode)))
                                {
                                    if (img == null)
                                    {
                                        if (!File.Exists(nArquivoTraduzido) && (nArquivoTraduzido.Contains("ftcad") && nArquivoTraduzido.Contains("pac.jpg")))
                                        {
                                            nArquivoTraduzido = TraduzTagsImagens("[paciente]ffr.jpg");
                                        }
                                        if (!File.Exists(nArquivoTraduzido))
                                        {
                                            if ((caminhoBaseComplemento ?? "") != "")
                                            {
                                                nArquivoTraduzido = nArquivoTraduzido.Replace(this.prefixoImagemAtendimento, this.caminhoBaseComplemento);
                                                nArquivoTraduzido = nArquivoTraduzido.Replace("[paciente]", this.caminhoBaseComplemento);
                                            }
                                        }
                                    }
                                    // Fitting keeps the aspect ratio, as on screen: a 200x100 box
                                    // and a 400x400 image give 100x100, centred.
                                    double rW = width / ((double)img.PixelWidth);
                                    double rH = heigth / ((double)img.PixelHeight);
                                    if (rW < rH)
                                    {
                                        newWidth = img.PixelWidth * rW;
                                        newHeigth = img.PixelHeight * rW;
                                    }
                                    else
                                    {
                                        newWidth = img.PixelWidth * rH;
                                        newHeigth = img.PixelHeight * rH;
                                    }
                                    xAux = obj.X + Convert.ToInt32((width - newWidth) / 2);
                                    yAux = obj.Y + Convert.ToInt32((heigth - newHeigth) / 2);
                                    if ((newWidth < 0 && newHeigth < 0) || obj.EstiloImagem == "N")
                                    {
                                        if (gfx.Graphics.DpiX == 96)
                                        {
                                            int sX = Convert.ToInt32((((double)img.PixelWidth / (double)img.HorizontalResolution) * gfx.Graphics.DpiX));
                                            int sY = Convert.ToInt32((((double)img.PixelHeight / (double)img.HorizontalResolution) * gfx.Graphics.DpiY));
                                            // Non-png images get a white rectangle underneath. Png
                                            // images are left alone so their transparency shows
                                            // the page.
                                            if (!obj.Texto.ToLower().Contains(".png"))
                                                gfx.DrawRectangle(PdfSharp.Drawing.XBrushes.White, xAux, yAux, newWidth, newHeigth);
                                            gfx.DrawImage(img, xAux, yAux, Convert.ToInt32(sX * zoom / 100d), Convert.ToInt32(sY * zoom / 100d));
                                        }
                                        else
                                        {
                                            gfx.DrawImage(img, xAux, yAux);
                                        }
                                    }
                                    else if (obj.EstiloImagem == "R" || obj.EstiloImagem == "E")
                                    {
                                        // "R"/"E" sizing follows the screen version, with 72
                                        // instead of 96 dpi in view mode.
                                        double ampliarFator = 1 + obj.Ampliacao / 100;
                                        double redFator = 1 - obj.Reducao / 100;
                                        if (this.RequestAmplicaoReducao != null)
                                            RequestAmplicaoReducao.Invoke(obj.Texto, ref ampliarFator, ref redFator);

                                        int sX = Convert.ToInt32((((double)img.PixelWidth / (double)img.HorizontalResolution) * gfx.Graphics.DpiX * ampliarFator * redFator));
                                        int sY = Convert.ToInt32((((double)img.PixelHeight / (double)img.HorizontalResolution) * gfx.Graphics.DpiY * ampliarFator * redFator));
                                        if (modoVisualizar)
                                        {
                                            sX = Convert.ToInt32((((double)img.PixelWidth / (double)img.HorizontalResolution) * 72 * ampliarFator * redFator));
                                            sY = Convert.ToInt32((((double)img.PixelHeight / (double)img.HorizontalResolution) * 72 * ampliarFator * redFator));
                                        }
                                        if (obj.EstiloImagem == "E" && img.HorizontalResolution == 96)
                                        {
                                            sX = sX / 2;
                                            sY = sY / 2;
                                        }
                                        // Zoom is applied only when the underlying device reports
                                        // 96 dpi or view mode is on.
                                        if (gfx.Graphics.DpiX == 96 || modoVisualizar)
                                        {
                                            xAux = obj.X + Convert.ToInt32((width - Convert.ToInt32(sX * zoom / 100)) / 2);
                                            yAux = obj.Y + Convert.ToInt32((heigth - Convert.ToInt32(sY * zoom / 100)) / 2);
                                            if (!obj.Texto.ToLower().Contains(".png"))
                                                gfx.DrawRectangle(PdfSharp.Drawing.XBrushes.White, xAux, yAux, Convert.ToInt32(sX * zoom / 100), Convert.ToInt32(sY * zoom / 100));
                                            gfx.DrawImage(img, xAux, yAux, Convert.ToInt32(sX * zoom / 100), Convert.ToInt32(sY * zoom / 100));
                                        }
                                        else
                                        {
                                            xAux = obj.X + Convert.ToInt32((width - sX) / 2);
                                            yAux = obj.Y + Convert.ToInt32((heigth - sY) / 2);
                                            if (!obj.Texto.ToLower().Contains(".png"))
                                                gfx.DrawRectangle(PdfSharp.Drawing.XBrushes.White, xAux, yAux, sX, sY);
                                            gfx.DrawImage(img, xAux, yAux, sX, sY);
                                        }
                                    }
                                    else if (obj.EstiloImagem == "P")
                                    {
                                        // "P" stretches the image over the whole box.
                                        if (!obj.Texto.ToLower().Contains(".png"))
                                            gfx.DrawRectangle(PdfSharp.Drawing.XBrushes.White, xAux, yAux, newWidth, newHeigth);
                                        gfx.DrawImage(img, obj.X, obj.Y, obj.X2 - obj.X, obj.Y2 - obj.Y);
                                    }
                                    else
                                    {
                                        // Default fit branch. It also records the fitted size used
                                        // for wildcard tiling.
                                        ultimaAlt = newHeigth;
                                        ultimaLarg = newWidth;
                                        gfx.DrawString(" ", new XFont("Arial", 8.25), new SolidBrush(Color.White), new PointF());
                                        if (obj.Cortar)
                                        {
                                            // The crop source is converted from points back to
                                            // image pixels by resolution/96 and zoom, and drawn in
                                            // point units.
                                            float razao = (float)(img.HorizontalResolution / 96d);
                                            var srcR = new RectangleF((float)(obj.CorteX - obj.X) * razao * 100 / zoom, (float)(obj.CorteY - obj.Y) * razao * 100 / zoom, (float)(obj.CorteX2 - obj.CorteX) * razao * 100 / zoom, (float)(obj.CorteY2 - obj.CorteY) * razao * 100 / zoom);
                                            var destR = new RectangleF(obj.CorteX, obj.CorteY, obj.CorteX2 - obj.CorteX, obj.CorteY2 - obj.CorteY);
                                            gfx.DrawImage(img, destR, srcR, XGraphicsUnit.Point);
                                        }
                                        else
                                        {
                                            if (!obj.Texto.ToLower().Contains(".png"))
                                                gfx.DrawRectangle(PdfSharp.Drawing.XBrushes.White, xAux, yAux, newWidth, newHeigth);
                                            // Horizontal mirroring draws a flipped copy, so the
                                            // source image is left as loaded.
                                            if (obj.EspelharHorizontal)
                                            {
                                                Image desenho = new Bitmap(originalImage);
                                                desenho.RotateFlip(RotateFlipType.RotateNoneFlipX);
                                                gfx.DrawImage(XImage.FromGdiPlusImage(desenho), xAux, yAux, (int)newWidth, (int)newHeigth);
                                            }
                                            else
                                                gfx.DrawImage(img, xAux, yAux, (int)newWidth, (int)newHeigth);
                                        }
                                    }
                                    stm.Dispose();
                                    originalImage.Dispose();
                                    img.Dispose();
                                }
                            }
                        }
                    }
                }
                if (obj.Tipo == TipoDesenho.xis)
                {
                    gfx.DrawLine(cPen, obj.X, obj.Y, obj.X2, obj.Y2);
                    gfx.DrawLine(cPen, obj.X2, obj.Y, obj.X, obj.Y2);
                }
                if (obj.Tipo == TipoDesenho.bezier && obj.Pontos != null)
                {
                    gfx.DrawBeziers(cPen, obj.Pontos.ToArray());
                }
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
        }

        public void BeginBox(XGraphics gfx, int number, string title)
        {
        }

        public void EndBox(XGraphics gfx)
        {
            // End the graphical container.
            gfx.Restore(state);
        }

        /// <summary>
        /// Sets the folder for "[avulsas]" and loads the two side files kept there.
        /// FatoresCalc.json feeds "$." tags and dicom.xml feeds DICOM tags.
        /// </summary>
        public void setPastaAvulsa(string avulsas)
        {
            pastaImagensAvulsas = avulsas;
            // If the JSON file is missing, the JSON object loaded earlier is kept.
            string nomeArq = Path.Combine(avulsas, "FatoresCalc.json");
            this.SetJsonObject(nomeArq);
            try
            {
                if (File.Exists(avulsas + "/dicom.xml"))
                    dicomInfo = Funcoes.CarregarXml<GalteVan.quabetro.DicomInfo>(avulsas + "/dicom.xml");
            }
            catch (Exception exC)
            {
                // A broken dicom.xml is reported in a message box, not logged, and the previous
                // dicomInfo is kept.
                System.Windows.Forms.MessageBox.Show("Erro ao popular dicomxml: " + exC.Message);
            }
        }

        public string getPastaAvulsa()
        {
            return pastaImagensAvulsas;
        }

        /// <summary>
        /// Keeps the caller's dictionary itself, so later changes on either side are shared. The
        /// licence's public properties are added or overwritten as "lic" + property name, so a
        /// property Cidade feeds the "=licCidade" tag.
        /// </summary>
        public void setDicionario(Dictionary<string, string> dic, object licenca)
        {
            dicionario = dic;
            if (licenca != null)
            {
                PropertyInfo[] props = licenca.GetType().GetProperties();
                foreach (PropertyInfo item in props)
                {
                    String n = item.Name;
                    var v = item.GetValue(licenca, null);
                    // Null property values become "", so every "lic" key exists and tags resolve
                    // to blank instead of being left as written.
                    if (v == null)
                        v = "";
                    if (!dic.ContainsKey("lic" + n))
                        dic.Add("lic" + n, v.ToString());
                    else
                        dic["lic" + n] = v.ToString();
                }
                // "Cliente" is the licence's Id. It feeds both the "=Cliente" text tag and the
                // "[cliente]" path tag.
                if (!dic.ContainsKey("Cliente"))
                    dic.Add("Cliente", (licenca as Licenca).Id.ToString() ?? "");
                else
                    dic["Cliente"] = (licenca as Licenca).Id.ToString() ?? "";
            }
        }

        /// <summary>
        /// Loads exact-match phrase translations from lines "original;translation". The old table
        /// is replaced even if the file cannot be read.
        /// </summary>
        public void setTraducaoFrases(string nomeArq)
        {
            traducaoFrases = new Dictionary<string, string>();
            try
            {
                foreach (string trad in File.ReadAllLines(nomeArq))
                {
                    try
                    {
                        string[] sp = trad.Split(';');
                        // Lines without ';' and repeated originals throw and are skipped, so the
                        // first translation of a phrase wins.
                        traducaoFrases.Add(sp[0], sp[1]);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public void setDataSet(DataSet ds)
        {
            dataset = ds;
        }

        public void setObjeto(object obj)
        {
            qualquerCoisa = obj;
        }

        public object getObjeto()
        {
            return qualquerCoisa;
        }

        /// <summary>
        /// Throws if the key already exists or no dictionary has been set.
        /// </summary>
        public void AddDicionario(string chave, string valor)
        {
            dicionario.Add(chave, valor);
        }

        public void RemoveDicionario(string chave)
        {
            dicionario.Remove(chave);
        }

        private JObject jsonObject;

        /// <summary>
        /// Loads a JSON object for "$." tags. A missing file returns early and keeps the earlier
        /// object. Parse errors are logged.
        /// </summary>
        public void SetJsonObject(string file)
        {
            try
            {
                if (!File.Exists(file))
                    return;
                using (var reader = File.OpenText(file))
                {
                    // The cast needs the file's root to be a JSON object. A root array throws and
                    // is logged.
                    jsonObject = (JObject)Newtonsoft.Json.Linq.JObject.ReadFrom(new JsonTextReader(reader));
                }
            }
            catch (Exception ex)
            {
                ArqLog.GeraLog(ex);
            }
        }

        public static void ExportaPDFImagem(
            string arquivoPDF,
            string arquivoImagem,
            int paginaIni,
            int paginaFim,
            int Altura,
            int Largura)
        {
        }

        /// <summary>
        /// Saves the collected "DX=" drawings as a report at 320 dpi under the given name. Nothing
        /// is written when none were collected.
        /// </summary>
        public void gravarVetores(string nomeArq)
        {
            if (paraGravar.Count > 0)
            {
                ZALLELOR.RelatorioCDTPST relat = new ZALLELOR.RelatorioCDTPST();
                RelatorioTORTEZA rel = new RelatorioTORTEZA();
                rel.Resolucao = 320;
                rel.Desenhos = paraGravar;
                rel._NomeArquivo = nomeArq;
                relat.Salvar(rel);
            }
        }

        /// <summary>
        /// Accepts anything Convert.ToInt32 can convert, such as a boxed number or a numeric
        /// string.
        /// </summary>
        public Point getPontoXY(object ponto)
        {
            return this.getPontoXY(Convert.ToInt32(ponto));
        }

        /// <summary>
        /// Numbers 200 and up are calculated by PontosCalculadosBLL, which is created on first use
        /// from pc.xml in the data folder and given this instance. Smaller numbers come from a
        /// marked drawing.
        /// </summary>
        public Point getPontoXY(int ponto)
        {
            if (ponto >= 200)
            {
                if (this.pontosCalculadosBLL == null)
                {
                    this.pontosCalculadosBLL = new PontosCalculadosBLL(Configuracoes.ativo.CaminhoDados + "/pc.xml");
                    this.pontosCalculadosBLL.setGraficos(this);
                }
                return this.pontosCalculadosBLL.CalculaPonto(ponto);
            }
            // The number is formatted with two digits, 5 becoming "05", and matched as a Tag
            // prefix, so "05" also matches "051". With no match the result is (0,0).
            var g = this.getPonto(ponto.ToString("00"));
            if (g == null)
                return new Point(0, 0);
            else
                return new Point(g.X, g.Y);
        }

        // retorna primeiro marcador
        public Desenho getPonto(String key)
        {
            // Checks drawings in list order. Each drawing it reaches must have a non-null Tag, or
            // StartsWith throws.
            return Item.Where(p => p.Tag.StartsWith(key)).FirstOrDefault();
        }

        /// <summary>
        /// Pass 1 to return to millimetres from image DPI. Any other value divides pixel lengths
        /// directly.
        /// </summary>
        public void setCalibragem(double calibragem)
        {
            dCalibragem = calibragem;
        }

        /// <summary>
        /// Rebuilds the cache from disk for every image drawing in the list. Flip tracking is not
        /// reset here.
        /// </summary>
        public void carregarTodasAsImagem()
        {
            imagens.Clear();
            foreach (Desenho obj in lista)
            {
                if (obj.Tipo == TipoDesenho.imagem)
                {
                    this.carregarImagem(obj);
                }
            }
        }

        /// <summary>
        /// Loads or generates the image for one drawing and caches a clone under its key. It does
        /// nothing for a drawing whose key is already cached, except barcodes, which are rebuilt on
        /// each call. The local image is always disposed in finally, so the cache keeps only its
        /// own copy.
        /// </summary>
        public void carregarImagem(Desenho obj)
        {
            Image image = null;
            try
            {
                // The key keeps the original spelling of Texto with "[pag]" expanded. The file
                // path comes separately from TraduzTagsImagens.
                var sKey = obj.Texto ?? "";
                sKey = sKey.Replace("[pag]", sufixoPagina);
                var nomeArq = TraduzTagsImagens(obj.Texto);
                if (sKey.ToLower() == "[codigobarra]")
                {
                    Barcode b = new Barcode();
                    b.IncludeLabel = false;
                    b.Alignment = AlignmentPositions.CENTER;
                    b.Width = Math.Abs(obj.X2 - obj.X);
                    b.Height = Math.Abs(obj.Y2 - obj.Y);
                    b.RotateFlipType = RotateFlipType.RotateNoneFlipNone;
                    b.BackColor = System.Drawing.Color.White;
                    b.ForeColor = System.Drawing.Color.Black;
                    // The barcode encodes the dictionary's "Codigo" in Code 39 at the box's size.
                    // A missing key throws and is swallowed, and nothing is cached.
                    image = b.Encode(TYPE.CODE39, dicionario["Codigo"]);
                    if (!imagens.ContainsKey(sKey.ToLower()) && image != null)
                        imagens.Add(sKey.ToLower(), (Image)image.Clone());
                }
                else if ((obj.Texto ?? "") != "" && !imagens.ContainsKey(sKey.ToLower()))
                {
                    // "[sel000]", "[sel001]"… are filled from selecao by index, so the first
                    // selected item fills "[sel000]".
                    for (int i = 0; i < selecao.Count; i++)
                    {
                        nomeArq = nomeArq.Replace("[sel" + i.ToString("000") + "]", selecao[i]);
                    }
                    // The name came lowercased: off Windows a file named with capitals (the exam's "p0.JPG")
                    // is only found by its own spelling.
                    if (!File.Exists(nomeArq) && Directory.Exists(Path.GetDirectoryName(nomeArq)))
                        nomeArq = Directory.GetFiles(Path.GetDirectoryName(nomeArq)).FirstOrDefault(f => string.Equals(Path.GetFileName(f), Path.GetFileName(nomeArq), StringComparison.OrdinalIgnoreCase)) ?? nomeArq;
                    // A missing ftcad "pac.jpg" photo falls back to "ffr.jpg" under the patient
                    // prefix.
                    if (!File.Exists(nomeArq) && (nomeArq.Contains("ftcad") && nomeArq.Contains("pac.jpg")))
                    {
                        nomeArq = TraduzTagsImagens("[paciente]ffr.jpg");
                    }
                    // A file still missing is looked for under the fallback folder, either in
                    // place of the patient prefix or of a literal "[paciente]".
                    if (!File.Exists(nomeArq))
                    {
                        if ((this.caminhoBaseComplemento ?? "") != "")
                        {
                            nomeArq = nomeArq.Replace(this.prefixoImagemAtendimento, this.caminhoBaseComplemento);
                            nomeArq = nomeArq.Replace("[paciente]", this.caminhoBaseComplemento);
                        }
                    }
                    if (File.Exists(nomeArq))
                    {
                        try
                        {
                            // Videos are cached as a blank bitmap the size of the box, so the
                            // frame still draws.
                            if (nomeArq.ToLower().Trim().EndsWith(".avi") || nomeArq.ToLower().Trim().EndsWith(".wmv"))
                            {
                                image = new Bitmap(obj.X2 - obj.X, obj.Y2 - obj.Y);
                            }
                            else if (!imagens.ContainsKey(sKey.ToLower()))
                            {
                                // PDFs show their first-page thumbnail. This extension check is
                                // case-sensitive, unlike the raster checks below.
                                if (nomeArq.EndsWith(".pdf"))
                                    image = Funcoes.GetPdfThumbnail(nomeArq);
                                else
                                {
                                    if (nomeArq.ToLower().EndsWith(".jpg") || nomeArq.ToLower().EndsWith(".png") || nomeArq.ToLower().EndsWith(".bmp") || nomeArq.ToLower().EndsWith(".gif"))
                                    {
                                        byte[] btImg = File.ReadAllBytes(nomeArq);
                                        // Sharpening runs on the encoded file bytes, passed as
                                        // base64, before decoding. It uses the drawing's radius
                                        // and amount.
                                        if (this.AplicarSharpen || (ModoDry && obj.SharpenImpressao))
                                        {
                                            btImg = Convert.FromBase64String(FuncoesGraficas.AplicarSharpen(Convert.ToBase64String(btImg), "", obj.RaioSharpen, obj.QtdSharpen));
                                        }
                                        // Decoding from a memory copy of the bytes leaves the file
                                        // unlocked once this method returns.
                                        using (MemoryStream stmM = new MemoryStream(btImg))
                                        {
                                            using (Image img = Image.FromStream(stmM))
                                            {
                                                // An "E" image with Estilo "X" resizes its model box
                                                // to half the image's pixel size, then clears Estilo
                                                // so this happens only once.
                                                if (obj.EstiloImagem == "E")
                                                    if (obj.Estilo == "X")
                                                    {
                                                        Desenho ori = lista.Where(p => p.Id == obj.Id).FirstOrDefault();
                                                        if (ori != null)
                                                        {
                                                            ori.X2 = ori.X + img.Width / 2;
                                                            ori.Y2 = ori.Y + img.Height / 2;
                                                            ori.Estilo = "";
                                                        }
                                                    }
                                                if (miniaturaPainel)
                                                    image = Funcoes.redimencionarImagem((Image)img.Clone(), new Size(150, 150));
                                                else
                                                    image = (Image)img.Clone();
                                                // In print mode, brightness, contrast and gamma are
                                                // baked into the cached image instead of applied at
                                                // draw time.
                                                if (ModoDry && obj.BrilhoContrasteImpressao)
                                                    image = FuncoesGraficas.BrilhoContraste(image, obj.GetBrilho(), obj.GetContraste(), obj.GetGama());
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Other existing file types are cached as a box-sized
                                        // bitmap with a red "Inserido" label.
                                        image = new Bitmap(obj.X2 - obj.X, obj.Y2 - obj.Y);
                                        Graphics.FromImage(image).DrawString("Inserido", new Font(obj.Fonte, 10.0f), Brushes.Red, new PointF(0, 0));
                                    }
                                }
                            }
                        }
                        catch (Exception er)
                        {
                            ArqLog.GeraLog(er);
                        }
                    }
                    else if (nomeArq.ToLower().Contains("[qr]") && (Configuracoes.ativo.PastaFW ?? "") != "")
                    {
                        // "[qr]" paths with a configured PastaFW folder become a generated QR. The
                        // dictionary's "Codigo" is used for both numbers and the rest of the path
                        // as extra text.
                        int codigoAtendimento = Convert.ToInt32(dicionario["Codigo"]);
                        image = FuncoesGraficas.geraQrServerOdonto(codigoAtendimento, codigoAtendimento, nomeArq.ToLower().Replace("[qr]", ""), (Configuracoes.ativo.PastaFW ?? "") + "");
                    }
                    else if (nomeArq.ToLower().Contains("[qrapp]"))
                    {
                            image = FuncoesGraficas.geraQrAppSO(dicionario["Paciente.ID"]);
                    }
                    else if (nomeArq.ToLower() == "[qrser]")
                    {
                        try
                        {
                            var codClinica = Convert.ToInt32(dicionario["Paciente.ID"]);
                            // "[qrser]" here takes its second number from "SeqAtend". Any
                            // conversion or lookup failure leaves no image.
                            var codAtend = Convert.ToInt32(dicionario["SeqAtend"]);
                            var ss = dicionario["SS"] ?? "";
                            image = FuncoesGraficas.geraQrSerodonto(codClinica, codAtend, ss);
                        }
                        catch (Exception)
                        { }
                    }

                    else
                    {
                        // Anything else not found is cached as a blank 50x50 bitmap. The drawing
                        // and its model entry are marked with Estilo "." so editor mode draws the
                        // red placeholder frame.
                        image = new Bitmap(50, 50);
                        var ori = lista.Where(p => p.Id == obj.Id).FirstOrDefault();
                        if (ori != null)
                        {
                            ori.Estilo = ".";
                            obj.Estilo = ".";
                        }
                    }
                    // A clone is cached, and the local image is disposed below in finally.
                    if (!imagens.ContainsKey(sKey.ToLower()) && image != null)
                        imagens.Add(sKey.ToLower(), (Image)image.Clone());
                }
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                if (image != null)
                {
                    image.Dispose();
                }
            }
        }

        /// <summary>
        /// Rotates the cached image 90° clockwise in place and returns that same instance. It
        /// throws if Texto is null or the image is not cached under its lowercased Texto.
        /// </summary>
        public Image giroHorario(Desenho obj)
        {
            Image img = imagens[obj.Texto.ToLower()];
            img.RotateFlip(RotateFlipType.Rotate90FlipNone);
            return img;
        }

        /// <summary>
        /// Counter-clockwise version: rotates the cached image 270° clockwise in place.
        /// </summary>
        public Image giroAntiHorario(Desenho obj)
        {
            Image img = imagens[obj.Texto.ToLower()];
            img.RotateFlip(RotateFlipType.Rotate270FlipNone);
            return img;
        }

        /// <summary>
        /// Rebuilds the cached image from the original file with the drawing's brightness, contrast
        /// and gamma. Adjustments therefore do not stack on top of earlier ones.
        /// </summary>
        public void BrilhoContraste(Desenho obj)
        {
            var nomeArq = TraduzTagsImagens(obj.Texto);
            if (!File.Exists(nomeArq))
                return;

            using (MemoryStream stmM = new MemoryStream(System.IO.File.ReadAllBytes(nomeArq)))
            {
                using (Image img = Image.FromStream(stmM))
                {
                    // The image being replaced is not disposed here.
                    imagens[obj.Texto.ToLower()] = FuncoesGraficas.BrilhoContraste(img, obj.GetBrilho(), obj.GetContraste(), obj.GetGama());
                }
            }
        }

        #region Importador RTM
        /// <summary>
        /// Converts a legacy RTM report template into a RelatorioTORTEZA. The file is read line by
        /// line. Paper size is in thousandths of a millimetre (210000 becomes 210) and margins in
        /// hundredths. Each recognised component becomes a drawing with an Id counting up from 1.
        /// Reading past the end of the file throws.
        /// </summary>
        public static RelatorioTORTEZA importarFichas(string arquivoRTM, string arquivoRel)
        {
            // File.ReadAllLines with the UTF-7 decoder.
            string[] arquivo = File.ReadAllLines(arquivoRTM, Encoding.UTF7);
            RelatorioTORTEZA mRel = new RelatorioTORTEZA();
            mRel.CorFundo = Color.White.ToArgb();
            bool achouSubRelatorio = false;
            int subXLeft = 0;
            int subYTop = 0;
            bool achouBandaDetalhe = false;
            int subYBandDetalhe = 0;
            int idCount = 1;
            // Properties are matched by line prefix. Component blocks are consumed up to their
            // "end" line, and i jumps past them.
            for (int i = 0; i < arquivo.Length; i++)
            {
                string temp = arquivo[i].Trim();
                if (temp.StartsWith("PrinterSetup.mmPaperWidth = "))
                {
                    // Paper sizes are in thousandths of a millimetre: 210000 becomes 210.
                    mRel.Largura = int.Parse(temp.Split('=')[1]) / 1000;
                }
                else if (temp.StartsWith("PrinterSetup.mmPaperHeight = "))
                {
                    mRel.Altura = int.Parse(temp.Split('=')[1]) / 1000;
                }
                else if (temp.StartsWith("Template.DatabaseSettings.Name = "))
                {
                    mRel.Nome = ColocaAcentos(temp.Split('=')[1].Trim());
                }
                else if (temp.StartsWith("PrinterSetup.mmMarginBottom = "))
                {
                    // Margins are in hundredths of a millimetre: 1000 becomes 10.
                    mRel.MargemInf = int.Parse(temp.Split('=')[1].Trim()) / 100;
                }
                else if (temp.StartsWith("PrinterSetup.mmMarginLeft = "))
                {
                    mRel.MargemEsq = int.Parse(temp.Split('=')[1].Trim()) / 100;
                }
                else if (temp.StartsWith("PrinterSetup.mmMarginRight = "))
                {
                    mRel.MargemDir = int.Parse(temp.Split('=')[1].Trim()) / 100;
                }
                else if (temp.StartsWith("PrinterSetup.mmMarginTop = "))
                {
                    mRel.MargemSup = int.Parse(temp.Split('=')[1].Trim()) / 100;
                }
                else if (temp.EndsWith("TppHeaderBand"))
                {
                    // The header band's height is read two lines below its header. Every later
                    // component in a detail band is moved down by it.
                    subYBandDetalhe = ConvertMmToPixel(arquivo[i + 2].Split('=')[1].Trim());
                    i = i + 2;
                }
                else if (temp.EndsWith("TppDetailBand"))
                {
                    achouBandaDetalhe = true;
                }
                else if (temp.EndsWith("TppSubReport"))
                {
                    // Inside a subreport, its mmLeft/mmTop are collected up to the child report
                    // line. Components are offset by them until a component's "end" is followed
                    // directly by another "end".
                    achouSubRelatorio = true;
                    int ii = 1;
                    while (!arquivo[i + ii].Trim().EndsWith("TppChildReport"))
                    {
                        string tempSub = ColocaAcentos(arquivo[i + ii].Trim());
                        if (tempSub.StartsWith("mmLeft"))
                        {
                            subXLeft = ConvertMmToPixel(tempSub.Split('=')[1].Trim());
                        }
                        else if (tempSub.StartsWith("mmTop"))
                        {
                            subYTop = ConvertMmToPixel(tempSub.Split('=')[1].Trim());
                        }
                        ii++;
                    }
                    i = i + ii;
                }
                else if (temp.EndsWith("TppDBText") || temp.EndsWith("TppLabel") || temp.EndsWith("TppShape") || temp.EndsWith("TppLine") || temp.EndsWith("TppImage"))
                {
                    // Each label, data field, shape, line or image becomes a drawing. Id and Grupo
                    // share one counter starting at 1.
                    Desenho iObj = new Desenho();
                    iObj.Grupo = idCount.ToString() ?? "";
                    iObj.Id = idCount;
                    idCount++;
                    iObj.Cor = Color.Black.ToArgb();
                    if (temp.EndsWith("TppDBText") || temp.EndsWith("TppLabel"))
                    {
                        iObj.Tipo = TipoDesenho.texto;
                    }
                    if (temp.EndsWith("TppShape"))
                    {
                        iObj.Tipo = TipoDesenho.quadro;
                        iObj.Espessura = 1;
                    }
                    if (temp.EndsWith("TppLine"))
                    {
                        iObj.Tipo = TipoDesenho.linha;
                    }
                    if (temp.EndsWith("TppImage"))
                    {
                        iObj.Tipo = TipoDesenho.imagem;
                        // Imported images default to the logo path. A UserName line below can
                        // replace it with a patient image.
                        iObj.Texto = "[TORTEZA]LogoTORTEZA.png";
                    }
                    int ii = 1;
                    // Reads property lines until the component's "end". A file that ends first
                    // makes the index run past the array and throw.
                    while (arquivo[i + ii].Trim() != "end")
                    {
                        string tempLocal = ColocaAcentos(arquivo[i + ii].Trim());
                        if (tempLocal.StartsWith("Caption"))
                        {
                            iObj.Texto = tempLocal.Substring(tempLocal.IndexOf('=') + 1).Trim().Replace("'", "");
                            if (iObj.Texto == "")
                            {
                                // An empty caption continues over the next two lines. They are
                                // joined, with quotes and the " +" joiners removed, and the two
                                // lines are skipped.
                                iObj.Texto = ColocaAcentos((arquivo[i + ii + 1].Trim() + arquivo[i + ii + 2].Trim()).Replace("'", "").Replace(" +", ""));
                                ii = ii + 2;
                            }
                        }
                        else if (tempLocal.StartsWith("DataField"))
                        {
                            // Known database field names are mapped to the dictionary tags that
                            // TraduzTagDicionario fills, for example "NOME" to "=Nome" and
                            // "CIDADE" to "=licCidade".
                            string tempAchou = tempLocal.Split('=')[1].Trim().Replace("'", "");
                            if (tempAchou == "NOME")
                            {
                                iObj.Texto = "=Nome";
                            }
                            else if (tempAchou == "NOMEINDIC" || tempAchou == "TratamentoIndicacao")
                            {
                                iObj.Texto = "=Indicacao";
                            }
                            else if (tempAchou == "HORAATEND")
                            {
                                iObj.Texto = "=HoraAtend";
                            }
                            else if (tempAchou == "DATAATEND")
                            {
                                // A date field whose display format two lines below contains
                                // "h:nn" is treated as the time, not the date.
                                if (arquivo[i + ii + 2].Contains("h:nn"))
                                    iObj.Texto = "=HoraAtend";
                                else
                                    iObj.Texto = "=DataAtendimento";
                            }
                            else if (tempAchou == "DATANASC")
                            {
                                iObj.Texto = "=DataNasc";
                            }
                            else if (tempAchou == "SEQATEND")
                            {
                                iObj.Texto = "=Codigo";
                            }
                            else if (tempAchou == "SEXO")
                            {
                                iObj.Texto = "=Sexo";
                            }
                            else if (tempAchou.ToLower() == "idade")
                            {
                                iObj.Texto = "=Idade";
                            }
                            else if (tempAchou == "ENDERECO")
                            {
                                iObj.Texto = "=licEndereco";
                            }
                            else if (tempAchou == "BAIRRO")
                            {
                                iObj.Texto = "=licBairro";
                            }
                            else if (tempAchou == "CEP")
                            {
                                iObj.Texto = "=licCep";
                            }
                            else if (tempAchou == "CIDADE")
                            {
                                iObj.Texto = "=licCidade";
                            }
                            else if (tempAchou == "UF")
                            {
                                iObj.Texto = "=licEstado";
                            }
                            else if (tempAchou == "FONE")
                            {
                                iObj.Texto = "=licTelefone";
                            }
                            else if (tempAchou == "NOMECONV")
                            {
                                iObj.Texto = "=convenio";
                            }
                            else if (tempAchou == "QTDSERVICOS")
                            {
                                iObj.Texto = "=qtd";
                            }
                            else if (tempAchou == "NOMESERV")
                            {
                                iObj.Texto = "=servico";
                            }
                            else if (tempAchou == "INICIAISNOME")
                            {
                                iObj.Texto = "=Iniciais";
                            }
                            else if (tempAchou == "PREVISAOENTREGA")
                            {
                                iObj.Texto = "=PrevEntrega";
                            }
                            else
                            {
                                // Unknown fields keep their own name as a tag.
                                iObj.Texto = "=" + tempAchou;
                            }
                        }
                        else if (tempLocal.StartsWith("Font.Name"))
                        {
                            iObj.Fonte = tempLocal.Split('=')[1].Trim().Replace("'", "");
                        }
                        else if (tempLocal.StartsWith("Font.Size"))
                        {
                            iObj.TamanhoFonte = float.Parse(tempLocal.Split('=')[1].Trim());
                        }
                        else if (tempLocal.StartsWith("Font.Style"))
                        {
                            // "Font.Style = []" is exactly 15 characters, so an empty style list
                            // is skipped. Longer lines set bold, italic or underline from the fs
                            // names.
                            if (tempLocal.Length > 15)
                            {
                                string[] opcional = tempLocal.Split('=')[1].Trim().Replace("[", "").Replace("]", "").Split(',');
                                foreach (var item in opcional)
                                {
                                    if (item == "fsBold")
                                        iObj.Negrito = true;
                                    else if (item == "fsItalic")
                                        iObj.Italico = true;
                                    else if (item == "fsUnderlined")
                                        iObj.Sublinhado = true;
                                }
                            }
                        }
                        else if (tempLocal.StartsWith("Weight"))
                        {
                            // Line weight is read with invariant culture and rounded to whole
                            // pixels.
                            iObj.Espessura = Convert.ToInt32(double.Parse(tempLocal.Split('=')[1].Trim(), CultureInfo.InvariantCulture));
                        }
                        else if (tempLocal.StartsWith("mmLeft"))
                        {
                            // Position and size are read separately. Width and height are turned
                            // into X2/Y2 after the block.
                            iObj.X = ConvertMmToPixel(tempLocal.Split('=')[1].Trim());
                        }
                        else if (tempLocal.StartsWith("mmTop"))
                        {
                            iObj.Y = ConvertMmToPixel(tempLocal.Split('=')[1].Trim());
                        }
                        else if (tempLocal.StartsWith("mmWidth"))
                        {
                            iObj.X2 = ConvertMmToPixel(tempLocal.Split('=')[1].Trim());
                        }
                        else if (tempLocal.StartsWith("mmHeight"))
                        {
                            iObj.Y2 = ConvertMmToPixel(tempLocal.Split('=')[1].Trim());
                        }
                        else if (tempLocal.StartsWith("UserName") && iObj.Tipo == TipoDesenho.imagem && !tempLocal.ToLower().Contains("logo"))
                        {
                            // A non-logo image's UserName becomes "[Paciente]<name>.jpg", with
                            // "001", "002" and quotes removed.
                            iObj.Texto = "[Paciente]" + tempLocal.Split('=')[1].Trim().Replace("001", "").Replace("002", "").Replace("'", "") + ".jpg";
                        }
                        ii++;
                    }
                    // Subreport and header-band offsets are added before X2/Y2 are computed, so
                    // the whole box moves together.
                    if (achouSubRelatorio)
                    {
                        iObj.X = iObj.X + subXLeft;
                        iObj.Y = iObj.Y + subYTop;
                    }
                    if (achouBandaDetalhe)
                    {
                        iObj.Y = iObj.Y + subYBandDetalhe;
                    }
                    // A second "end" right after this component closes the enclosing subreport, so
                    // later components are no longer offset.
                    if (arquivo[i + ii + 1].Trim() == "end")
                    {
                        achouSubRelatorio = false;
                    }
                    // Width and height become corner coordinates: X2 = X + width.
                    iObj.X2 = iObj.X2 + iObj.X;
                    iObj.Y2 = iObj.Y2 + iObj.Y;
                    if (temp.EndsWith("TppLine"))
                    {
                        // Lines are made horizontal at their top edge.
                        iObj.Y2 = iObj.Y;
                    }
                    mRel.Desenhos.Add(iObj);
                    // Skips the lines already read, so the loop resumes after this component's
                    // "end".
                    i = i + ii;
                }
            }
            mRel._NomeArquivo = arquivoRel;
            return mRel;
        }

        /// <summary>
        /// Replaces "#NNN" character codes in template text with the characters listed below, then
        /// strips one pair of surrounding ´ quotes.
        /// </summary>
        public static string ColocaAcentos(string entrada)
        {
            Dictionary<string, string> conversoes = new Dictionary<string, string>();
            conversoes.Add("#231", "ç"); //Ç
            conversoes.Add("#227", "ã");
            conversoes.Add("#234", "ê");
            conversoes.Add("#233", "é");
            conversoes.Add("#225", "á");
            conversoes.Add("#186", "º");
            conversoes.Add("#13", "\r");
            conversoes.Add("#10", "\n");

            conversoes.Add("#193", "Á");
            conversoes.Add("#201", "É");
            conversoes.Add("#205", "Í");
            conversoes.Add("#211", "Ó");
            conversoes.Add("#218", "Ú");

            conversoes.Add("#195", "Ã");
            conversoes.Add("#213", "Õ");

            conversoes.Add("#194", "Â");
            conversoes.Add("#202", "Ê");
            conversoes.Add("#206", "Î");
            conversoes.Add("#212", "Ô");
            conversoes.Add("#219", "Û");

            conversoes.Add("#192", "À");
            conversoes.Add("#200", "È");
            conversoes.Add("#204", "Ì");
            conversoes.Add("#210", "Ò");
            conversoes.Add("#217", "Ù");
            conversoes.Add("#199", "Ç");//Ç

            // Codes are replaced by plain string replacement in dictionary order.
            foreach (string vr in conversoes.Keys)
            {
                entrada = entrada.Replace(vr, conversoes[vr]);
            }
            if (entrada.StartsWith("´") && entrada.EndsWith("´"))
            {
                entrada = entrada.Substring(1, entrada.Length - 2);
            }
            return entrada;
        }

        public static int ConvertMmToPixel(string entrada)
        {
            // The value is in thousandths of a millimetre, converted at 96 px per inch and then
            // integer-divided by 1000: "25400" gives 96000, then 96. Results below 1 px become 0.
            return Convert.ToInt32((double.Parse(entrada) * 96D / 25.4)) / 1000;
        }

        
        #endregion

        #region Internos

        /// <summary>
        /// Counts page images for the first drawing whose Texto contains "[pag]". It checks "pg1"
        /// to "pg19" and returns one more than the number found in a row. With no such drawing, or
        /// if all 19 exist, it returns 0.
        /// </summary>
        public int getPaginas()
        {
            int retorno = 0;
            foreach (var item in Item)
            {
                try
                {
                    // A drawing with null Texto throws here. The catch skips it and moves on to
                    // the next drawing.
                    if (item.Texto.ToLower().Contains("[pag]"))
                    {
                        for (int i = 1; i < 20; i++)
                        {
                            // The path is lowercased and only "[avulsas]" and "[pag]" are
                            // expanded. Other tags stay in it, so such paths are not found.
                            if (!System.IO.File.Exists(item.Texto.ToLower().Replace("[avulsas]", this.getPastaAvulsa()).Replace("[pag]", "pg" + i.ToString())))
                                return retorno + 1;
                            retorno++;
                        }
                    }
                }
                catch (Exception)
                {
                    
                }
            }
            return 0;
        }

        #endregion

        /// <summary>
        /// Created on first use by getPontoXY for point numbers of 200 and up, then reused.
        /// </summary>
        private PontosCalculadosBLL pontosCalculadosBLL = null;
    }
}
