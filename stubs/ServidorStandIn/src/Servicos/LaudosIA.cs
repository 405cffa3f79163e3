// Stands for the report-analysis service laudos-ia.example (https, through the tunnel of Tunel.cs) that CydaRia's
// report editor sends a visit to (frmLaudo.EnviarAI), keeping what it receives in <pasta>/ia/<licence>/<visit>/:
//   POST /api/mobile/GeneralAI/PostFile/            {Usuario, Origem, AtendimentoIndex, IndexCliente, Odonto, TipoOdonto}:
//        the findings text Odonto, stored as the file TipoOdonto;
//   POST /api/mobile/GeneralAI/SalvaAtendimento/<licence> {Atendimento, Nome, DataAt, ...}: the visit, as atendimento.json;
//   GET  /app/ia/<licence>/<visit>                   the result page: the visit and the findings received for it.
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

namespace ServidorStandIn.Servicos
{
    public class LaudosIA : IServico
    {
        public bool Atende(string host) => host == "laudos-ia.example";

        public void Responder(Pedido pedido, Resposta resposta, string pasta)
        {
            string raiz = Path.Combine(pasta, "ia");
            Match m;
            if (pedido.Metodo == "POST" && pedido.Caminho.TrimEnd('/').EndsWith("/GeneralAI/PostFile"))
            {
                string dir = Path.Combine(raiz, Numero(pedido.Texto, "IndexCliente"), Numero(pedido.Texto, "AtendimentoIndex"));
                Directory.CreateDirectory(dir);
                File.WriteAllText(Path.Combine(dir, Path.GetFileName(Texto(pedido.Texto, "TipoOdonto"))), Texto(pedido.Texto, "Odonto"));
                resposta.Enviar("true", "application/json");
            }
            else if (pedido.Metodo == "POST" && (m = Regex.Match(pedido.Caminho, @"/GeneralAI/SalvaAtendimento/(\d+)$")).Success)
            {
                string dir = Path.Combine(raiz, m.Groups[1].Value, Numero(pedido.Texto, "Atendimento"));
                Directory.CreateDirectory(dir);
                File.WriteAllText(Path.Combine(dir, "atendimento.json"), pedido.Texto);
                resposta.Enviar("{\"Id\":" + Numero(pedido.Texto, "Atendimento") + "}", "application/json");
            }
            else if ((m = Regex.Match(pedido.Caminho, @"^/app/ia/(\d+)/(\d+)$")).Success && Directory.Exists(Path.Combine(raiz, m.Groups[1].Value, m.Groups[2].Value)))
            {
                string dir = Path.Combine(raiz, m.Groups[1].Value, m.Groups[2].Value);
                resposta.Enviar("<html><body><h1>Atendimento " + m.Groups[2].Value + "</h1>" + string.Concat(Directory.GetFiles(dir).OrderBy(f => f)
                    .Select(f => "<h2>" + WebUtility.HtmlEncode(Path.GetFileName(f)) + "</h2><pre>" + WebUtility.HtmlEncode(File.ReadAllText(f)) + "</pre>")) + "</body></html>", "text/html; charset=utf-8");
            }
            else resposta.Erro(404, "não existe: " + pedido.Url);
        }

        static string Numero(string json, string campo) => Regex.Match(json, "\"" + campo + "\"\\s*:\\s*(\\d+)").Groups[1].Value;

        static string Texto(string json, string campo) =>
            Regex.Unescape(Regex.Match(json, "\"" + campo + "\"\\s*:\\s*\"((?:[^\"\\\\]|\\\\.)*)\"").Groups[1].Value);
    }
}
