/*
 * Builds images for the rest of the program: QR codes for patient and license links, JPEG renders
 * of report layouts, re-encoded JPEG bytes, and brightness, contrast and gamma changes. It also
 * reduces polygon points and passes sharpening to a native library. geraQR draws with a fixed
 * module size, so its bitmap grows with the symbol. CreateQrCode always returns 200 by 200 pixels.
 * The link builders differ only in how they assemble the text they encode. GerarJPG reads the
 * shared Configuracoes.ativo settings and hands the drawing itself to Graficos.
 */
using GalteVan.quabetro;
using Gma.QrCodeNet.Encoding;
using Gma.QrCodeNet.Encoding.Windows.Render;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace GalteVan
{
    public class FuncoesGraficas
    {
        /// <summary>
        /// Native sharpening entry point. It takes input and output paths, and its string result is
        /// passed back unchanged by AplicarSharpen.
        /// </summary>
        [DllImport("evolshared.dll")]
        static extern string aplicarSharpen(string input, string output, double radius, double amount);

        public static Image geraQR(string qr)
        {
            // The bitmap side is taken from the symbol: 8-pixel modules plus a two-module quiet
            // zone on each side. If encoding fails, the side still grows with the text length.
            var tam = Convert.ToInt32(5.4 * qr.Length);
            QrCode qrCode;
            if (new QrEncoder(ErrorCorrectionLevel.M).TryEncode(qr ?? "", out qrCode))
                tam = (qrCode.Matrix.Width + 4) * 8;
            var bmp = new Bitmap(tam, tam);

           
            // Any exception while drawing is swallowed and the bitmap is still returned. The
            // caller may then get an image with nothing drawn on it.
            Graphics g = Graphics.FromImage(bmp);
            try
            {
                new GraphicsRenderer(new FixedModuleSize(8, QuietZoneModules.Two), Brushes.Black, Brushes.White).Draw(g, qrCode.Matrix);
                g.Dispose();
            }
            catch (Exception)
            {

            }
            return bmp;

        }

        /// <summary>
        /// Builds a 24-digit code. Both ids are doubled, and each six-digit group is followed by
        /// two digits of the current time. Example: idPaciente 12 and SeqAtendimento 5 give _P 24,
        /// _A 10 and a difference of 14, which yields "000014"+ss+"000010"+mm+"000024"+hh.
        /// </summary>
        public static string geraQrPaciente(int idPaciente, int SeqAtendimento)
        {
            int _P = idPaciente * 2;
            int _A = SeqAtendimento * 2;
            int diferenca = Math.Abs(_P - _A);
            return diferenca.ToString("000000") + DateTime.Now.Second.ToString("00") +
                _A.ToString("000000") + DateTime.Now.Minute.ToString("00") +
                _P.ToString("000000") + DateTime.Now.Hour.ToString("00");
        }

        /// <summary>
        /// Encodes the folder, the patient code and complemento as query values. The result uses
        /// geraQR, so its size depends on the length of the link.
        /// </summary>
        public static Image geraQrServerOdonto(int idPaciente, int SeqAtendimento, string complemento,string pasta)
        {

            return geraQR(String.Format("http://qr-share.example/w/p/?cli={0}&pac={1}&c={2}", pasta,geraQrPaciente(idPaciente, SeqAtendimento), complemento));
        }

        /// <summary>
        /// The active license id and the patient id are joined with ';' and encrypted, and the
        /// cipher text alone forms the query. The code is drawn at a fixed 200 pixels.
        /// </summary>
        public static Image geraQrAppSO(string idPaciente)
        {
            String z = Configuracoes.ativo.LicencaAtiva.Id.ToString() + ";" + idPaciente;
            String qr = Criptografia.EncryptTORTEZA(z);
            return CreateQrCode(String.Format("http://qr-share.example/k/?{0}",qr));
        }

        /// <summary>
        /// Uses the active license id, ss and the attendance sequence. idPaciente is not part of
        /// the encoded text.
        /// </summary>
        public static Image geraQrSerodonto(int idPaciente, int seqAtend, string ss)
        {
            return CreateQrCode(String.Format("https://share.example/shared?idCliente={0}&ss={1}&seqAtend={2}",Configuracoes.ativo.LicencaAtiva.Id,ss, seqAtend));
        }

        /// <summary>
        /// FixedCodeSize fits the whole symbol, quiet zone included, into 200 pixels, whatever the
        /// text length.
        /// </summary>
        public static Image CreateQrCode(string text)
        {
            var qrEncoder = new QrEncoder(ErrorCorrectionLevel.M);
            var qrCode = new QrCode();
            qrEncoder.TryEncode(text, out qrCode);

            var render = new GraphicsRenderer(
                new FixedCodeSize(200, QuietZoneModules.Two),
                Brushes.Black,
                Brushes.White);

            using (MemoryStream ms = new MemoryStream())
            {
                render.WriteToStream(qrCode.Matrix, ImageFormat.Png, ms);

                // GDI+ needs the source stream to stay open for the life of a Bitmap read from it.
                // The image is therefore copied into a new 200x200 Bitmap before the stream and
                // the temporary bitmap are disposed.
                using (var imageTemp = new Bitmap(ms))
                {
                    return new Bitmap(imageTemp, new Size(200, 200));
                }
            }
        }

        /// <summary>
        /// Renders a report layout to a JPEG at destino, creating its folder if needed. Errors are
        /// logged rather than thrown. The caller's dictionary entries are added on top of a fresh
        /// dictionary tied to the active license.
        /// </summary>
        public static void GerarJPG(RelatorioTORTEZA rel,Dictionary<string,string> dicionario,int seqAtend,string destino)
        {
            try
            {
                Graficos graficos = new Graficos();
                graficos.CaminhoTema = Configuracoes.ativo.PastaTema;
                if ((graficos.CaminhoTema ?? "")=="")
                    graficos.CaminhoTema = @"c:\torteza\pastacomum\tema";
                graficos.PrefixoTORTEZA = Configuracoes.ativo.CaminhoDados;
                graficos.setDicionario(new Dictionary<string, string>(), Configuracoes.ativo.LicencaAtiva);
                foreach (var item in dicionario)
                {
                    graficos.AddDicionario(item.Key, item.Value);
                }
                
                if (!Directory.Exists(Path.GetDirectoryName(destino)))
                    Directory.CreateDirectory(Path.GetDirectoryName(destino));


                // A layout with no width or height is treated as 210 by 297 millimetres.
                if ((rel.Largura == 0) || (rel.Altura == 0))
                {
                    rel.Altura = 297;
                    rel.Largura = 210;
                }
                // The initial 100 is always replaced: by Resolucao when it is set, otherwise by
                // 320.
                double resolution = 100;
                if (rel.Resolucao != 0)
                    resolution = rel.Resolucao;
                else
                    resolution = 320;
                // Millimetres are converted to pixels at the chosen dots per inch. At 320 dpi, 210
                // by 297 mm gives about 2646 by 3742 pixels.
                Bitmap bmp = new Bitmap(Convert.ToInt32((((double)rel.Largura) / 25.4) * resolution), Convert.ToInt32((((double)rel.Altura) / 25.4) * resolution));
                bmp.SetResolution((int)resolution, (int)resolution);
                Image b1 = bmp;
                Graphics formGraphics;
                formGraphics = Graphics.FromImage(b1);
                Brush fundo = new SolidBrush(Color.FromArgb(rel.CorFundo));
                // A background colour of 0 fills with opaque black rather than the fully
                // transparent colour that ARGB 0 would give.
                formGraphics.FillRectangle(rel.CorFundo== 0 ? Brushes.Black:fundo, 0, 0, b1.Width, b1.Height);
                graficos.PrefixoImagemAtendimento = Configuracoes.ativo.ImagensAtendimento(seqAtend,false);
                graficos.ModoEditor = false;
                
                graficos.Item = rel.Desenhos;
                //gerencia de desenhos 
                
                graficos.Zoom = Convert.ToSingle(((resolution / 96) * 100));
                graficos.setNomeRel(Path.GetFileNameWithoutExtension(rel._NomeArquivo));
                graficos.Desenhar(formGraphics);
                var myEncoder = System.Drawing.Imaging.Encoder.Quality;
                EncoderParameters myEncoderParameters = new EncoderParameters(1);
                EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, 95L);
                myEncoderParameters.Param[0] = myEncoderParameter;
                // The JPEG codec is found by the JPEG format GUID, and quality 95 is passed with
                // it.
                ImageCodecInfo jpgEncoder = ImageCodecInfo.GetImageDecoders()
                  .Where(c => c.FormatID == ImageFormat.Jpeg.Guid).FirstOrDefault();

                myEncoderParameters.Param[0] = myEncoderParameter;
                b1.Save(destino, jpgEncoder, myEncoderParameters);
               

                formGraphics.Dispose();
                b1.Dispose();
                bmp.Dispose();

            }
            catch (Exception ex)
            {
                ArqLog.GeraLog(Configuracoes.ativo.PrefixoAPP, "Log", ex.StackTrace + " - " + ex.Message);
            }
        }

        /// <summary>
        /// Re-encodes an image as JPEG at the given quality and keeps its DPI. When arquivo is not
        /// empty, the same encoding is also written to that path. Any failure returns null instead
        /// of throwing.
        /// </summary>
        public static byte[] CompactImage(Image image, long qualidade=95,string arquivo="")
        {
            try
            {
                using (Bitmap bitmap = new Bitmap(image, new Size(image.Width, image.Height)))
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);
                        var myEncoder = System.Drawing.Imaging.Encoder.Quality;
                        EncoderParameters myEncoderParameters = new EncoderParameters(1);
                        EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, qualidade);
                        myEncoderParameters.Param[0] = myEncoderParameter;
                        ImageCodecInfo jpgEncoder = ImageCodecInfo.GetImageDecoders()
                          .Where(c => c.FormatID == ImageFormat.Jpeg.Guid).FirstOrDefault();

                        bitmap.Save(ms, jpgEncoder, myEncoderParameters);
                        if (arquivo!="")
                            bitmap.Save(arquivo, jpgEncoder, myEncoderParameters);
                        return ms.ToArray();
                    }
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Simplifies a point list with recursive farthest-point splitting at zero tolerance, so
        /// points that lie on a chord are dropped. Lists that are null or have fewer than three
        /// points come back unchanged. Example: (0,0),(1,1),(2,2),(2,0) keeps (2,2), which is 2
        /// away from the first chord, and drops (1,1), which lies on the chord from (0,0) to (2,2).
        /// The result is (0,0),(2,2),(2,0).
        /// </summary>
        public static Point[] ReduzirPontos(Point[] existingPolygon)
        {
            if (existingPolygon == null || existingPolygon.Length < 3)
                return existingPolygon;

            int firstPoint = 0;
            int lastPoint = existingPolygon.Length - 1;
            var pointIndexesToKeep = new List<int>();

            //Both first and last points are to be kept.
            pointIndexesToKeep.Add(firstPoint);
            // The original last index is kept even when trailing points repeat the first point and
            // are trimmed below.
            pointIndexesToKeep.Add(lastPoint);

            // Trimming copies of the first point at the end gives the outer chord distinct ends,
            // so its length is not zero.
            while (lastPoint > firstPoint && existingPolygon[firstPoint].Equals(existingPolygon[lastPoint]))
            {
                //Trim last repeating points.
                lastPoint--;
            }


            //Process whole curve now.
            ReducePoints(existingPolygon.ToList(), firstPoint, lastPoint, 0, ref pointIndexesToKeep);
            // The recursion adds indexes in split order, so they are sorted to keep the original
            // point order.
            pointIndexesToKeep.Sort();

            return pointIndexesToKeep.Select(index => existingPolygon[index]).ToArray();
        }

        /// <summary>
        /// Finds the point farthest from the chord between firstPoint and lastPoint, keeps it, and
        /// recurses on both halves. Points on the chord measure 0, so a split index always lies
        /// strictly between the two ends.
        /// </summary>
        static void ReducePoints(List<Point> points, int firstPoint, int lastPoint, double tolerance, ref List<int> pointIndexesToKeep)
        {
            double maxDistanceFromLine = 0;
            int indexToKeep = 0;
            for (int i = firstPoint; i < lastPoint; i++)
            {
                double distanceFromLine = PerpendicularDistance(points[firstPoint], points[lastPoint], points[i]);
                if (distanceFromLine > maxDistanceFromLine)
                {
                    maxDistanceFromLine = distanceFromLine;
                    indexToKeep = i;
                }
            }
            if (maxDistanceFromLine > tolerance && indexToKeep != 0)
            {
                pointIndexesToKeep.Add(indexToKeep);
                ReducePoints(points, firstPoint, indexToKeep, tolerance, ref pointIndexesToKeep);
                ReducePoints(points, indexToKeep, lastPoint, tolerance, ref pointIndexesToKeep);
            }
        }

        /// <summary>
        /// Gives the height of the triangle over the base Point1-Point2, as twice the area divided
        /// by the base. Example: base (0,0)-(4,0) and point (1,3) give area 6, base 4 and height
        /// 6/4*2 = 3.
        /// </summary>
        private static double PerpendicularDistance(Point Point1, Point Point2, Point Point)
        {
            //Area = |(1/2)(x1y2 + x2y3 + x3y1 - x2y1 - x3y2 - x1y3)|   *Area of triangle
            //Base = v((x1-x2)²+(y1-y2)²)                               *Base of Triangle*
            //Area = .5*Base*H                                          *Solve for height
            //Height = Area/.5/Base

            double area = Math.Abs(.5 * (Point1.X * Point2.Y + Point2.X *
            Point.Y + Point.X * Point1.Y - Point2.X * Point1.Y - Point.X *
            Point2.Y - Point1.X * Point.Y));
            double bottom = Math.Sqrt(Math.Pow(Point1.X - Point2.X, 2) +
            Math.Pow(Point1.Y - Point2.Y, 2));
            double height = area / bottom * 2;

            return height;
        }

        /// <summary>
        /// The colour matrix multiplies red, green and blue by contraste, then adds brilho-1 to
        /// each on a 0 to 1 scale. With brilho 1 and contraste 1 colours are unchanged. With brilho
        /// 1.2, about 51 of 255 is added to each channel.
        /// </summary>
        public static Image BrilhoContraste(Image source, float brilho, float contraste, float gama)
        {
            float valorFinal2 = brilho - 1;

             float[][] matrix ={
                                   new float[]{contraste, 0,0,0,0},
                                   new float[]{0, contraste, 0,0,0},
                                   new float[]{0,0, contraste,0,0},
                                   new float[]{0,0,0, 1,0},
                                   new float[]{valorFinal2, valorFinal2, valorFinal2,0,1},
                                   };

                ImageAttributes atributos = new ImageAttributes();
                atributos.ClearColorMatrix();
                atributos.SetColorMatrix(new ColorMatrix(matrix), ColorMatrixFlag.Default, ColorAdjustType.Bitmap); 

                atributos.SetGamma(gama, ColorAdjustType.Bitmap);

                using (Bitmap novaImagem = new Bitmap(source.Width, source.Height))
                {
                    using (Graphics g = Graphics.FromImage(novaImagem))
                    {
                        g.DrawImage(source, new Rectangle(0, 0, novaImagem.Width, novaImagem.Height), 0, 0, source.Width, source.Height, GraphicsUnit.Pixel, atributos);
                        
                        // A clone is returned because the using blocks dispose novaImagem as soon
                        // as this method returns.
                        return (Image)novaImagem.Clone();
                    }
                }
           
        }

        public static string AplicarSharpen(string entrada, string saida, double raio, double quantidade)
        { 
            return aplicarSharpen(entrada, saida, raio, quantidade);
             
        }
        
    }
}
