// Replacement of Telerik UI for WinForms (Telerik.WinControls), written from its callers in 002, 003 and 004:
// the visual elements (row, cell, button, label, screen tip) that handlers colour and fill; their hosts
// (grid, status strip, carousel) read these values back and apply them to Windows Forms controls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ValueResetFlags { None = 0, Local = 1 }
    public enum GradientStyles { Solid, Linear }
    public enum ImageScaling { None, SizeToFit }
    public enum RadDropDownStyle { DropDown, DropDownList }

    /// <summary>Names a property that ResetValue clears.</summary>
    public class RadProperty
    {
        internal RadProperty() { }
    }

    public class RadElement
    {
        string texto = "", dica = "";
        Image imagem;
        /// <summary>Called when a shown value changes, so the host control can redraw.</summary>
        internal Action Mudou;
        public List<RadElement> Children { get; } = new List<RadElement>();
        public string Text { get => texto; set { texto = value ?? ""; Mudou?.Invoke(); } }
        public Image Image { get => imagem; set { imagem = value; Mudou?.Invoke(); } }
        public string ToolTipText { get => dica; set { dica = value ?? ""; Mudou?.Invoke(); } }
        public ContentAlignment ImageAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public Padding Margin { get; set; }
        public Padding Padding { get; set; }
        public Size MinSize { get; set; }
        public bool AutoSize { get; set; }
        public string Name { get; set; }
        public RadElement ScreenTip { get; set; }
        public event EventHandler Click;
        internal void Clicar() => Click?.Invoke(this, EventArgs.Empty);

        public virtual void ResetValue(RadProperty propriedade, ValueResetFlags flags) { }
    }

    public class VisualElement : RadElement
    {
        public static readonly RadProperty BackColorProperty = new RadProperty();
        public Color BackColor { get; set; }
        public override void ResetValue(RadProperty propriedade, ValueResetFlags flags)
        {
            if (propriedade == BackColorProperty) BackColor = Color.Empty;
        }
    }

    public class ScreenTipNeededEventArgs : EventArgs
    {
        public ScreenTipNeededEventArgs(RadElement item) { Item = item; }
        public RadElement Item { get; }
    }
    public delegate void ScreenTipNeededEventHandler(object sender, ScreenTipNeededEventArgs e);
}

namespace Telerik.WinControls.Data
{
    /// <summary>Data-layer types (sorting, filtering); the callers name only the namespace.</summary>
    internal class SortDescriptor { }
}

namespace Telerik.WinControls.Enumerations
{
    /// <summary>Toggle states; the callers name only the namespace.</summary>
    internal enum ToggleState { Off, On }
}

namespace Telerik.WinControls.UI.Localization
{
    /// <summary>Localization providers; the callers name only the namespace.</summary>
    internal class RadLocalizationProvider { }
}

namespace Telerik.WinControls.RadDock.UI.AutoHideTab
{
    /// <summary>Auto-hide tabs of the dock; the callers name only the namespace.</summary>
    internal class AutoHideTabItem { }
}

namespace Telerik.WinControls.UI
{
    public enum TabStripAlignment { Top, Bottom, Left, Right }

    public class LightVisualElement : VisualElement
    {
        public static readonly RadProperty GradientStyleProperty = new RadProperty();
        public static readonly RadProperty DrawFillProperty = new RadProperty();
        public bool DrawFill { get; set; }
        public GradientStyles GradientStyle { get; set; } = GradientStyles.Linear;
        public Color BackColor2 { get; set; }
        public Color BackColor3 { get; set; }
        public override void ResetValue(RadProperty propriedade, ValueResetFlags flags)
        {
            base.ResetValue(propriedade, flags);
            if (propriedade == GradientStyleProperty) GradientStyle = GradientStyles.Linear;
            if (propriedade == DrawFillProperty) DrawFill = false;
        }
    }

    public class RadItem : LightVisualElement { }
    public class RadLabelElement : RadItem { }

    public class ImagePrimitive : RadElement
    {
        public ImageScaling ImageScaling { get; set; }
    }

    public class RadButtonElement : RadItem
    {
        public ImagePrimitive ImagePrimitive { get; } = new ImagePrimitive();
    }

    /// <summary>A picture of the carousel; its Click is raised with the item itself as sender.</summary>
    public class RadImageItem : RadItem { }

    /// <summary>Screen tip with a caption and a main text (which may carry a picture).</summary>
    public class RadOffice2007ScreenTipElement : RadItem
    {
        public LightVisualElement CaptionLabel { get; } = new LightVisualElement();
        public LightVisualElement MainTextLabel { get; } = new LightVisualElement();
        public bool EnableCustomSize { get; set; }
    }
}
