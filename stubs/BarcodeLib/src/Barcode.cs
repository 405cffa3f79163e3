// Stands for BarcodeLib's Barcode: encodes a text as a barcode image of the given size and colours
// (Code 39, the type GalteVan's Graficos asks for), drawn by the ZXing.Net package.
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.Rendering;

namespace BarcodeLib
{
    public enum TYPE { CODE39 }

    public enum AlignmentPositions { CENTER, LEFT, RIGHT }

    public class Barcode
    {
        public bool IncludeLabel { get; set; }
        /// <summary>Where the bars sit in a wider picture; ZXing centres them (CENTER).</summary>
        public AlignmentPositions Alignment { get; set; } = AlignmentPositions.CENTER;
        public int Width { get; set; } = 300;
        public int Height { get; set; } = 150;
        public RotateFlipType RotateFlipType { get; set; } = RotateFlipType.RotateNoneFlipNone;
        public Color BackColor { get; set; } = Color.White;
        public Color ForeColor { get; set; } = Color.Black;

        public Image Encode(TYPE iType, string StringToEncode)
        {
            var escritor = new BarcodeWriter
            {
                Format = BarcodeFormat.CODE_39,
                Options = new EncodingOptions { Width = Width, Height = Height, Margin = 0, PureBarcode = !IncludeLabel },
                Renderer = new BitmapRenderer { Foreground = ForeColor, Background = BackColor },
            };
            Bitmap imagem = escritor.Write(StringToEncode);
            imagem.RotateFlip(RotateFlipType);
            return imagem;
        }
    }
}
