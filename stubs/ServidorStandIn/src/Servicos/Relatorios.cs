// Stands for the report-sharing servers the e-Report program (fenveRia / PelraRex) reaches:
//   gd.vendor.example  validar.aspx (use telemetry of the layout editor: stored, answered "ok");
//   reports.example    /cli/p/upload.aspx (shared report pages, multipart upload), /cli/p/share-evoldx.aspx
//                      (the page listing a machine's shared pages), /ws/wsClientes.asmx (SOAP SubirArquivo:
//                      stores the uploaded GIF) and GET of what was stored (the GIF link /gif/<clinic>/<name>).
// Files go under <data folder>/relatorios.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace ServidorStandIn.Servicos
{
    public class Relatorios : IServico
    {
        public bool Atende(string host) => host == "gd.vendor.example" || host == "reports.example";

        public void Responder(Pedido pedido, Resposta resposta, string pasta)
        {
            string raiz = Path.Combine(pasta, "relatorios");
            string caminho = pedido.Caminho.ToLowerInvariant();
            if (pedido.Host == "gd.vendor.example")
            {
                if (!caminho.EndsWith("/validar.aspx")) { resposta.Erro(404, "não existe: " + pedido.Caminho); return; }
                Directory.CreateDirectory(raiz);
                File.AppendAllText(Path.Combine(raiz, "validar.log"), DateTime.Now.ToString("s") + "\t" + pedido.Texto + Environment.NewLine);
                resposta.Enviar("ok");
            }
            else if (caminho.EndsWith("/upload.aspx") && pedido.Metodo == "POST")
            {
                string maquina = Seguro(pedido.Query["maquina"]);
                var (nome, dados) = Multipart(pedido);
                if (maquina == "" || dados == null) { resposta.Erro(400, "arquivo ou máquina ausente"); return; }
                string destino = Path.Combine(raiz, "compartilhados", maquina);
                Directory.CreateDirectory(destino);
                File.WriteAllBytes(Path.Combine(destino, Seguro(nome)), dados);
                resposta.Enviar("ok");
            }
            else if (caminho.EndsWith("/share-evoldx.aspx"))
            {
                string maquina = Seguro(pedido.Query["m"]);
                string pastaM = Path.Combine(raiz, "compartilhados", maquina);
                var html = new StringBuilder("<html><body><h1>Relatórios compartilhados</h1><ul>");
                if (maquina != "" && Directory.Exists(pastaM))
                    foreach (var f in new DirectoryInfo(pastaM).GetFiles().OrderBy(f => f.Name))
                        html.Append("<li><a href=\"/compartilhados/" + maquina + "/" + WebUtility.HtmlEncode(f.Name) + "\">" + WebUtility.HtmlEncode(f.Name) + "</a></li>");
                resposta.Enviar(html.Append("</ul></body></html>").ToString(), "text/html; charset=utf-8");
            }
            else if (caminho.EndsWith("/wsclientes.asmx") && pedido.Metodo == "POST")
            {
                resposta.Enviar(SubirArquivo(pedido, raiz), "text/xml; charset=utf-8");
            }
            else if (pedido.Metodo == "GET")
            {
                resposta.Arquivo(raiz, pedido.Caminho);
            }
            else resposta.Erro(404, "não existe: " + pedido.Caminho);
        }

        /// <summary>SubirArquivo(SegurancaClientes header; arquivo, nomeArquivo, subPasta, tipo, clinica): stores
        /// the file as subPasta/clinica/nomeArquivo, so GET /subPasta/clinica/nomeArquivo serves it.</summary>
        private static string SubirArquivo(Pedido pedido, string raiz)
        {
            XDocument doc = XDocument.Parse(pedido.Texto);
            string Campo(string nome) => doc.Descendants().FirstOrDefault(e => e.Name.LocalName == nome)?.Value ?? "";
            string resultado;
            if (Campo("Usuario") == "" || Campo("Senha") == "") resultado = "Erro: acesso negado";
            else if (Campo("arquivo") == "" || Campo("nomeArquivo") == "") resultado = "Erro: arquivo vazio";
            else
            {
                string destino = Path.Combine(raiz, Seguro(Campo("subPasta")), Seguro(Campo("clinica")));
                Directory.CreateDirectory(destino);
                File.WriteAllBytes(Path.Combine(destino, Seguro(Campo("nomeArquivo"))), Convert.FromBase64String(Campo("arquivo")));
                resultado = "ok";
            }
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                   "<SubirArquivoResponse xmlns=\"http://tempuri.org/\"><SubirArquivoResult>" + WebUtility.HtmlEncode(resultado) +
                   "</SubirArquivoResult></SubirArquivoResponse></soap:Body></soap:Envelope>";
        }

        /// <summary>The first file part of a multipart/form-data body: its file name and bytes.</summary>
        private static (string, byte[]) Multipart(Pedido pedido)
        {
            pedido.Cabecalhos.TryGetValue("Content-Type", out string tipo);
            int b = (tipo ?? "").IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            if (b < 0) return ("", null);
            byte[] limite = Encoding.ASCII.GetBytes("\r\n--" + tipo.Substring(b + 9).Trim('"'));
            byte[] corpo = pedido.Corpo;
            string texto = Encoding.GetEncoding("iso-8859-1").GetString(corpo);
            int f = texto.IndexOf("filename=\"", StringComparison.OrdinalIgnoreCase);
            if (f < 0) return ("", null);
            string nome = texto.Substring(f + 10, texto.IndexOf('"', f + 10) - f - 10);
            int ini = texto.IndexOf("\r\n\r\n", f) + 4;
            int fim = texto.IndexOf(Encoding.ASCII.GetString(limite), ini, StringComparison.Ordinal);
            if (ini < 4 || fim < 0) return ("", null);
            return (Path.GetFileName(nome.Replace('\\', '/')), corpo.Skip(ini).Take(fim - ini).ToArray());
        }

        private static string Seguro(string nome) =>
            new string((nome ?? "").Where(c => char.IsLetterOrDigit(c) || c == '_' || c == '-' || c == '.' || c == ' ').ToArray()).Trim('.', ' ');
    }
}
