// The stand-in's HTTP side: a small HTTP/1.1 server on 127.0.0.1 (HttpListener, bound to one address,
// refuses the absolute-URI requests that a proxy receives, so requests are read here from the socket).
// Each request goes to the first service (IServico, src/Servicos) that serves its host; others get 404.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ServidorStandIn
{
    /// <summary>One server (host) or service played by the stand-in. Add a class in src/Servicos to add one.</summary>
    public interface IServico
    {
        /// <summary>True when this service plays the given host (lower case, without port).</summary>
        bool Atende(string host);
        /// <summary>Answers the request; pasta is the stand-in's data folder.</summary>
        void Responder(Pedido pedido, Resposta resposta, string pasta);
    }

    public class Pedido
    {
        public string Metodo;
        public Uri Url;
        public string Host => Url.Host.ToLowerInvariant();
        public string Caminho => Uri.UnescapeDataString(Url.AbsolutePath);
        public NameValueCollection Query = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string> Cabecalhos = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] Corpo = new byte[0];
        public string Texto => Encoding.UTF8.GetString(Corpo);
    }

    public class Resposta
    {
        public int Status = 200;
        public string Tipo = "text/plain; charset=utf-8";
        public byte[] Corpo = new byte[0];

        public void Enviar(string texto, string tipo = "text/plain; charset=utf-8") { Corpo = Encoding.UTF8.GetBytes(texto); Tipo = tipo; }
        public void Erro(int status, string texto) { Status = status; Enviar(texto); }

        /// <summary>Sends the file under raiz named by rel (never outside raiz); 404 when there is none.</summary>
        public void Arquivo(string raiz, string rel)
        {
            string cheio = Path.GetFullPath(Path.Combine(raiz, rel.Replace('\\', '/').TrimStart('/')));
            if (!cheio.StartsWith(Path.GetFullPath(raiz) + Path.DirectorySeparatorChar) || !File.Exists(cheio)) { Erro(404, "arquivo não encontrado: " + rel); return; }
            Corpo = File.ReadAllBytes(cheio);
            Tipo = "application/octet-stream";
        }
    }

    public sealed class Servidor : IDisposable
    {
        private readonly TcpListener ouvinte;
        private readonly List<IServico> servicos;
        private readonly object travaLog = new object();
        public int Porta { get; }
        public string Pasta { get; }

        private Servidor(int porta, string pasta)
        {
            Pasta = Path.GetFullPath(pasta);
            Directory.CreateDirectory(Pasta);
            servicos = typeof(Servidor).Assembly.GetTypes()
                .Where(t => typeof(IServico).IsAssignableFrom(t) && !t.IsInterface && !t.IsAbstract)
                .OrderBy(t => t.Name).Select(t => (IServico)Activator.CreateInstance(t)).ToList();
            ouvinte = new TcpListener(IPAddress.Loopback, porta);
            ouvinte.Start();
            Porta = ((IPEndPoint)ouvinte.LocalEndpoint).Port;
            new Thread(Aceitar) { IsBackground = true, Name = "ServidorStandIn" }.Start();
        }

        /// <summary>Starts serving on 127.0.0.1:porta (0 = any free port) with data in pasta.</summary>
        public static Servidor Iniciar(int porta, string pasta) => new Servidor(porta, pasta);

        public IEnumerable<string> NomesServicos() => servicos.Select(s => s.GetType().Name);

        public void Dispose() => ouvinte.Stop();

        private void Aceitar()
        {
            while (true)
            {
                TcpClient cliente;
                try { cliente = ouvinte.AcceptTcpClient(); }
                catch (Exception) { return; }   // stopped
                ThreadPool.QueueUserWorkItem(_ => Atender(cliente));
            }
        }

        private void Atender(TcpClient cliente)
        {
            using (cliente)
            using (Stream rede0 = cliente.GetStream())
            {
                Stream rede = rede0;
                var resposta = new Resposta();
                Pedido pedido = null;
                try
                {
                    pedido = Ler(rede);
                    if (pedido == null) return;
                    if (pedido.Metodo == "CONNECT")   // https: the request comes inside the tunnel (Tunel.cs)
                    {
                        Tunel.Abrir(ref rede, pedido, Pasta);
                        pedido = Ler(rede, "https");
                        if (pedido == null) return;
                    }
                    IServico servico = pedido.Metodo == "CONNECT" ? null : servicos.FirstOrDefault(s => s.Atende(pedido.Host));
                    if (servico == null) resposta.Erro(pedido.Metodo == "CONNECT" ? 501 : 404, "nenhum serviço do stand-in atende " + pedido.Host);
                    else servico.Responder(pedido, resposta, Pasta);
                }
                catch (Exception e)
                {
                    resposta.Erro(500, e.ToString());
                }
                Registrar(pedido, resposta);
                string cabecalho = "HTTP/1.1 " + resposta.Status + " " + ((HttpStatusCode)resposta.Status) + "\r\n" +
                    "Content-Type: " + resposta.Tipo + "\r\nContent-Length: " + resposta.Corpo.Length + "\r\nConnection: close\r\nProxy-Connection: close\r\n\r\n";
                byte[] c = Encoding.ASCII.GetBytes(cabecalho);
                rede.Write(c, 0, c.Length);
                if (pedido?.Metodo != "HEAD") rede.Write(resposta.Corpo, 0, resposta.Corpo.Length);
            }
        }

        private void Registrar(Pedido p, Resposta r)
        {
            string linha = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + (p == null ? "?" : p.Metodo + " " + p.Url) + "\t" + r.Status +
                (p != null && p.Corpo.Length > 0 ? "\t" + p.Texto.Replace("\r", " ").Replace("\n", " ") : "");
            lock (travaLog) File.AppendAllText(Path.Combine(Pasta, "pedidos.log"), linha + Environment.NewLine);
        }

        private static string Linha(Stream s)
        {
            var b = new List<byte>();
            int c;
            while ((c = s.ReadByte()) >= 0 && c != '\n') b.Add((byte)c);
            if (c < 0 && b.Count == 0) return null;
            return Encoding.UTF8.GetString(b.ToArray()).TrimEnd('\r');
        }

        private static Pedido Ler(Stream s, string esquema = "http")
        {
            string inicio = Linha(s);
            if (string.IsNullOrEmpty(inicio)) return null;
            string[] partes = inicio.Split(' ');
            var p = new Pedido { Metodo = partes[0].ToUpperInvariant() };
            for (string l = Linha(s); !string.IsNullOrEmpty(l); l = Linha(s))
            {
                int i = l.IndexOf(':');
                if (i > 0) p.Cabecalhos[l.Substring(0, i).Trim()] = l.Substring(i + 1).Trim();
            }
            p.Cabecalhos.TryGetValue("Host", out string host);
            // a proxy gets "GET http://host/path"; a direct request gets "GET /path" with a Host header
            p.Url = p.Metodo == "CONNECT" ? new Uri("https://" + partes[1] + "/")
                : partes[1].StartsWith("/") ? new Uri(esquema + "://" + (host ?? "localhost") + partes[1]) : new Uri(partes[1]);
            foreach (string par in p.Url.Query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = par.IndexOf('=');
                string nome = Uri.UnescapeDataString((i < 0 ? par : par.Substring(0, i)).Replace('+', ' '));
                p.Query[nome] = i < 0 ? "" : Uri.UnescapeDataString(par.Substring(i + 1).Replace('+', ' '));
            }
            if (p.Cabecalhos.TryGetValue("Expect", out string espera) && espera.StartsWith("100", StringComparison.Ordinal))
            {
                byte[] cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                s.Write(cont, 0, cont.Length);
            }
            var corpo = new MemoryStream();
            if (p.Cabecalhos.TryGetValue("Content-Length", out string tam))
                Copiar(s, corpo, long.Parse(tam));
            else if (p.Cabecalhos.TryGetValue("Transfer-Encoding", out string te) && te.ToLowerInvariant().Contains("chunked"))
                for (long n; (n = Convert.ToInt64(Linha(s).Split(';')[0].Trim(), 16)) > 0; Linha(s))
                    Copiar(s, corpo, n);
            p.Corpo = corpo.ToArray();
            return p;
        }

        private static void Copiar(Stream de, Stream para, long n)
        {
            var buf = new byte[8192];
            for (int lidos; n > 0 && (lidos = de.Read(buf, 0, (int)Math.Min(buf.Length, n))) > 0; n -= lidos)
                para.Write(buf, 0, lidos);
        }
    }
}
