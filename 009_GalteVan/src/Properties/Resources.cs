using System.Drawing;

namespace GalteVan.Properties
{
    /// <summary>
    /// Pictures the controls draw. The original art is not in the repository: each is a blank placeholder, drawn once.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap _rotate;

        /// <summary>Handle shown on a selected drawing to rotate it.</summary>
        internal static Bitmap rotate
        {
            get
            {
                if (_rotate == null)
                {
                    _rotate = new Bitmap(16, 16);
                    using (Graphics g = Graphics.FromImage(_rotate)) g.Clear(Color.Transparent);
                }
                return _rotate;
            }
        }
    }
}
