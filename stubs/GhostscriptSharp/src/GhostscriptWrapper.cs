// Stands for GhostscriptSharp: GhostscriptWrapper's page-to-image calls and their settings, running
// Debian's ghostscript program (`gs`) instead of the Windows gsdll32.dll.
using System;
using System.Diagnostics;
using System.Drawing;
using GhostscriptSharp.Settings;

namespace GhostscriptSharp
{
    public static class GhostscriptWrapper
    {
        /// <summary>Renders one page as JPEG at width x height dpi.</summary>
        public static void GeneratePageThumb(string inputPath, string outputPath, int page, int width, int height)
            => GeneratePageThumbs(inputPath, outputPath, page, page, width, height);

        /// <summary>Renders pages firstPage..lastPage as JPEG at width x height dpi (outputPath holds %d for several pages).</summary>
        public static void GeneratePageThumbs(string inputPath, string outputPath, int firstPage, int lastPage, int width, int height)
            => GenerateOutput(inputPath, outputPath, new GhostscriptSettings
            {
                Device = GhostscriptDevices.jpeg,
                Page = new GhostscriptPages { Start = firstPage, End = lastPage },
                Resolution = new Size(width, height),
            });

        public static void GenerateOutput(string inputPath, string outputPath, GhostscriptSettings settings)
        {
            string paginas = settings.Page.AllPages ? "" : $"-dFirstPage={settings.Page.Start} -dLastPage={settings.Page.End} ";
            var psi = new ProcessStartInfo("gs",
                "-q -dQUIET -dSAFER -dBATCH -dNOPAUSE -dNOPROMPT -dTextAlphaBits=4 -dGraphicsAlphaBits=4 " +
                $"-sDEVICE={settings.Device} -r{settings.Resolution.Width}x{settings.Resolution.Height} {paginas}" +
                $"-sOutputFile=\"{outputPath}\" \"{inputPath}\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                CreateNoWindow = true,
            };
            using (var p = Process.Start(psi))
            {
                string erro = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new ApplicationException("Ghostscript: " + erro);
            }
        }
    }
}

namespace GhostscriptSharp.Settings
{
    public enum GhostscriptDevices { jpeg, jpeggray, png16m, png256, pngalpha, pnggray, bmp16m, tiff24nc }

    public class GhostscriptPages
    {
        public bool AllPages { get; set; }
        public int Start { get; set; } = 1;
        public int End { get; set; } = 1;
    }

    public class GhostscriptSettings
    {
        public GhostscriptDevices Device { get; set; } = GhostscriptDevices.jpeg;
        public GhostscriptPages Page { get; set; } = new GhostscriptPages { AllPages = true };
        public Size Resolution { get; set; } = new Size(72, 72);
    }
}
