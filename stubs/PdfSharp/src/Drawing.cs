// Stands for PDFsharp (GDI+ build): the PdfSharp.Drawing types Graficos draws PDF pages with, taking
// System.Drawing colours, brushes, pens, points, rectangles and images as that build does, and handing
// the drawing on to the PDFsharp 6.2.4 package.
extern alias PdfCore;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Core = PdfCore::PdfSharp.Drawing;

namespace PdfSharp.Drawing
{
    public enum XGraphicsUnit { Point = 0, Inch = 1, Millimeter = 2, Centimeter = 3, Presentation = 4 }
    public enum XSmoothingMode { Invalid = -1, Default = 0, HighSpeed = 1, HighQuality = 2, None = 3, AntiAlias = 4 }
    public enum XStringAlignment { Near = 0, Center = 1, Far = 2 }
    [Flags]
    public enum XFontStyle { Regular = 0, Bold = 1, Italic = 2, BoldItalic = 3, Underline = 4, Strikeout = 8 }

    public struct XUnit
    {
        public XUnit(double point) { Point = point; }
        public double Point { get; }
        public static XUnit FromMillimeter(double mm) => new XUnit(mm * 72 / 25.4);
    }

    public struct XRect
    {
        public XRect(double x, double y, double width, double height) { X = x; Y = y; Width = width; Height = height; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public static implicit operator XRect(RectangleF r) => new XRect(r.X, r.Y, r.Width, r.Height);
        public static implicit operator XRect(Rectangle r) => new XRect(r.X, r.Y, r.Width, r.Height);
        internal Core.XRect Nucleo => new Core.XRect(X, Y, Width, Height);
    }

    public class XPen
    {
        public XPen(Color color) : this(color, 1) { }
        public XPen(Color color, double width) { Color = color; Width = width; }
        public Color Color { get; set; }
        public double Width { get; set; }
        public static implicit operator XPen(Pen pen) => new XPen(pen.Color, pen.Width);
        internal Core.XPen Nucleo => new Core.XPen(Cor(Color), Width);
        internal static Core.XColor Cor(Color c) => Core.XColor.FromArgb(c.A, c.R, c.G, c.B);
    }

    public abstract class XBrush
    {
        internal abstract Core.XBrush Nucleo { get; }
        public static implicit operator XBrush(Brush brush) => new XSolidBrush(((SolidBrush)brush).Color);
    }

    public class XSolidBrush : XBrush
    {
        public XSolidBrush(Color color) { Color = color; }
        public Color Color { get; set; }
        internal override Core.XBrush Nucleo => new Core.XSolidBrush(XPen.Cor(Color));
    }

    public static class XBrushes
    {
        public static XSolidBrush Black => new XSolidBrush(Color.Black);
        public static XSolidBrush White => new XSolidBrush(Color.White);
    }

    public class XFont
    {
        internal readonly Core.XFont Nucleo;
        public XFont(string familyName, double emSize) : this(familyName, emSize, XFontStyle.Regular) { }
        public XFont(string familyName, double emSize, XFontStyle style)
        {
            Fontes.Instalar();
            Nucleo = new Core.XFont(familyName, emSize, (Core.XFontStyleEx)(int)style);
        }
    }

    public class XStringFormat
    {
        public XStringAlignment Alignment { get; set; }
        internal Core.XStringFormat Nucleo => new Core.XStringFormat { Alignment = (Core.XStringAlignment)(int)Alignment, LineAlignment = Core.XLineAlignment.Near };
    }

    public sealed class XGraphicsState
    {
        internal Core.XGraphicsState Nucleo;
    }

    /// <summary>An image taken from GDI+; its pixels go to the PDF as PNG (JPEG files stay JPEG).</summary>
    public class XImage : IDisposable
    {
        internal Core.XImage Nucleo;
        private byte[] arquivo;
        public int PixelWidth { get; private set; }
        public int PixelHeight { get; private set; }
        public double HorizontalResolution { get; private set; }
        public double VerticalResolution { get; private set; }
        /// <summary>Size in points at the image's own resolution.</summary>
        internal double PontosLargura => PixelWidth * 72 / HorizontalResolution;
        internal double PontosAltura => PixelHeight * 72 / VerticalResolution;

        public static XImage FromGdiPlusImage(Image image)
        {
            var ms = new MemoryStream();
            image.Save(ms, image.RawFormat.Guid == ImageFormat.Jpeg.Guid ? ImageFormat.Jpeg : ImageFormat.Png);
            ms.Position = 0;
            return new XImage
            {
                arquivo = ms.ToArray(),
                Nucleo = Core.XImage.FromStream(ms),
                PixelWidth = image.Width,
                PixelHeight = image.Height,
                HorizontalResolution = image.HorizontalResolution > 0 ? image.HorizontalResolution : 96,
                VerticalResolution = image.VerticalResolution > 0 ? image.VerticalResolution : 96,
            };
        }

        /// <summary>The part of the image inside src (in unit, measured at the image's resolution) as a new image.</summary>
        internal XImage Recorte(XRect src, XGraphicsUnit unit)
        {
            double porUnidade = unit == XGraphicsUnit.Point ? 1 / 72d : unit == XGraphicsUnit.Inch ? 1 : unit == XGraphicsUnit.Millimeter ? 1 / 25.4
                : unit == XGraphicsUnit.Centimeter ? 1 / 2.54 : 1 / 96d;
            double fx = porUnidade * HorizontalResolution, fy = porUnidade * VerticalResolution;
            using (var origem = new Bitmap(new MemoryStream(arquivo)))
            using (var parte = new Bitmap(Math.Max(1, (int)Math.Round(src.Width * fx)), Math.Max(1, (int)Math.Round(src.Height * fy))))
            {
                parte.SetResolution((float)HorizontalResolution, (float)VerticalResolution);
                using (var g = Graphics.FromImage(parte))
                    g.DrawImage(origem, new Rectangle(0, 0, parte.Width, parte.Height),
                        new RectangleF((float)(src.X * fx), (float)(src.Y * fy), parte.Width, parte.Height), GraphicsUnit.Pixel);
                return FromGdiPlusImage(parte);
            }
        }

        public void Dispose() => Nucleo?.Dispose();
    }

    public class XGraphics : IDisposable
    {
        internal readonly Core.XGraphics Nucleo;
        private Bitmap medida;
        private Graphics graphics;

        private XGraphics(Core.XGraphics nucleo) { Nucleo = nucleo; }

        public static XGraphics FromPdfPage(Pdf.PdfPage page) => new XGraphics(Core.XGraphics.FromPdfPage(page.Nucleo));

        /// <summary>The GDI+ measuring context of the page (screen resolution, 96 dpi).</summary>
        public Graphics Graphics
        {
            get
            {
                if (graphics == null)
                {
                    medida = new Bitmap(1, 1);
                    medida.SetResolution(96, 96);
                    graphics = Graphics.FromImage(medida);
                }
                return graphics;
            }
        }

        public XSmoothingMode SmoothingMode
        {
            get => (XSmoothingMode)(int)Nucleo.SmoothingMode;
            set => Nucleo.SmoothingMode = (Core.XSmoothingMode)(int)value;
        }

        public void DrawLine(XPen pen, double x1, double y1, double x2, double y2) => Nucleo.DrawLine(pen.Nucleo, x1, y1, x2, y2);
        public void DrawLines(XPen pen, Point[] points) => Nucleo.DrawLines(pen.Nucleo, Pontos(points));
        public void DrawBeziers(XPen pen, Point[] points) => Nucleo.DrawBeziers(pen.Nucleo, Pontos(points));
        public void DrawRectangle(XPen pen, double x, double y, double width, double height) => Nucleo.DrawRectangle(pen.Nucleo, x, y, width, height);
        public void DrawRectangle(XBrush brush, double x, double y, double width, double height) => Nucleo.DrawRectangle(brush.Nucleo, x, y, width, height);
        public void DrawEllipse(XPen pen, double x, double y, double width, double height) => Nucleo.DrawEllipse(pen.Nucleo, x, y, width, height);
        public void DrawEllipse(XBrush brush, double x, double y, double width, double height) => Nucleo.DrawEllipse(brush.Nucleo, x, y, width, height);
        public void DrawString(string s, XFont font, XBrush brush, PointF point) => Nucleo.DrawString(s, font.Nucleo, brush.Nucleo, point.X, point.Y);
        public void DrawString(string s, XFont font, XBrush brush, XRect layoutRectangle, XStringFormat format) => Nucleo.DrawString(s, font.Nucleo, brush.Nucleo, layoutRectangle.Nucleo, format.Nucleo);
        public void DrawImage(XImage image, double x, double y) => Nucleo.DrawImage(image.Nucleo, x, y, image.PontosLargura, image.PontosAltura);
        public void DrawImage(XImage image, double x, double y, double width, double height) => Nucleo.DrawImage(image.Nucleo, x, y, width, height);
        public void DrawImage(XImage image, XRect destRect, XRect srcRect, XGraphicsUnit srcUnit)
        {
            using (var parte = image.Recorte(srcRect, srcUnit))
                Nucleo.DrawImage(parte.Nucleo, destRect.Nucleo);
        }
        public XGraphicsState Save() => new XGraphicsState { Nucleo = Nucleo.Save() };
        public void Restore(XGraphicsState state) => Nucleo.Restore(state.Nucleo);

        public void Dispose()
        {
            Nucleo.Dispose();
            graphics?.Dispose();
            medida?.Dispose();
        }

        private static Core.XPoint[] Pontos(Point[] pontos) => pontos.Select(p => new Core.XPoint(p.X, p.Y)).ToArray();
    }
}

namespace PdfSharp.Drawing.Layout
{
    public class XTextFormatter
    {
        private readonly Core.Layout.XTextFormatter nucleo;
        public XTextFormatter(XGraphics gfx) { nucleo = new Core.Layout.XTextFormatter(gfx.Nucleo); }

        /// <summary>Wraps the text into the rectangle from its top left corner (the only alignment the formatter takes).</summary>
        public void DrawString(string text, XFont font, XBrush brush, XRect layoutRectangle, XStringFormat format)
            => nucleo.DrawString(text, font.Nucleo, brush.Nucleo, layoutRectangle.Nucleo, format.Nucleo);
    }
}
