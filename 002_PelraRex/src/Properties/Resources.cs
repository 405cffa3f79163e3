using System.Drawing;

namespace PelraRex.Properties
{
    /// <summary>
    /// Pictures of the logon. The original art is not in the repository: each is a blank
    /// placeholder of the original's size, drawn once.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap usuario, fundoLogon, botao, botaoHover;

        private static Bitmap Vazia(ref Bitmap cache, int largura, int altura, Color cor)
        {
            if (cache == null)
            {
                cache = new Bitmap(largura, altura);
                using (Graphics g = Graphics.FromImage(cache)) g.Clear(cor);
            }
            return cache;
        }

        /// <summary>Picture of a user in the carousel.</summary>
        internal static Bitmap usuarioLogon => Vazia(ref usuario, 96, 96, Color.Gainsboro);

        /// <summary>Background of the logon panel.</summary>
        internal static Bitmap fundo_logon => Vazia(ref fundoLogon, 640, 400, Color.FromArgb(50, 50, 50));

        /// <summary>Button face (ImageIndex 0) and its hover face (ImageIndex 1).</summary>
        internal static Bitmap botao_logon => Vazia(ref botao, 100, 32, Color.DimGray);
        internal static Bitmap botao_logon_hover => Vazia(ref botaoHover, 100, 32, Color.Gray);
    }
}
