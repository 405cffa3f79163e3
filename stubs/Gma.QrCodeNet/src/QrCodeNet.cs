// Stands for Gma.QrCodeNet: QrEncoder/QrCode/BitMatrix and the GDI+ GraphicsRenderer with its size
// calculations, as GalteVan's FuncoesGraficas uses them. The QR symbol itself is made by the QRCoder package.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using QRCoder;

namespace Gma.QrCodeNet.Encoding
{
    public enum ErrorCorrectionLevel { L = 0, M = 1, Q = 2, H = 3 }

    /// <summary>The modules of a QR symbol, without quiet zone; true = dark.</summary>
    public class BitMatrix
    {
        private readonly bool[,] modulos;
        internal BitMatrix(bool[,] modulos) { this.modulos = modulos; }
        public int Width => modulos.GetLength(0);
        public int Height => modulos.GetLength(1);
        public bool this[int i, int j] => modulos[i, j];
    }

    public class QrCode
    {
        public QrCode() { }
        internal QrCode(BitMatrix matrix) { Matrix = matrix; }
        /// <summary>Null for an empty code (nothing encoded).</summary>
        public BitMatrix Matrix { get; private set; }
    }

    public class QrEncoder
    {
        public QrEncoder(ErrorCorrectionLevel errorCorrectionLevel) { ErrorCorrectionLevel = errorCorrectionLevel; }
        public ErrorCorrectionLevel ErrorCorrectionLevel { get; set; }

        public QrCode Encode(string content)
        {
            using (var gerador = new QRCodeGenerator())
            using (QRCodeData dados = gerador.CreateQrCode(content, (QRCodeGenerator.ECCLevel)(int)ErrorCorrectionLevel))
            {
                int total = dados.ModuleMatrix.Count;
                int margem = (total - (21 + 4 * (dados.Version - 1))) / 2;   // QRCoder adds a quiet zone
                int lado = total - 2 * margem;
                var m = new bool[lado, lado];
                for (int y = 0; y < lado; y++)
                    for (int x = 0; x < lado; x++)
                        m[x, y] = dados.ModuleMatrix[y + margem][x + margem];
                return new QrCode(new BitMatrix(m));
            }
        }

        public bool TryEncode(string content, out QrCode qrCode)
        {
            try
            {
                qrCode = Encode(content);
                return true;
            }
            catch (Exception)
            {
                qrCode = new QrCode();
                return false;
            }
        }
    }
}

namespace Gma.QrCodeNet.Encoding.Windows.Render
{
    public enum QuietZoneModules { Zero = 0, Two = 2, Four = 4 }

    public class DrawingSize
    {
        public DrawingSize(int moduleSize, int codeWidth, int quietZoneModules) { ModuleSize = moduleSize; CodeWidth = codeWidth; QuietZoneModules = quietZoneModules; }
        public int ModuleSize { get; }
        public int CodeWidth { get; }
        public int QuietZoneModules { get; }
    }

    public interface ISizeCalculation
    {
        DrawingSize GetSize(int matrixWidth);
    }

    /// <summary>Each module a fixed number of pixels; the picture grows with the symbol.</summary>
    public class FixedModuleSize : ISizeCalculation
    {
        private readonly int modulo; private readonly QuietZoneModules margem;
        public FixedModuleSize(int moduleSize, QuietZoneModules quietZoneModules) { modulo = moduleSize; margem = quietZoneModules; }
        public DrawingSize GetSize(int matrixWidth) => new DrawingSize(modulo, (matrixWidth + 2 * (int)margem) * modulo, (int)margem);
    }

    /// <summary>A fixed picture width; modules get the whole pixels that fit, the rest is even margin.</summary>
    public class FixedCodeSize : ISizeCalculation
    {
        private readonly int largura; private readonly QuietZoneModules margem;
        public FixedCodeSize(int qrCodeWidth, QuietZoneModules quietZoneModules) { largura = qrCodeWidth; margem = quietZoneModules; }
        public DrawingSize GetSize(int matrixWidth) => new DrawingSize(Math.Max(1, largura / (matrixWidth + 2 * (int)margem)), largura, (int)margem);
    }

    public class GraphicsRenderer
    {
        private readonly ISizeCalculation tamanho; private readonly Brush escuro; private readonly Brush claro;
        public GraphicsRenderer(ISizeCalculation iSize, Brush darkBrush, Brush lightBrush) { tamanho = iSize; escuro = darkBrush; claro = lightBrush; }

        /// <summary>Paints the code (light background, dark modules) from the top left corner of g.</summary>
        public void Draw(Graphics g, BitMatrix matrix)
        {
            int lado = matrix == null ? 21 : matrix.Width;
            DrawingSize s = tamanho.GetSize(lado);
            g.FillRectangle(claro, 0, 0, s.CodeWidth, s.CodeWidth);
            if (matrix == null) return;
            int inicio = (s.CodeWidth - s.ModuleSize * lado) / 2;
            for (int y = 0; y < lado; y++)
                for (int x = 0; x < lado; x++)
                    if (matrix[x, y])
                        g.FillRectangle(escuro, inicio + x * s.ModuleSize, inicio + y * s.ModuleSize, s.ModuleSize, s.ModuleSize);
        }

        public void WriteToStream(BitMatrix matrix, ImageFormat imageFormat, Stream stream)
        {
            DrawingSize s = tamanho.GetSize(matrix == null ? 21 : matrix.Width);
            using (var bmp = new Bitmap(s.CodeWidth, s.CodeWidth))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    Draw(g, matrix);
                bmp.Save(stream, imageFormat);
            }
        }
    }
}
