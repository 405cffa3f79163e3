// Replacement of Telerik UI for WinForms (Telerik.WinControls.UI), written from its callers in 002, 003 and 004:
// the simple controls, each built on the matching Windows Forms control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI.Data
{
    public class PositionChangedEventArgs : EventArgs
    {
    }
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);
}

namespace Telerik.WinControls.UI
{
    using Telerik.WinControls.UI.Data;

    /// <summary>Reads a (possibly dotted) member path such as "ATENDIMENTO1.SeqAtend" from an object.</summary>
    static class Membros
    {
        public static object Ler(object item, string caminho)
        {
            if (string.IsNullOrEmpty(caminho)) return item;
            foreach (var parte in caminho.Split('.'))
            {
                if (item == null) return null;
                var ps = TypeDescriptor.GetProperties(item);
                var p = ps.Find(parte, false) ?? ps.Find(parte, true);
                if (p == null) return null;
                item = p.GetValue(item);
            }
            return item;
        }

        public static void Gravar(object item, string caminho, object valor)
        {
            int i = caminho.LastIndexOf('.');
            if (i >= 0) { item = Ler(item, caminho.Substring(0, i)); caminho = caminho.Substring(i + 1); }
            var ps = item == null ? null : TypeDescriptor.GetProperties(item);
            var p = ps?.Find(caminho, false) ?? ps?.Find(caminho, true);
            if (p == null || p.IsReadOnly) return;
            var tipo = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            p.SetValue(item, valor == null || valor is DBNull || tipo.IsInstanceOfType(valor) ? valor : Convert.ChangeType(valor, tipo));
        }

        /// <summary>The rows of a data source: a list, a list source (BindingSource, DataTable) or any sequence.</summary>
        public static IEnumerable Lista(object fonte)
        {
            if (fonte is IListSource ls) return ls.GetList();
            return fonte as IEnumerable ?? new object[0];
        }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public ContentAlignment ImageAlignment { get => ImageAlign; set => ImageAlign = value; }
        public ContentAlignment TextAlignment { get => TextAlign; set => TextAlign = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadRadioButton : RadioButton, ISupportInitialize
    {
        public bool IsChecked { get => Checked; set => Checked = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadDateTimePicker : DateTimePicker, ISupportInitialize
    {
        public System.Globalization.CultureInfo Culture { get; set; }
        public DateTime NullDate { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Title bar of a borderless form: shows the text, drags the form and closes it.</summary>
    public class RadTitleBar : Control, ISupportInitialize
    {
        Point inicio;
        public RadTitleBar()
        {
            var fechar = new Button { Text = "X", Dock = DockStyle.Right, Width = 28, FlatStyle = FlatStyle.Flat, TabStop = false };
            fechar.Click += (s, e) => FindForm()?.Close();
            Controls.Add(fechar);
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 32, Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
        protected override void OnMouseDown(MouseEventArgs e) { inicio = e.Location; base.OnMouseDown(e); }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            var f = FindForm();
            if (e.Button == MouseButtons.Left && f != null) f.Location = new Point(f.Left + e.X - inicio.X, f.Top + e.Y - inicio.Y);
            base.OnMouseMove(e);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Items of a RadStatusStrip or RadCarousel: each element is shown by a Windows Forms part the host makes.</summary>
    public class RadItemOwnerCollection : Collection<RadItem>
    {
        readonly Action<int, RadItem> incluir;
        readonly Action<int> remover;
        internal RadItemOwnerCollection(Action<int, RadItem> incluir, Action<int> remover) { this.incluir = incluir; this.remover = remover; }
        protected override void InsertItem(int index, RadItem item) { base.InsertItem(index, item); incluir(index, item); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); remover(index); }
        protected override void ClearItems() { while (Count > 0) RemoveAt(Count - 1); }
    }

    public class RadStatusStrip : StatusStrip, ISupportInitialize
    {
        public RadStatusStrip()
        {
            Items = new RadItemOwnerCollection((i, item) =>
            {
                var rotulo = new ToolStripStatusLabel();
                item.Mudou = () => { rotulo.Text = item.Text; rotulo.Image = item.Image; rotulo.ToolTipText = item.ToolTipText; };
                item.Mudou();
                base.Items.Insert(i, rotulo);
            }, i => base.Items.RemoveAt(i));
        }
        public new RadItemOwnerCollection Items { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Shows its RadImageItems side by side; clicking a picture raises the item's Click.</summary>
    public class RadCarousel : FlowLayoutPanel, ISupportInitialize
    {
        readonly ToolTip dica = new ToolTip();
        public RadCarousel()
        {
            AutoScroll = true;
            Items = new RadItemOwnerCollection((i, item) =>
            {
                var foto = new PictureBox { Image = item.Image, SizeMode = PictureBoxSizeMode.Zoom, Size = new Size(80, 80), Cursor = Cursors.Hand };
                item.Mudou = () => { foto.Image = item.Image; dica.SetToolTip(foto, item.ToolTipText); };
                item.Mudou();
                foto.Click += (s, e) => item.Clicar();
                Controls.Add(foto);
                Controls.SetChildIndex(foto, i);
            }, i => Controls.RemoveAt(i));
        }
        public RadItemOwnerCollection Items { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Context menu: its items live in the DropDown (a ContextMenuStrip).</summary>
    public class RadContextMenu : Component
    {
        public RadDropDownMenu DropDown { get; } = new RadDropDownMenu();
        public ToolStripItemCollection Items => DropDown.Items;
    }
    public class RadDropDownMenu : ContextMenuStrip { }
    public class RadMenuItem : ToolStripMenuItem
    {
        public RadMenuItem(string text) : base(text) { }
    }

    public class RadListDataItem
    {
        object valor;
        public RadListDataItem() { }
        public RadListDataItem(string text) { Text = text; }
        public RadListDataItem(string text, object value) { Text = text; valor = value; }
        public string Text { get; set; } = "";
        /// <summary>The value set, else the text (as for an item the designer made with text alone).</summary>
        public object Value { get => valor ?? Text; set => valor = value; }
        public Image Image { get; set; }
        public bool TextWrap { get; set; }
        public object Tag { get; set; }
        /// <summary>Set by the designer on the item first shown: it becomes the list's selection.</summary>
        public bool Selected { get; set; }
        public override string ToString() => Text;
    }

    public class RadListDataItemCollection : Collection<RadListDataItem>
    {
        readonly ComboBox dono;
        internal RadListDataItemCollection(ComboBox dono) { this.dono = dono; }
        public void Add(string texto) => Add(new RadListDataItem(texto));
        protected override void InsertItem(int index, RadListDataItem item)
        {
            base.InsertItem(index, item);
            dono.Items.Insert(index, item);
            if (item.Selected) dono.SelectedIndex = index;
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); dono.Items.RemoveAt(index); }
        protected override void SetItem(int index, RadListDataItem item) { base.SetItem(index, item); dono.Items[index] = item; }
        protected override void ClearItems() { base.ClearItems(); dono.Items.Clear(); }
    }

    /// <summary>ComboBox whose entries are RadListDataItems, filled by hand or from DataSource/DisplayMember/ValueMember.</summary>
    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        object fonte;
        public RadDropDownList()
        {
            Items = new RadListDataItemCollection(this);
            DrawMode = DrawMode.OwnerDrawFixed;
            base.DropDownStyle = ComboBoxStyle.DropDown;
        }
        public new RadListDataItemCollection Items { get; }
        public new string DisplayMember { get; set; } = "";
        public new string ValueMember { get; set; } = "";
        public string AutoCompleteDisplayMember { get; set; }
        public string AutoCompleteValueMember { get; set; }
        public bool ShowImageInEditorArea { get; set; }
        public new event PositionChangedEventHandler SelectedIndexChanged;

        public new object DataSource
        {
            get => fonte;
            set
            {
                fonte = value;
                BeginUpdate();
                Items.Clear();
                if (value != null)
                    foreach (var o in Membros.Lista(value))
                        Items.Add(new RadListDataItem(Convert.ToString(Membros.Ler(o, DisplayMember)), Membros.Ler(o, ValueMember)));
                EndUpdate();
                SelectedIndex = Items.Count > 0 ? 0 : -1;
            }
        }

        public new RadDropDownStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown;
            set => base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        public new RadListDataItem SelectedItem
        {
            get => SelectedIndex >= 0 && SelectedIndex < Items.Count ? Items[SelectedIndex] : null;
            set => SelectedIndex = value == null ? -1 : Items.IndexOf(value);
        }

        public new object SelectedValue
        {
            get => SelectedItem?.Value;
            set => SelectedIndex = Items.ToList().FindIndex(i => Equals(i.Value, value));
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs());
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                var item = Items[e.Index];
                int x = e.Bounds.X + 2;
                if (item.Image != null)
                {
                    e.Graphics.DrawImage(item.Image, x, e.Bounds.Y + (e.Bounds.Height - Math.Min(item.Image.Height, e.Bounds.Height)) / 2,
                        Math.Min(item.Image.Width, 120), Math.Min(item.Image.Height, e.Bounds.Height));
                    x += Math.Min(item.Image.Width, 120) + 4;
                }
                TextRenderer.DrawText(e.Graphics, item.Text, e.Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            e.DrawFocusRectangle();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadTreeNode : TreeNode
    {
        public object DataBoundItem { get; internal set; }
    }

    /// <summary>TreeView filled from DataSource: ValueMember identifies an item, ParentIDMember names its parent's.</summary>
    public class RadTreeView : TreeView, ISupportInitialize
    {
        object fonte;
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public string ParentIDMember { get; set; } = "";
        public new RadTreeNode SelectedNode { get => base.SelectedNode as RadTreeNode; set => base.SelectedNode = value; }

        public object DataSource
        {
            get => fonte;
            set
            {
                fonte = value;
                BeginUpdate();
                Nodes.Clear();
                var nos = new List<RadTreeNode>();
                var porId = new Dictionary<object, RadTreeNode>();
                foreach (var o in Membros.Lista(value ?? new object[0]))
                {
                    var no = new RadTreeNode { Text = Convert.ToString(Membros.Ler(o, DisplayMember)), DataBoundItem = o };
                    var id = Membros.Ler(o, ValueMember);
                    if (id != null && !porId.ContainsKey(id)) porId[id] = no;
                    nos.Add(no);
                }
                foreach (var no in nos)
                {
                    var pai = string.IsNullOrEmpty(ParentIDMember) ? null : Membros.Ler(no.DataBoundItem, ParentIDMember);
                    if (pai != null && porId.TryGetValue(pai, out var noPai) && noPai != no) noPai.Nodes.Add(no);
                    else Nodes.Add(no);
                }
                EndUpdate();
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
