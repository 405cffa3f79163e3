// Replacement of Telerik UI for WinForms (Telerik.WinControls.UI.Docking: RadDock), written from its callers in 003 and 004.
// A RadDock lays out split containers and tab strips (TabControls); each DockWindow is a TabPage of a strip.
// Windows are shown, activated, hidden, closed and floated (double-click on a tab) and the layout is saved to
// and restored from an XML file.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Telerik.WinControls.UI.Docking
{
    internal enum DockState { Docked, TabbedDocument, Hidden, Floating }
    public enum SplitPanelSizeMode { Auto, Fill }
    public enum DockWindowInsertOrder { Default, InFront }
    public enum DocumentStripButtons { None }

    public class SplitPanelSizeInfo
    {
        public SplitPanelSizeMode SizeMode { get; set; }
        internal Size AbsoluteSize { get; set; }
    }

    public class DocumentManager
    {
        public DockWindowInsertOrder DocumentInsertOrder { get; set; }
    }

    public class DockWindowEventArgs : EventArgs
    {
        public DockWindowEventArgs(DockWindow window) { DockWindow = window; }
        public DockWindow DockWindow { get; }
    }
    public delegate void DockWindowEventHandler(object sender, DockWindowEventArgs e);

    public class FloatingWindowEventArgs : EventArgs
    {
    }
    public delegate void FloatingWindowEventHandler(object sender, FloatingWindowEventArgs e);

    /// <summary>Form holding a floated window; closing it docks the window back.</summary>
    class FloatingWindow : Form
    {
        internal readonly ToolTabStrip Faixa = new ToolTabStrip { Dock = DockStyle.Fill };
        internal FloatingWindow() { Controls.Add(Faixa); FormBorderStyle = FormBorderStyle.SizableToolWindow; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual; }
    }

    /// <summary>A window of the dock: a tab page of a ToolTabStrip or DocumentTabStrip.</summary>
    public class DockWindow : TabPage
    {
        internal DockTabStrip Faixa;
        internal int Posicao;
        internal RadDock Doca;
        internal DockState DockState { get; set; }
        public Size DefaultFloatingSize { get; set; }
        public DocumentStripButtons DocumentButtons { get; set; }

        internal RadDock AcharDoca()
        {
            for (Control c = Parent; c != null; c = c.Parent) if (c is RadDock d) return Doca = d;
            return Doca;
        }
        /// <summary>Shows the window again where it was and activates it.</summary>
        public new void Show() => AcharDoca()?.ActivateWindow(this);
        public new void Hide() => AcharDoca()?.Esconder(this);
        public void Close() => Hide();
        public void EnsureVisible() => Show();
        public bool IsInFloatingMode => DockState == DockState.Floating;
        public new void Select() => Show();
    }
    public class ToolWindow : DockWindow { }
    public class DocumentWindow : DockWindow { public DocumentWindow() { DockState = DockState.TabbedDocument; } }

    /// <summary>A panel of a RadSplitContainer: a tab strip or another container.</summary>
    interface ISplitPanel { SplitPanelSizeInfo SizeInfo { get; } }

    public class DockTabStrip : TabControl, ISplitPanel, ISupportInitialize
    {
        public SplitPanelSizeInfo SizeInfo { get; } = new SplitPanelSizeInfo();
        public RadElement RootElement { get; } = new RadElement();
        RadDock Doca() { for (Control c = Parent; c != null; c = c.Parent) if (c is RadDock d) return d; return (FindForm() as FloatingWindow)?.Tag as RadDock; }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); Parent?.PerformLayout(); }
        protected override void OnControlRemoved(ControlEventArgs e) { base.OnControlRemoved(e); Parent?.PerformLayout(); }
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); if (SelectedTab is DockWindow w && Created) Doca()?.Ativou(w); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); if (SelectedTab is DockWindow w) Doca()?.Ativou(w); }
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (SelectedTab is ToolWindow w) { var d = Doca(); if (w.DockState == DockState.Floating) d?.Encaixar(w); else d?.Flutuar(w, null); }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class ToolTabStrip : DockTabStrip
    {
        public TabStripAlignment TabStripAlignment { get => (TabStripAlignment)Alignment; set => Alignment = (TabAlignment)value; }
    }
    public class DocumentTabStrip : DockTabStrip { }

    /// <summary>Lays its panels side by side (Orientation Vertical) or one above the other; dragging the gap between two resizes them.</summary>
    public class RadSplitContainer : Panel, ISplitPanel, ISupportInitialize
    {
        int arrasto = -1, inicio;
        public SplitPanelSizeInfo SizeInfo { get; } = new SplitPanelSizeInfo();
        public Orientation Orientation { get; set; } = Orientation.Vertical;
        public int SplitterWidth { get; set; } = 4;
        public RadElement RootElement { get; } = new RadElement();

        static bool Ocupado(Control c) => c is DockTabStrip t ? t.TabCount > 0 : c is RadSplitContainer s && s.Paineis().Any();
        internal IEnumerable<Control> Paineis() => Controls.Cast<Control>().Where(c => c is ISplitPanel && Ocupado(c));
        bool Horizontal => Orientation == Orientation.Vertical;
        /// <summary>A panel's size along the row: the size it had when first laid out, or the one dragged or loaded since.</summary>
        int Medida(Control c)
        {
            var info = ((ISplitPanel)c).SizeInfo;
            if (info.AbsoluteSize.IsEmpty) info.AbsoluteSize = c.Size;
            return Horizontal ? info.AbsoluteSize.Width : info.AbsoluteSize.Height;
        }

        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); Parent?.PerformLayout(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); PerformLayout(); }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (!IsHandleCreated) return;
            foreach (Control c in Controls) if (c is ISplitPanel) c.Visible = Ocupado(c);
            var p = Paineis().ToList();
            if (p.Count == 0) return;
            var r = DisplayRectangle;
            int total = Horizontal ? r.Width : r.Height;
            var cheio = p.FirstOrDefault(c => ((ISplitPanel)c).SizeInfo.SizeMode == SplitPanelSizeMode.Fill) ?? p.Last();
            int resto = total - SplitterWidth * (p.Count - 1) - p.Where(c => c != cheio).Sum(Medida);
            int pos = Horizontal ? r.X : r.Y;
            foreach (var c in p)
            {
                int m = c == cheio ? Math.Max(resto, 20) : Medida(c);
                c.Bounds = Horizontal ? new Rectangle(pos, r.Y, m, r.Height) : new Rectangle(r.X, pos, r.Width, m);
                pos += m + SplitterWidth;
                if (c is RadSplitContainer) c.PerformLayout();
            }
        }

        Control PainelAntes(int ponto) => Paineis().LastOrDefault(c => (Horizontal ? c.Right : c.Bottom) <= ponto);
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Cursor = Paineis().Count() > 1 ? (Horizontal ? Cursors.VSplit : Cursors.HSplit) : Cursors.Default;
            if (arrasto < 0 || e.Button != MouseButtons.Left) return;
            var p = Paineis().ToList();
            int ponto = Horizontal ? e.X : e.Y, delta = ponto - inicio;
            var antes = p[arrasto]; var depois = p[arrasto + 1];
            bool cresceAntes = ((ISplitPanel)antes).SizeInfo.SizeMode != SplitPanelSizeMode.Fill;
            var alvo = cresceAntes ? antes : depois;
            int nova = Math.Max(20, Medida(alvo) + (cresceAntes ? delta : -delta));
            ((ISplitPanel)alvo).SizeInfo.AbsoluteSize = Horizontal ? new Size(nova, alvo.Height) : new Size(alvo.Width, nova);
            inicio = ponto;
            PerformLayout();
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var c = PainelAntes(Horizontal ? e.X : e.Y);
            arrasto = c == null ? -1 : Paineis().ToList().IndexOf(c);
            if (arrasto >= Paineis().Count() - 1) arrasto = -1;
            inicio = Horizontal ? e.X : e.Y;
        }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); arrasto = -1; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DocumentContainer : RadSplitContainer
    {
        public DocumentContainer() { SizeInfo.SizeMode = SplitPanelSizeMode.Fill; }
    }

    public class RadDock : RadSplitContainer
    {
        DockWindow ativa;
        bool carregando;
        readonly List<DockWindow> fora = new List<DockWindow>();
        public DocumentContainer MainDocumentContainer { get; set; }
        public DocumentManager DocumentManager { get; } = new DocumentManager();
        public bool IsCleanUpTarget { get; set; }
        public event DockWindowEventHandler ActiveWindowChanged;
        public event DockWindowEventHandler DockStateChanged;
        public event FloatingWindowEventHandler FloatingWindowCreated;

        /// <summary>Every window of the dock: docked, hidden or floating.</summary>
        internal IEnumerable<DockWindow> DockWindows => Janelas(this).Concat(fora).Distinct();
        static IEnumerable<DockWindow> Janelas(Control c) =>
            c.Controls.Cast<Control>().SelectMany(f => f is DockWindow w ? new[] { w } : Janelas(f));

        public T GetWindow<T>(string name) where T : DockWindow => DockWindows.OfType<T>().FirstOrDefault(w => w.Name == name);

        public DockWindow ActiveWindow
        {
            get => ativa;
            set { if (value?.Parent is DockTabStrip) ActivateWindow(value); else ativa = value; }
        }

        /// <summary>Brings a hidden window back to its strip, selects its tab and makes it the active window.</summary>
        public void ActivateWindow(DockWindow w)
        {
            w.Doca = this;
            if (w.DockState == DockState.Hidden && w.Faixa != null)
            {
                w.Faixa.TabPages.Insert(Math.Min(w.Posicao, w.Faixa.TabCount), w);
                // Under Mono a page inserted at the selected index is selected but not shown: it is selected anew below.
                if (w.Faixa.SelectedTab == w) w.Faixa.SelectedIndex = -1;
                fora.Remove(w);
                MudarEstado(w, w is DocumentWindow ? DockState.TabbedDocument : DockState.Docked);
                PerformLayout();
            }
            if (w.Parent is DockTabStrip t) { t.SelectedTab = w; (t.FindForm() as FloatingWindow)?.Activate(); }
            Ativou(w);
        }

        internal void Ativou(DockWindow w)
        {
            if (ativa == w || carregando) return;
            ativa = w;
            ActiveWindowChanged?.Invoke(this, new DockWindowEventArgs(w));
        }

        void MudarEstado(DockWindow w, DockState estado)
        {
            w.DockState = estado;
            if (!carregando) DockStateChanged?.Invoke(this, new DockWindowEventArgs(w));
        }

        /// <summary>Takes a window off its strip, remembering the strip and place it came from.</summary>
        void Tirar(DockWindow w)
        {
            w.Doca = this;
            if (w.Parent is DockTabStrip t && !(t.FindForm() is FloatingWindow))
            {
                w.Faixa = t;
                w.Posicao = t.TabPages.IndexOf(w);
            }
            var form = w.FindForm() as FloatingWindow;
            (w.Parent as TabControl)?.TabPages.Remove(w);
            if (form != null) { form.Tag = null; form.Dispose(); }
            if (!fora.Contains(w)) fora.Add(w);
            if (ativa == w) ativa = null;
            PerformLayout();
        }

        internal void Esconder(DockWindow w)
        {
            if (w.DockState == DockState.Hidden) return;
            Tirar(w);
            MudarEstado(w, DockState.Hidden);
        }

        internal void Flutuar(ToolWindow w, Rectangle? lugar)
        {
            var f = new FloatingWindow { Text = w.Text, Owner = FindForm(), Tag = this };
            FloatingWindowCreated?.Invoke(this, new FloatingWindowEventArgs());
            var tamanho = w.DefaultFloatingSize.IsEmpty ? w.Size : w.DefaultFloatingSize;
            Tirar(w);
            f.Bounds = lugar ?? new Rectangle(MousePosition, tamanho);
            // Shown first: under Mono a page added to a strip not yet shown keeps its child controls unpainted.
            f.Show();
            f.Faixa.TabPages.Add(w);
            f.FormClosing += (s, e) => { if (f.Tag != null && e.CloseReason != CloseReason.FormOwnerClosing) { e.Cancel = true; Encaixar(w); } };
            MudarEstado(w, DockState.Floating);
            Ativou(w);
        }

        internal void Encaixar(DockWindow w)
        {
            Tirar(w);
            w.DockState = DockState.Hidden;
            ActivateWindow(w);
        }

        /// <summary>Writes each panel's size and each window's strip, place, state and floating bounds.</summary>
        public void SaveToXml(string arquivo)
        {
            var paineis = new List<Control>();
            void Juntar(Control c) { foreach (Control f in c.Controls) if (f is ISplitPanel) { paineis.Add(f); Juntar(f); } }
            Juntar(this);
            new XElement("RadDock", new XAttribute("Ativa", ativa?.Name ?? ""),
                paineis.Where(p => p.Name != "").Select(p => new XElement("Painel", new XAttribute("Nome", p.Name),
                    new XAttribute("Largura", p.Width), new XAttribute("Altura", p.Height))),
                DockWindows.Where(w => w.Name != "").Select(w =>
                {
                    var flutua = w.DockState == DockState.Floating ? w.FindForm() : null;
                    var faixa = w.DockState == DockState.Hidden || flutua != null ? w.Faixa : w.Parent as DockTabStrip;
                    return new XElement("Janela", new XAttribute("Nome", w.Name), new XAttribute("Estado", w.DockState),
                        new XAttribute("Faixa", faixa?.Name ?? ""), new XAttribute("Posicao", faixa != null && faixa == w.Parent ? faixa.TabPages.IndexOf(w) : w.Posicao),
                        new XAttribute("Ativa", w.Parent is TabControl t && t.SelectedTab == w),
                        flutua == null ? null : new XAttribute("Lugar", $"{flutua.Left},{flutua.Top},{flutua.Width},{flutua.Height}"));
                })).Save(arquivo);
        }

        /// <summary>Puts the panels and windows back as SaveToXml wrote them.</summary>
        public void LoadFromXml(string arquivo)
        {
            var xml = XElement.Load(arquivo);
            foreach (var p in xml.Elements("Painel"))
                if (Controls.Find((string)p.Attribute("Nome"), true).FirstOrDefault() is ISplitPanel painel)
                    painel.SizeInfo.AbsoluteSize = new Size((int)p.Attribute("Largura"), (int)p.Attribute("Altura"));
            var janelas = xml.Elements("Janela").Select(j => (j, w: GetWindow<DockWindow>((string)j.Attribute("Nome")))).Where(x => x.w != null).ToList();
            var antes = janelas.ToDictionary(x => x.w, x => x.w.DockState);
            carregando = true;
            try
            {
                foreach (var (j, w) in janelas)
                {
                    Tirar(w);
                    w.DockState = DockState.Hidden;
                    if (Controls.Find((string)j.Attribute("Faixa"), true).FirstOrDefault() is DockTabStrip faixa) { w.Faixa = faixa; w.Posicao = (int)j.Attribute("Posicao"); }
                }
                foreach (var (j, w) in janelas.OrderBy(x => x.w.Posicao))
                {
                    var estado = (DockState)Enum.Parse(typeof(DockState), (string)j.Attribute("Estado"));
                    if (estado == DockState.Floating && w is ToolWindow tw)
                    {
                        var l = ((string)j.Attribute("Lugar")).Split(',').Select(int.Parse).ToArray();
                        Flutuar(tw, new Rectangle(l[0], l[1], l[2], l[3]));
                    }
                    else if (estado != DockState.Hidden) ActivateWindow(w);
                }
                foreach (var (j, w) in janelas)
                    if ((bool)j.Attribute("Ativa") && w.Parent is TabControl t) t.SelectedTab = w;
            }
            finally { carregando = false; }
            foreach (var x in janelas) if (antes[x.w] != x.w.DockState) DockStateChanged?.Invoke(this, new DockWindowEventArgs(x.w));
            var ativaSalva = GetWindow<DockWindow>((string)xml.Attribute("Ativa") ?? "");
            if (ativaSalva != null && ativaSalva.DockState != DockState.Hidden) ActivateWindow(ativaSalva);
            PerformLayout();
        }
    }
}
