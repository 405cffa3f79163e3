// Stands for Microsoft Word's automation interface (Microsoft.Office.Interop.Word). Word is a host program that
// is not here: this plain stand-in keeps the documents and templates it is asked to open in memory, does what
// is asked of them there (texts, AutoText/building-block entries) and records every call in Application.Registro.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    public enum WdBuildingBlockTypes { wdTypeAutoText = 9 }
    public enum WdDocPartInsertOptions { wdInsertContent = 0, wdInsertParagraph = 1, wdInsertPage = 2 }

    public interface _Application
    {
        Documents Documents { get; }
        Document ActiveDocument { get; }
        Selection Selection { get; }
        Application Application { get; }
        bool Visible { get; set; }
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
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
    }

    public interface Documents : IEnumerable
    {
        int Count { get; }
        Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform);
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
    }

    public interface Document : _Document { }

    class DocumentStandIn : Document
    {
        readonly Template modelo;
        internal readonly Selection Selecao;
        internal DocumentStandIn(string arquivo)
        {
            FullName = arquivo;
            modelo = new TemplateStandIn(arquivo);
            Selecao = new SelectionStandIn();
        }
        public string FullName { get; private set; }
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
        internal TemplateStandIn(string arquivo) { this.arquivo = arquivo; }
        public AutoTextEntries AutoTextEntries { get { return entradas; } }
        public BuildingBlockEntries BuildingBlockEntries { get { return blocos; } }
        public void Save() { ApplicationClass.Anota("Save " + arquivo + " (" + blocos.Count + " building blocks)"); }
    }

    public interface AutoTextEntries : IEnumerable { int Count { get; } }
    public interface AutoTextEntry { string Name { get; } string Value { get; } }

    class AutoTextStandIn : AutoTextEntries
    {
        readonly List<AutoTextEntry> lista = new List<AutoTextEntry>();
        public int Count { get { return lista.Count; } }
        public IEnumerator GetEnumerator() { return lista.GetEnumerator(); }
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
        readonly List<BuildingBlock> lista = new List<BuildingBlock>();
        public int Count { get { return lista.Count; } }
        public BuildingBlock Add(string Name, WdBuildingBlockTypes Type, string Category, Range Range, ref object Description, WdDocPartInsertOptions InsertOptions)
        {
            ApplicationClass.Anota("BuildingBlock " + Name);
            Bloco b = new Bloco { Name = Name, Value = Range.Text };
            lista.Add(b);
            return b;
        }
    }

    public interface Range { string Text { get; set; } void Select(); }
    public interface Selection { Range Range { get; } }
    public interface Characters { Range Last { get; } }
    public interface Window { string Caption { get; set; } }

    class RangeStandIn : Range { public string Text { get; set; } = ""; public void Select() { } }
    class SelectionStandIn : Selection { public Range Range { get; } = new RangeStandIn(); }
    class CharactersStandIn : Characters { readonly Range r; internal CharactersStandIn(Range r) { this.r = r; } public Range Last { get { return r; } } }
}
