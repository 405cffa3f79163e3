using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using GalteVan.quabetro;

namespace GalteVan
{
    /// <summary>
    /// Helpers shared by every program: folders, machine identity, images, xml/ini files, window positions
    /// and the update server.
    /// </summary>
    public static class Funcoes
    {
        /// <summary>Server of updates and shared folders (reached through the proxy setting).</summary>
        private static readonly string urlAtualizacao = "http://atualizacao.example/cli/p/";
        /// <summary>Licence server.</summary>
        private static readonly string urlLicencas = "http://gd.licencas.example/cli/p/";

        /// <summary>
        /// The programs' own folder: c:\torteza\ on Windows, elsewhere "torteza" under the user's home folder
        /// (always ending in a separator).
        /// </summary>
        public static string pastaTORTEZA
        {
            get
            {
                string p = Environment.OSVersion.Platform == PlatformID.Win32NT ? @"c:\torteza\"
                    : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "torteza") + Path.DirectorySeparatorChar;
                if (!Directory.Exists(p)) Directory.CreateDirectory(p);
                return p;
            }
        }

        /// <summary>The same folder under its older name (c:\cdt\ as the code names it).</summary>
        public static string pastaCDT { get { return pastaTORTEZA; } }

        public static bool isMacOS()
        {
            if (Environment.OSVersion.Platform == PlatformID.MacOSX) return true;
            // Mono reports Unix on macOS as well: the Darwin kernel tells them apart.
            return Environment.OSVersion.Platform == PlatformID.Unix && Directory.Exists("/System/Library/CoreServices") && Directory.Exists("/Applications");
        }

        /// <summary>MAC addresses of the machine's network interfaces.</summary>
        public static string getNetworkInterfaces()
        {
            return string.Join(", ", NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.Name + " " + n.GetPhysicalAddress()));
        }

        static string idMaquina()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                using (var k = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Microsoft\Cryptography"))
                    if (k?.GetValue("MachineGuid") is string guid) return guid;
            foreach (var f in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
                if (File.Exists(f)) return File.ReadAllText(f).Trim();
            return Environment.MachineName + Environment.ProcessorCount;
        }

        /// <summary>Serial of this machine (of the disc given, or the system's): 12 hex digits.</summary>
        public static string serialMaquina(string disco)
        {
            using (var md5 = MD5.Create())
            {
                byte[] h = md5.ComputeHash(Encoding.UTF8.GetBytes(idMaquina() + (disco ?? "")));
                return BitConverter.ToString(h, 0, 6).Replace("-", "");
            }
        }

        /// <summary>Machine identity joined with the disc serial, as a UUID.</summary>
        public static string UUIDMaquinaComHD(string disco)
        {
            using (var md5 = MD5.Create())
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(idMaquina() + serialMaquina(disco)))).ToString().ToUpper();
        }

        /// <summary>Address of the licence server's validation page for this machine.</summary>
        public static string getURLValidar(string url, string acao, string chave)
        {
            string app = Configuracoes.ativo == null ? "" : Configuracoes.ativo.AppID;
            return url + "validar.aspx?m=" + serialMaquina("") + "&a=" + acao + "&c=" + chave + "&app=" + app;
        }

        public static string getURLValidar(string dados)
        {
            return getURLValidar(urlLicencas, dados, "");
        }

        // ---------------- text, xml, objects

        public static bool Contains(string texto, string parte, StringComparison comparacao)
        {
            return (texto ?? "").IndexOf(parte ?? "", comparacao) >= 0;
        }

        /// <summary>Copies every property of origem into the property of the same name and type of destino.</summary>
        public static void Mapear(object destino, object origem)
        {
            if (destino == null || origem == null) return;
            foreach (PropertyInfo po in origem.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!po.CanRead || po.GetIndexParameters().Length > 0) continue;
                PropertyInfo pd = destino.GetType().GetProperty(po.Name, BindingFlags.Public | BindingFlags.Instance);
                if (pd == null || !pd.CanWrite || !pd.PropertyType.IsAssignableFrom(po.PropertyType)) continue;
                pd.SetValue(destino, po.GetValue(origem, null), null);
            }
        }

        /// <summary>Age at the appointment, e.g. "35a 4m" (years, months); empty if a date is missing.</summary>
        public static string calculaIdade(string dataAtendimento, string dataNascimento)
        {
            DateTime atend, nasc;
            string[] f = { "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss", "yyyy-MM-dd", "yyyyMMdd", "yyyy-MM-ddTHH:mm:ss" };
            if (!DateTime.TryParseExact((dataNascimento ?? "").Trim(), f, null, System.Globalization.DateTimeStyles.None, out nasc)) return "";
            if (!DateTime.TryParseExact((dataAtendimento ?? "").Trim(), f, null, System.Globalization.DateTimeStyles.None, out atend)) atend = DateTime.Today;
            int meses = (atend.Year - nasc.Year) * 12 + atend.Month - nasc.Month;
            if (atend.Day < nasc.Day) meses--;
            if (meses < 0) return "";
            return (meses / 12) + "a " + (meses % 12) + "m";
        }

        public static T CarregarXml<T>(string arquivo)
        {
            using (StreamReader sr = new StreamReader(arquivo))
                return (T)new XmlSerializer(typeof(T)).Deserialize(sr);
        }

        /// <summary>Licence written as xml (lic.xml next to the patient's files); null if missing or unreadable.</summary>
        public static Licenca getLicenca(string arquivo)
        {
            try { return CarregarXml<Licenca>(arquivo); }
            catch (Exception e) { ArqLog.GeraLog(e); return null; }
        }

        /// <summary>Patient dictionary of a paci.xml: each leaf element's name and text.</summary>
        public static Dictionary<string, string> getDicionario(string arquivo)
        {
            var dic = new Dictionary<string, string>();
            foreach (XElement e in XDocument.Load(arquivo).Root.DescendantsAndSelf().Where(x => !x.HasElements))
                dic[e.Name.LocalName] = e.Value;
            return dic;
        }

        public static DataSet abreXML(string arquivo)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(arquivo);
            return ds;
        }

        public static string Decrypt(string texto)
        {
            return Criptografia.DecryptTORTEZA(texto);
        }

        /// <summary>Firebird connection string of a server and database file.</summary>
        public static string getFBString(string servidor, string baseDados)
        {
            return "User=SYSDBA;Password=masterkey;Database=" + baseDados + ";DataSource=" + servidor + ";Port=3050;Dialect=3;Charset=NONE;Pooling=true";
        }

        public static string inputBox(string pergunta)
        {
            return Microsoft.VisualBasic.Interaction.InputBox(pergunta, Application.ProductName, "");
        }

        // ---------------- images

        public static Image ChangeOpacity(Image img, float opacidade)
        {
            Bitmap bmp = new Bitmap(img.Width, img.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                ColorMatrix m = new ColorMatrix { Matrix33 = opacidade };
                ImageAttributes a = new ImageAttributes();
                a.SetColorMatrix(m, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                g.DrawImage(img, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, a);
            }
            return bmp;
        }

        /// <summary>The image stretched to the given size.</summary>
        public static Image resizeImage(Image img, Size tamanho)
        {
            Bitmap b = new Bitmap(Math.Max(1, tamanho.Width), Math.Max(1, tamanho.Height));
            using (Graphics g = Graphics.FromImage(b))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(img, 0, 0, b.Width, b.Height);
            }
            return b;
        }

        /// <summary>The image scaled to fit inside the given size, keeping its proportions.</summary>
        public static Image redimencionarImagem(Image img, Size tamanho)
        {
            float f = Math.Min((float)tamanho.Width / img.Width, (float)tamanho.Height / img.Height);
            Image r = resizeImage(img, new Size((int)(img.Width * f), (int)(img.Height * f)));
            ((Bitmap)r).SetResolution(img.HorizontalResolution, img.VerticalResolution);
            return r;
        }

        /// <summary>
        /// Cuts away the border of the image that has the colour of its top-left corner; saves to destino
        /// (or over the file when destino is empty) in the format named by formato (or the file's).
        /// </summary>
        public static void RecortaImagem(string arquivo, string destino, string formato)
        {
            Bitmap b;
            using (var o = new Bitmap(arquivo)) b = new Bitmap(o);
            Color fundo = b.GetPixel(0, 0);
            int x1 = b.Width, y1 = b.Height, x2 = -1, y2 = -1;
            for (int y = 0; y < b.Height; y++)
                for (int x = 0; x < b.Width; x++)
                    if (b.GetPixel(x, y).ToArgb() != fundo.ToArgb())
                    { x1 = Math.Min(x1, x); x2 = Math.Max(x2, x); y1 = Math.Min(y1, y); y2 = Math.Max(y2, y); }
            Bitmap r = x2 < 0 ? b : b.Clone(Rectangle.FromLTRB(x1, y1, x2 + 1, y2 + 1), b.PixelFormat);
            if ((destino ?? "") == "") destino = arquivo;
            string ext = ((formato ?? "") != "" ? formato : Path.GetExtension(destino)).TrimStart('.').ToLower();
            r.Save(destino, ext == "png" ? ImageFormat.Png : ext == "bmp" ? ImageFormat.Bmp : ImageFormat.Jpeg);
        }

        /// <summary>First page of a PDF as an image (Ghostscript); a blank page when it cannot be drawn.</summary>
        public static Bitmap GetPdfThumbnail(string arquivo)
        {
            string png = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            try
            {
                GhostscriptSharp.GhostscriptWrapper.GeneratePageThumb(arquivo, png, 1, 150, 150);
                if (File.Exists(png))
                    using (var b = new Bitmap(png)) return new Bitmap(b);
            }
            catch (Exception e) { ArqLog.GeraLog(e); }
            finally { if (File.Exists(png)) File.Delete(png); }
            Bitmap vazio = new Bitmap(150, 212);
            using (Graphics g = Graphics.FromImage(vazio)) g.Clear(Color.White);
            return vazio;
        }

        /// <summary>
        /// Keeps the outline of the drawings: the convex hull of their points, as drawings like the first one
        /// (a region drawn with many brush points becomes its contour).
        /// </summary>
        public static List<Desenho> PegarContorno(List<Desenho> desenhos)
        {
            if (desenhos == null || desenhos.Count < 3) return desenhos;
            var pts = desenhos.Select(d => new Point(d.X, d.Y)).Distinct().OrderBy(p => p.X).ThenBy(p => p.Y).ToList();
            if (pts.Count < 3) return desenhos;
            Func<Point, Point, Point, long> cruz = (o, a, b) => (long)(a.X - o.X) * (b.Y - o.Y) - (long)(a.Y - o.Y) * (b.X - o.X);
            var h = new List<Point>();
            foreach (var lista in new[] { pts, Enumerable.Reverse(pts).ToList() })
            {
                int ini = h.Count;
                foreach (var p in lista)
                {
                    while (h.Count >= ini + 2 && cruz(h[h.Count - 2], h[h.Count - 1], p) <= 0) h.RemoveAt(h.Count - 1);
                    h.Add(p);
                }
                h.RemoveAt(h.Count - 1);
            }
            return h.Select((p, i) => { Desenho d = desenhos[0].clone(false); d.Id = i + 1; d.X = d.X2 = p.X; d.Y = d.Y2 = p.Y; return d; }).ToList();
        }

        // ---------------- windows

        static IniFile iniJanelas { get { return new IniFile(pastaTORTEZA + "janelas.ini"); } }

        /// <summary>Puts the window where SalvarPosicaoJanela left it (per program and window name).</summary>
        public static void PosicionarJanela(Form janela, string app, string sufixo = "")
        {
            string s = app + "." + janela.Name + sufixo;
            IniFile ini = iniJanelas;
            int w = ini.LerInteiro(s, "Largura", 0);
            if (w <= 0) return;
            janela.StartPosition = FormStartPosition.Manual;
            janela.Bounds = new Rectangle(ini.LerInteiro(s, "X", janela.Left), ini.LerInteiro(s, "Y", janela.Top), w, ini.LerInteiro(s, "Altura", janela.Height));
            if (ini.LerString(s, "Maximizada", "N") == "S") janela.WindowState = FormWindowState.Maximized;
        }

        public static void SalvarPosicaoJanela(Form janela, string app, string sufixo = "")
        {
            string s = app + "." + janela.Name + sufixo;
            IniFile ini = iniJanelas;
            Rectangle r = janela.WindowState == FormWindowState.Normal ? janela.Bounds : janela.RestoreBounds;
            ini.salvaInteiro(s, "X", r.X);
            ini.salvaInteiro(s, "Y", r.Y);
            ini.salvaInteiro(s, "Largura", r.Width);
            ini.salvaInteiro(s, "Altura", r.Height);
            ini.SalvaString(s, "Maximizada", janela.WindowState == FormWindowState.Maximized ? "S" : "N");
        }

        // ---------------- other programs

        /// <summary>Starts CydaRia from its folder; with direto it opens the appointment written by geraevolReldat.</summary>
        public static void abreCydaRia_exe(string pasta, bool direto)
        {
            Process.Start(new ProcessStartInfo(Path.Combine(pasta, "CydaRia.exe"), direto ? "direto" : "") { WorkingDirectory = pasta, UseShellExecute = false });
        }

        /// <summary>Writes evolRel.dat in CydaRia's data folder: appointment code;report file;patient's paci.xml.</summary>
        public static void geraevolReldat(string pastaCydaRia, Dictionary<string, string> dicionario, RelatorioTORTEZA rel, string pastaPaciente)
        {
            if (!Directory.Exists(pastaCydaRia)) Directory.CreateDirectory(pastaCydaRia);
            File.WriteAllText(Path.Combine(pastaCydaRia, "evolRel.dat"),
                dicionario["Codigo"] + ";" + (rel == null ? "" : rel._NomeArquivo ?? rel.Nome) + ";" + pastaPaciente + "/paci.xml");
        }

        // ---------------- update server

        /// <summary>
        /// Brings the files of the server's folder nome into pasta (those missing or of another size). With emUso,
        /// files that cannot be replaced now (a running program's) are left as name.novo for getGalteVanUpdate.
        /// Returns how many files were brought.
        /// </summary>
        public static int baixarPasta(string nome, string pasta, Label mensagem, bool emUso)
        {
            int n = 0;
            using (WebClient wc = new WebClient())
            {
                string lista = wc.DownloadString(urlAtualizacao + "lista.aspx?pasta=" + Uri.EscapeDataString(nome));
                foreach (string linha in lista.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] c = linha.Split('|');
                    string rel = c[0].Replace('\\', '/');
                    string local = Path.Combine(pasta, rel.Replace('/', Path.DirectorySeparatorChar));
                    if (File.Exists(local) && c.Length > 1 && new FileInfo(local).Length.ToString() == c[1]) continue;
                    if (mensagem != null) { mensagem.Text = rel; Application.DoEvents(); }
                    Directory.CreateDirectory(Path.GetDirectoryName(local));
                    string url = urlAtualizacao + "arquivo.aspx?pasta=" + Uri.EscapeDataString(nome) + "&arq=" + Uri.EscapeDataString(rel);
                    try { wc.DownloadFile(url, local); }
                    catch (Exception) when (emUso) { wc.DownloadFile(url, local + ".novo"); }
                    n++;
                }
            }
            return n;
        }

        /// <summary>Puts in place the GalteVan.dll left as GalteVan.dll.novo by a download (used from the next start).</summary>
        public static void getGalteVanUpdate()
        {
            try
            {
                string dll = typeof(Funcoes).Assembly.Location;
                if (!File.Exists(dll + ".novo")) return;
                if (File.Exists(dll + ".old")) File.Delete(dll + ".old");
                File.Move(dll, dll + ".old");
                File.Move(dll + ".novo", dll);
            }
            catch (Exception e) { ArqLog.GeraLog(e); }
        }

        /// <summary>Version of the program published on the update server ("" when it cannot be asked).</summary>
        static string versaoServidor(Configuracoes cfg)
        {
            try { using (WebClient wc = new WebClient()) return wc.DownloadString(urlAtualizacao + "versao.aspx?app=" + Uri.EscapeDataString(cfg.PrefixoAPP)).Trim(); }
            catch (Exception e) { ArqLog.GeraLog(e); return ""; }
        }

        static bool maisNova(string servidor, string local)
        {
            Version vs, vl;
            return Version.TryParse(servidor, out vs) && Version.TryParse(local, out vl) && vs > vl;
        }

        /// <summary>Downloads the program's setup (folder PrefixoAPP, or PrefixoAPP + "Beta") and starts it.</summary>
        public static void atualizarSoftware(bool beta, Configuracoes cfg)
        {
            string pasta = Path.Combine(Path.GetTempPath(), cfg.PrefixoAPP + "_atualizacao");
            baixarPasta(cfg.PrefixoAPP + (beta ? "Beta" : ""), pasta, null, false);
            string setup = Directory.GetFiles(pasta, "*.exe").FirstOrDefault();
            if (setup != null)
                Process.Start(new ProcessStartInfo(setup) { UseShellExecute = false, WorkingDirectory = pasta });
        }

        /// <summary>When the server has a newer version, asks (if perguntar) and starts its setup.</summary>
        public static void verificaAtualizacaoApp(Configuracoes cfg, bool perguntar)
        {
            if (!maisNova(versaoServidor(cfg), cfg.VersaoAPP)) return;
            if (!perguntar || MessageBox.Show("Há uma nova versão. Atualizar agora?", cfg.PrefixoAPP, MessageBoxButtons.YesNo) == DialogResult.Yes)
                atualizarSoftware(false, cfg);
        }

        /// <summary>True when a newer version was found and its setup started (the caller then ends).</summary>
        public static bool AtualizaController(Configuracoes cfg, string versaoLocal)
        {
            if (!maisNova(versaoServidor(cfg), versaoLocal)) return false;
            atualizarSoftware(false, cfg);
            return true;
        }
    }
}
