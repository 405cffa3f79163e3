// Stands for NGif's AnimatedGifEncoder (the C# port of Kevin Weiner's animated GIF encoder):
// the members its callers use, writing a real animated GIF through the SixLabors.ImageSharp package.
using System.Drawing.Imaging;
using System.IO;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats.Gif;
using SixLabors.ImageSharp.PixelFormats;
using SixLabors.ImageSharp.Processing;

namespace NGif
{
    public class AnimatedGifEncoder
    {
        private string arquivo;
        private Image<Rgba32> gif;
        private int atraso;      // centésimos de segundo por quadro
        private int repeticoes = -1;

        /// <summary>Starts a GIF written to the given file when Finish is called.</summary>
        public bool Start(string file)
        {
            arquivo = file;
            gif = null;
            return file != null;
        }

        /// <summary>Delay between frames in milliseconds.</summary>
        public void SetDelay(int ms) { atraso = (ms + 5) / 10; }

        /// <summary>-1: play once; 0: repeat forever; n: repeat n times.</summary>
        public void SetRepeat(int iter) { repeticoes = iter; }

        /// <summary>Colour-sampling quality of the original (1 is best); the palette here is always built from every pixel.</summary>
        public void SetQuality(int quality) { }

        public bool AddFrame(System.Drawing.Image im)
        {
            if (im == null || arquivo == null) return false;
            var ms = new MemoryStream();
            im.Save(ms, ImageFormat.Png);
            ms.Position = 0;
            var quadro = SixLabors.ImageSharp.Image.Load<Rgba32>(ms);
            if (gif != null && (quadro.Width != gif.Width || quadro.Height != gif.Height))
            {
                quadro.Mutate(c => c.Resize(gif.Width, gif.Height));
            }
            quadro.Frames.RootFrame.Metadata.GetGifMetadata().FrameDelay = atraso;
            if (gif == null)
            {
                gif = quadro;
            }
            else
            {
                gif.Frames.AddFrame(quadro.Frames.RootFrame);
                quadro.Dispose();
            }
            return true;
        }

        /// <summary>Writes the file; false when no frame was added.</summary>
        public bool Finish()
        {
            if (gif == null) return false;
            if (repeticoes >= 0) gif.Metadata.GetGifMetadata().RepeatCount = (ushort)repeticoes;
            gif.SaveAsGif(arquivo);
            gif.Dispose();
            gif = null;
            return true;
        }
    }
}
