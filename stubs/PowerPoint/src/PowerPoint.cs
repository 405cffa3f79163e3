// Stands for PowerPoint (a host program reached through Microsoft.Office.Interop.PowerPoint and
// Microsoft.Office.Core): the presentation calls its callers make. Nothing is shown; SaveAs writes a
// zip file holding apresentacao.xml (every slide with its size, background, pictures and text boxes
// as they were asked for) and a copy of each picture under imagens/.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoTrue = -1, msoFalse = 0, msoCTrue = 1, msoTriStateToggle = -3, msoTriStateMixed = -2 }
    public enum MsoTextOrientation { msoTextOrientationHorizontal = 1, msoTextOrientationUpward = 2, msoTextOrientationDownward = 3 }
}

namespace Microsoft.Office.Interop.PowerPoint
{
    using Microsoft.Office.Core;

    public enum PpSlideLayout { ppLayoutTitle = 1, ppLayoutText = 2, ppLayoutBlank = 12 }
    public enum PpSaveAsFileType { ppSaveAsPresentation = 1, ppSaveAsDefault = 11, ppSaveAsOpenXMLPresentation = 24 }
    public enum PpParagraphAlignment { ppAlignLeft = 1, ppAlignCenter = 2, ppAlignRight = 3 }

    public class Application
    {
        public Presentations Presentations { get; } = new Presentations();
        public void Quit() { Presentations.Lista.Clear(); }
    }

    public class Presentations
    {
        internal List<Presentation> Lista = new List<Presentation>();

        public Presentation Add(MsoTriState WithWindow = MsoTriState.msoTrue)
        {
            var p = new Presentation();
            Lista.Add(p);
            return p;
        }

        /// <summary>Opens a .pptx: one blank slide for each ppt/slides/slideN.xml it holds.</summary>
        public Presentation Open(string FileName, MsoTriState ReadOnly = MsoTriState.msoFalse, MsoTriState Untitled = MsoTriState.msoFalse, MsoTriState WithWindow = MsoTriState.msoTrue)
        {
            var p = Add();
            using (var zip = ZipFile.OpenRead(FileName))
            {
                int n = zip.Entries.Count(e => e.FullName.StartsWith("ppt/slides/slide") && e.FullName.EndsWith(".xml"));
                if (n == 0) n = XDocument.Load(zip.GetEntry("apresentacao.xml").Open()).Root.Elements("slide").Count();
                for (int i = 1; i <= n; i++) p.Slides.Add(i, PpSlideLayout.ppLayoutBlank);
            }
            return p;
        }
    }

    public class PageSetup
    {
        public float SlideWidth { get; set; } = 720;
        public float SlideHeight { get; set; } = 540;
    }

    public class Presentation
    {
        public PageSetup PageSetup { get; } = new PageSetup();
        public Slides Slides { get; } = new Slides();
        public string FullName { get; private set; } = "";

        public void SaveAs(string FileName, PpSaveAsFileType FileFormat = PpSaveAsFileType.ppSaveAsDefault, MsoTriState EmbedTrueTypeFonts = MsoTriState.msoFalse)
        {
            if (File.Exists(FileName)) File.Delete(FileName);
            var raiz = new XElement("apresentacao",
                new XAttribute("largura", PageSetup.SlideWidth), new XAttribute("altura", PageSetup.SlideHeight));
            using (var zip = ZipFile.Open(FileName, ZipArchiveMode.Create))
            {
                int img = 0;
                foreach (var s in Slides.Lista)
                {
                    var xs = new XElement("slide", new XAttribute("numero", s.SlideIndex), new XAttribute("layout", s.Layout),
                        new XAttribute("fundoRGB", s.Background.Fill.BackColor.RGB));
                    foreach (var sh in s.Shapes.Lista)
                    {
                        var xe = new XElement(sh.Arquivo != null ? "imagem" : "texto",
                            new XAttribute("x", sh.Left), new XAttribute("y", sh.Top),
                            new XAttribute("largura", sh.Width), new XAttribute("altura", sh.Height));
                        if (sh.Arquivo != null)
                        {
                            string nome = "imagens/" + (++img) + Path.GetExtension(sh.Arquivo);
                            zip.CreateEntryFromFile(sh.Arquivo, nome);
                            var c = sh.PictureFormat;
                            xe.Add(new XAttribute("arquivo", nome), new XAttribute("origem", sh.Arquivo),
                                new XAttribute("corteEsq", c.CropLeft), new XAttribute("corteSup", c.CropTop),
                                new XAttribute("corteDir", c.CropRight), new XAttribute("corteInf", c.CropBottom));
                        }
                        else
                        {
                            var r = sh.TextFrame.TextRange;
                            xe.Add(new XAttribute("fonte", r.Font.Name ?? ""), new XAttribute("tamanho", r.Font.Size),
                                new XAttribute("negrito", r.Font.Bold == MsoTriState.msoTrue), new XAttribute("italico", r.Font.Italic == MsoTriState.msoTrue),
                                new XAttribute("sublinhado", r.Font.Underline == MsoTriState.msoTrue), new XAttribute("corRGB", r.Font.Color.RGB),
                                new XAttribute("alinhamento", r.ParagraphFormat.Alignment), r.Text ?? "");
                        }
                        xs.Add(xe);
                    }
                    raiz.Add(xs);
                }
                using (var w = zip.CreateEntry("apresentacao.xml").Open())
                {
                    new XDocument(raiz).Save(w);
                }
            }
            FullName = FileName;
        }

        public void Close() { }
    }

    public class Slides : IEnumerable<_Slide>
    {
        internal List<_Slide> Lista = new List<_Slide>();

        public int Count => Lista.Count;

        /// <summary>1-based, as in PowerPoint.</summary>
        public _Slide this[int index] => Lista[index - 1];

        public _Slide Add(int Index, PpSlideLayout Layout)
        {
            var s = new _Slide { Layout = Layout };
            Lista.Insert(Index - 1, s);
            for (int i = 0; i < Lista.Count; i++) Lista[i].SlideIndex = i + 1;
            return s;
        }

        public IEnumerator<_Slide> GetEnumerator() => Lista.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => Lista.GetEnumerator();
    }

    public class _Slide
    {
        public int SlideIndex { get; internal set; }
        public PpSlideLayout Layout { get; internal set; }
        public Background Background { get; } = new Background();
        public Shapes Shapes { get; } = new Shapes();
    }

    public class Background { public FillFormat Fill { get; } = new FillFormat(); }
    public class FillFormat { public ColorFormat BackColor { get; } = new ColorFormat(); }
    public class ColorFormat { public int RGB { get; set; } }

    public class Shapes
    {
        internal List<Shape> Lista = new List<Shape>();
        public int Count => Lista.Count;

        public Shape AddPicture(string FileName, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width = -1, float Height = -1)
        {
            if (!File.Exists(FileName)) throw new FileNotFoundException("Imagem não encontrada", FileName);
            var s = new Shape { Arquivo = FileName, Left = Left, Top = Top, Width = Width, Height = Height };
            Lista.Add(s);
            return s;
        }

        public Shape AddTextbox(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height)
        {
            var s = new Shape { Left = Left, Top = Top, Width = Width, Height = Height };
            Lista.Add(s);
            return s;
        }
    }

    public class Shape
    {
        internal string Arquivo;
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public PictureFormat PictureFormat { get; } = new PictureFormat();
        public TextFrame TextFrame { get; } = new TextFrame();
    }

    public class PictureFormat
    {
        public float CropLeft { get; set; }
        public float CropTop { get; set; }
        public float CropRight { get; set; }
        public float CropBottom { get; set; }
    }

    public class TextFrame { public TextRange TextRange { get; } = new TextRange(); }

    public class TextRange
    {
        public string Text { get; set; }
        public Font Font { get; } = new Font();
        public ParagraphFormat ParagraphFormat { get; } = new ParagraphFormat();
    }

    public class Font
    {
        public string Name { get; set; }
        public float Size { get; set; }
        public MsoTriState Bold { get; set; }
        public MsoTriState Italic { get; set; }
        public MsoTriState Underline { get; set; }
        public ColorFormat Color { get; } = new ColorFormat();
    }

    public class ParagraphFormat { public PpParagraphAlignment Alignment { get; set; } = PpParagraphAlignment.ppAlignLeft; }
}
