// Font source for the PDFsharp 6.2.4 package, which finds no system fonts off Windows: each family and
// style is looked up with fontconfig's fc-match (Debian's fontconfig; e.g. Arial -> Liberation Sans when
// fonts-liberation is installed, else DejaVu Sans from fonts-dejavu-core), taking the first TrueType file.
extern alias PdfCore;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using CoreFonts = PdfCore::PdfSharp.Fonts;

namespace PdfSharp.Drawing
{
    internal class Fontes : CoreFonts.IFontResolver
    {
        private static readonly object trava = new object();
        private static readonly Dictionary<string, CoreFonts.FontResolverInfo> resolvidas = new Dictionary<string, CoreFonts.FontResolverInfo>();

        /// <summary>Sets this resolver once, unless the program set one of its own (or runs on Windows).</summary>
        internal static void Instalar()
        {
            lock (trava)
                if (CoreFonts.GlobalFontSettings.FontResolver == null && Environment.OSVersion.Platform == PlatformID.Unix)
                    CoreFonts.GlobalFontSettings.FontResolver = new Fontes();
        }

        public CoreFonts.FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            string chave = familyName + (isBold ? ":bold" : "") + (isItalic ? ":italic" : "");
            lock (trava)
            {
                if (resolvidas.TryGetValue(chave, out var info)) return info;
                string padrao = familyName.Replace("-", "\\-").Replace(":", "\\:") + (isBold ? ":weight=bold" : "") + (isItalic ? ":slant=italic" : "");
                // file|weight|slant of each match, best first; PDFsharp reads TrueType outlines only
                string[] campos = FcMatch(padrao).Select(l => l.Split('|'))
                    .FirstOrDefault(c => c.Length == 3 && c[0].EndsWith(".ttf", StringComparison.OrdinalIgnoreCase));
                if (campos == null) return null;
                bool negrito = int.TryParse(campos[1], out int peso) && peso >= 200;
                bool italico = int.TryParse(campos[2], out int inclinacao) && inclinacao > 0;
                return resolvidas[chave] = new CoreFonts.FontResolverInfo(campos[0], isBold && !negrito, isItalic && !italico);
            }
        }

        public byte[] GetFont(string faceName) => File.ReadAllBytes(faceName);

        private static IEnumerable<string> FcMatch(string padrao)
        {
            var psi = new ProcessStartInfo("fc-match", "-s -f \"%{file}|%{weight}|%{slant}\\n\" \"" + padrao.Replace("\"", "") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true,
            };
            using (var p = Process.Start(psi))
            {
                string saida = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return saida.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }
    }
}
