// Stands for PDFsharp (GDI+ build): PdfDocument, PdfPage and PageOrientation as Graficos uses them,
// handing on to the PDFsharp 6.2.4 package.
extern alias PdfCore;
using System.IO;
using Core = PdfCore::PdfSharp;

namespace PdfSharp
{
    public enum PageOrientation { Portrait = 0, Landscape = 1 }
}

namespace PdfSharp.Pdf
{
    public class PdfDocumentInformation
    {
        private readonly Core.Pdf.PdfDocumentInformation info;
        internal PdfDocumentInformation(Core.Pdf.PdfDocumentInformation info) { this.info = info; }
        public string Title { get => info.Title; set => info.Title = value; }
        public string Author { get => info.Author; set => info.Author = value; }
        public string Subject { get => info.Subject; set => info.Subject = value; }
        public string Keywords { get => info.Keywords; set => info.Keywords = value; }
    }

    public class PdfDocument
    {
        internal readonly Core.Pdf.PdfDocument Nucleo;
        public PdfDocument() { Drawing.Fontes.Instalar(); Nucleo = new Core.Pdf.PdfDocument(); }
        public PdfDocumentInformation Info => new PdfDocumentInformation(Nucleo.Info);
        public PdfPage AddPage() => new PdfPage(Nucleo.AddPage());
        public void Save(string path) => Nucleo.Save(path);
        public void Save(Stream stream, bool closeStream) => Nucleo.Save(stream, closeStream);
    }

    public class PdfPage
    {
        internal readonly Core.Pdf.PdfPage Nucleo;
        public PdfPage() : this(new Core.Pdf.PdfPage()) { }
        internal PdfPage(Core.Pdf.PdfPage nucleo) { Nucleo = nucleo; }
        public PageOrientation Orientation
        {
            get => (PageOrientation)(int)Nucleo.Orientation;
            set => Nucleo.Orientation = (Core.PageOrientation)(int)value;
        }
        public Drawing.XUnit Width { get => new Drawing.XUnit(Nucleo.Width.Point); set => Nucleo.Width = Core.Drawing.XUnit.FromPoint(value.Point); }
        public Drawing.XUnit Height { get => new Drawing.XUnit(Nucleo.Height.Point); set => Nucleo.Height = Core.Drawing.XUnit.FromPoint(value.Point); }
    }
}
