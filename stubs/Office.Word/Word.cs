// Stands for Microsoft Word's automation interface (Microsoft.Office.Interop.Word). Word is a host program that
// is not here: this plain stand-in keeps the documents and templates it is asked to open in memory, does what
// is asked of them there (texts, AutoText/building-block entries) and records every call in Application.Registro.
// What it saves: a document as its text (SaveAs .doc) or as a PDF of its text and pictures (PDF format or
// ExportAsFixedFormat); a template's AutoText/building-block entries in "<template>.autotexto" beside it
// ("name<TAB>text" lines), read back when the template is opened again.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    public enum WdBuildingBlockTypes { wdTypeAutoText = 9 }
    public enum WdDocPartInsertOptions { wdInsertContent = 0, wdInsertParagraph = 1, wdInsertPage = 2 }
    public enum WdSaveFormat { wdFormatDocument = 0, wdFormatPDF = 17 }
    public enum WdSaveOptions { wdDoNotSaveChanges = 0, wdSaveChanges = -1, wdPromptToSaveChanges = -2 }
    public enum WdExportFormat { wdExportFormatPDF = 17, wdExportFormatXPS = 18 }
    public enum WdExportOptimizeFor { wdExportOptimizeForPrint = 0, wdExportOptimizeForOnScreen = 1 }
    public enum WdExportRange { wdExportAllDocument = 0, wdExportSelection = 1, wdExportCurrentPage = 2, wdExportFromTo = 3 }
    public enum WdExportItem { wdExportDocumentContent = 0, wdExportDocumentWithMarkup = 7 }
    public enum WdExportCreateBookmarks { wdExportCreateNoBookmarks = 0, wdExportCreateHeadingBookmarks = 1, wdExportCreateWordBookmarks = 2 }

    public interface _Application
    {
        Documents Documents { get; }
        Document ActiveDocument { get; }
        Selection Selection { get; }
        Application Application { get; }
        bool Visible { get; set; }
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
        void Quit(object SaveChanges, object OriginalFormat, object RouteDocument);
        string Caption { get; set; }
    }

    [ComImport, Guid("00020970-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
    public interface Application : _Application { }

    public class ApplicationClass : Application
    {
        /// <summary>Every call made on any Word stand-in, in order.</summary>
        public static readonly List<string> Registro = new List<string>();
        internal static void Anota(string s) { lock (Registro) Registro.Add(s); }

        readonly DocumentsStandIn documentos;
        public ApplicationClass() { documentos = new DocumentsStandIn(this); Anota("Application"); }
        public Documents Documents { get { return documentos; } }
        public Document ActiveDocument { get { return documentos.Ativo; } }
        public Selection Selection { get { return (documentos.Ativo as DocumentStandIn)?.Selecao; } }
        public Application Application { get { return this; } }
        public bool Visible { get; set; }
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { Anota("Quit"); }
        public void Quit(object SaveChanges, object OriginalFormat, object RouteDocument) { Anota("Quit"); }
        public string Caption { get; set; } = "Microsoft Word";
    }

    public interface Documents : IEnumerable
    {
        int Count { get; }
        Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform);
        Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible);
    }

    class DocumentsStandIn : Documents
    {
        readonly List<Document> lista = new List<Document>();
        internal Document Ativo { get { return lista.LastOrDefault(); } }
        internal DocumentsStandIn(Application app) { }
        public int Count { get { return lista.Count; } }
        public IEnumerator GetEnumerator() { return lista.GetEnumerator(); }
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            ApplicationClass.Anota("Open " + FileName);
            Document d = new DocumentStandIn(FileName as string);
            string ext = System.IO.Path.GetExtension(FileName as string ?? "").ToLowerInvariant();
            if ((ext == ".doc" || ext == ".docx") && System.IO.File.Exists((string)FileName))
                d.Content.Text = System.IO.File.ReadAllText((string)FileName);
            lista.Add(d);
            return d;
        }
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            ApplicationClass.Anota("Add " + Template);
            Document d = new DocumentStandIn(Template as string);
            ((DocumentStandIn)d).FullName = "Documento" + (lista.Count + 1);
            lista.Add(d);
            return d;
        }
    }

    public interface _Document
    {
        string FullName { get; }
        Characters Characters { get; }
        Template get_AttachedTemplate();
        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
        void Close(object SaveChanges, object OriginalFormat, object RouteDocument);
        Range Content { get; }
        InlineShapes InlineShapes { get; }
        Window ActiveWindow { get; }
        void SaveAs(object FileName, object FileFormat, params object[] Outros);
        void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport, WdExportOptimizeFor OptimizeFor,
            WdExportRange Range, int From, int To, WdExportItem Item, bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks,
            bool DocStructureTags, bool BitmapMissingFonts, bool UseISO19005_1, object FixedFormatExtClassPtr);
    }

    public interface Document : _Document { }

    class DocumentStandIn : Document
    {
        readonly Template modelo;
        internal readonly Selection Selecao;
        readonly InlineShapesStandIn figuras = new InlineShapesStandIn();
        internal DocumentStandIn(string arquivo)
        {
            FullName = arquivo;
            modelo = new TemplateStandIn(arquivo);
            Selecao = new SelectionStandIn(Content);
        }
        public string FullName { get; internal set; }
        public Range Content { get; } = new RangeStandIn();
        public InlineShapes InlineShapes { get { return figuras; } }
        public Window ActiveWindow { get { return new WindowStandIn { Caption = System.IO.Path.GetFileName(FullName) + " - Microsoft Word" }; } }
        public void Close(object SaveChanges, object OriginalFormat, object RouteDocument) { ApplicationClass.Anota("Close " + FullName + " " + SaveChanges); }
        public void SaveAs(object FileName, object FileFormat, params object[] Outros)
        {
            ApplicationClass.Anota("SaveAs " + FileName + " " + FileFormat);
            if (FileFormat is WdSaveFormat f && f == WdSaveFormat.wdFormatPDF) Pdf((string)FileName);
            else System.IO.File.WriteAllText((string)FileName, Content.Text);
            FullName = (string)FileName;
        }
        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport, WdExportOptimizeFor OptimizeFor,
            WdExportRange Range, int From, int To, WdExportItem Item, bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks,
            bool DocStructureTags, bool BitmapMissingFonts, bool UseISO19005_1, object FixedFormatExtClassPtr)
        {
            ApplicationClass.Anota("ExportAsFixedFormat " + OutputFileName);
            Pdf(OutputFileName);
        }
        /// <summary>A PDF of the pictures, then the text, one A4 page (what Word's export of this document would hold).</summary>
        void Pdf(string arquivo)
        {
            var pdf = new PdfSharp.Pdf.PdfDocument();
            var pagina = pdf.AddPage();
            using (var g = PdfSharp.Drawing.XGraphics.FromPdfPage(pagina))
            {
                double y = 40;
                foreach (string f in figuras.Arquivos)
                    using (var bmp = new System.Drawing.Bitmap(f)) using (var img = PdfSharp.Drawing.XImage.FromGdiPlusImage(bmp)) { g.DrawImage(img, 40, y, 160, 160.0 * img.PixelHeight / img.PixelWidth); y += 170.0 * img.PixelHeight / img.PixelWidth; }
                var fonte = new PdfSharp.Drawing.XFont("Arial", 10);
                foreach (string linha in Content.Text.Replace("\r\n", "\r").Split('\r', '\n'))
                { g.DrawString(linha, fonte, PdfSharp.Drawing.XBrushes.Black, new System.Drawing.PointF(40, (float)(y += 14))); }
            }
            pdf.Save(arquivo);
        }
        public Characters Characters { get { return new CharactersStandIn(Selecao.Range); } }
        public Template get_AttachedTemplate() { return modelo; }
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { ApplicationClass.Anota("Close " + FullName); }
    }

    public interface Template
    {
        AutoTextEntries AutoTextEntries { get; }
        BuildingBlockEntries BuildingBlockEntries { get; }
        void Save();
    }

    class TemplateStandIn : Template
    {
        readonly string arquivo;
        readonly AutoTextStandIn entradas = new AutoTextStandIn();
        readonly BuildingBlocksStandIn blocos = new BuildingBlocksStandIn();
        internal TemplateStandIn(string arquivo)
        {
            this.arquivo = arquivo;
            if (arquivo != null && System.IO.File.Exists(arquivo + ".autotexto"))
                foreach (string l in System.IO.File.ReadAllLines(arquivo + ".autotexto"))
                    if (l.Contains("\t")) entradas.Lista.Add(new EntradaStandIn { Name = l.Substring(0, l.IndexOf('\t')), Value = l.Substring(l.IndexOf('\t') + 1).Replace("\\r", "\r") });
        }
        public AutoTextEntries AutoTextEntries { get { return entradas; } }
        public BuildingBlockEntries BuildingBlockEntries { get { return blocos; } }
        public void Save()
        {
            ApplicationClass.Anota("Save " + arquivo + " (" + blocos.Count + " building blocks)");
            System.IO.File.WriteAllLines(arquivo + ".autotexto", entradas.Lista.Concat(blocos.Lista.Select(b => new EntradaStandIn { Name = b.Name, Value = b.Value }))
                .GroupBy(e => e.Name).Select(g => g.Last().Name + "\t" + g.Last().Value.Replace("\r", "\\r")));
        }
    }
    class EntradaStandIn : AutoTextEntry { public string Name { get; set; } public string Value { get; set; } }

    public interface AutoTextEntries : IEnumerable { int Count { get; } }
    public interface AutoTextEntry { string Name { get; } string Value { get; } }

    class AutoTextStandIn : AutoTextEntries
    {
        internal readonly List<AutoTextEntry> Lista = new List<AutoTextEntry>();
        public int Count { get { return Lista.Count; } }
        public IEnumerator GetEnumerator() { return Lista.GetEnumerator(); }
    }

    public interface BuildingBlock { string Name { get; } string Value { get; } }
    public interface BuildingBlockEntries
    {
        int Count { get; }
        BuildingBlock Add(string Name, WdBuildingBlockTypes Type, string Category, Range Range, ref object Description, WdDocPartInsertOptions InsertOptions);
    }

    class BuildingBlocksStandIn : BuildingBlockEntries
    {
        class Bloco : BuildingBlock { public string Name { get; set; } public string Value { get; set; } }
        internal readonly List<BuildingBlock> Lista = new List<BuildingBlock>();
        public int Count { get { return Lista.Count; } }
        public BuildingBlock Add(string Name, WdBuildingBlockTypes Type, string Category, Range Range, ref object Description, WdDocPartInsertOptions InsertOptions)
        {
            ApplicationClass.Anota("BuildingBlock " + Name);
            Bloco b = new Bloco { Name = Name, Value = Range.Text };
            Lista.Add(b);
            return b;
        }
    }

    public interface Range { string Text { get; set; } void Select(); void InsertAfter(string Text); }
    public interface Selection { Range Range { get; } void TypeText(string Text); }
    public interface InlineShape { }
    public interface InlineShapes { int Count { get; } InlineShape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Range); }
    class InlineShapesStandIn : InlineShapes, InlineShape
    {
        internal readonly List<string> Arquivos = new List<string>();
        public int Count { get { return Arquivos.Count; } }
        public InlineShape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Range)
        { ApplicationClass.Anota("AddPicture " + FileName); Arquivos.Add(FileName); return this; }
    }
    class WindowStandIn : Window { public string Caption { get; set; } }
    public interface Characters { Range Last { get; } }
    public interface Window { string Caption { get; set; } }

    class RangeStandIn : Range { public string Text { get; set; } = ""; public void Select() { } public void InsertAfter(string Text) { this.Text += Text; } }
    class SelectionStandIn : Selection
    {
        readonly Range documento;
        internal SelectionStandIn(Range documento) { this.documento = documento; }
        public Range Range { get; } = new RangeStandIn();
        public void TypeText(string Text) { ApplicationClass.Anota("TypeText " + Text); documento.InsertAfter(Text); }
    }
    class CharactersStandIn : Characters { readonly Range r; internal CharactersStandIn(Range r) { this.r = r; } public Range Last { get { return r; } } }
}
