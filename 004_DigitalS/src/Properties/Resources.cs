// The program's own art is missing: every image it names is a blank placeholder.
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace DigitalS.Properties
{
    internal class Resources
    {
        /// <summary>Answers every image name with a blank bitmap (the splash and logon art of SOController included).</summary>
        private class RecursosEmBranco : ResourceManager
        {
            public override object GetObject(string name) { return GetObject(name, null); }
            public override object GetObject(string name, CultureInfo culture) { return new Bitmap(name == "splash" ? 600 : 32, name == "splash" ? 350 : 32); }
        }

        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get { return resourceMan ?? (resourceMan = new RecursosEmBranco()); }
        }

        internal static Bitmap panel1_BackgroundImage { get { return (Bitmap)ResourceManager.GetObject("panel1_BackgroundImage"); } }
        internal static Bitmap btnPesquisar_Image { get { return (Bitmap)ResourceManager.GetObject("btnPesquisar_Image"); } }
    }
}
