// Stands for the designer-generated Properties.Resources of CydaRia: the art is missing, so each
// image is a blank placeholder of the size the forms lay it out at.
using System.Drawing;

namespace CydaRia.Properties
{
    internal static class Resources
    {
        private static Bitmap Vazio(int largura, int altura)
        {
            return new Bitmap(largura, altura);
        }

        internal static Bitmap splash1 { get { return Vazio(801, 480); } }
        internal static Bitmap Telas___CydaRia___Abertura_03 { get { return Vazio(801, 480); } }
        internal static Bitmap panel1_BackgroundImage { get { return Vazio(32, 32); } }
        internal static Bitmap xis { get { return Vazio(16, 16); } }
        internal static Bitmap delete { get { return Vazio(16, 16); } }
    }
}
