// Stands for the image exchange of a clinic's own server (*.clinica.example) used by SOGUI's
// frmConsulta.execSincronizarImagens, with the visit's files in <pasta>/clinicas/<host>/atendimentos/<visit>/:
//   GET  /p/listfiles.aspx?atd=<visit>: the names of the visit's files, one a line;
//   POST /p/upfile.aspx?atd=<visit>&cmp=<file>: stores the request body as that file.
// Every other request of these hosts goes to AtendimentosClinica (and from there to ServidorClinica).
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace ServidorStandIn.Servicos
{
    public class ArquivosImagensSO : IServico
    {
        public bool Atende(string host) => host.EndsWith(".clinica.example", StringComparison.Ordinal);

        public void Responder(Pedido pedido, Resposta resposta, string pasta)
        {
            string caminho = pedido.Caminho.ToLowerInvariant();
            if (caminho != "/p/listfiles.aspx" && caminho != "/p/upfile.aspx") { new AtendimentosClinica().Responder(pedido, resposta, pasta); return; }
            string atd = pedido.Query["atd"] ?? "";
            if (!Regex.IsMatch(atd, @"^\d+$")) { resposta.Erro(404, "atendimento inválido"); return; }
            string dir = Path.Combine(pasta, "clinicas", pedido.Host, "atendimentos", atd);
            if (caminho == "/p/listfiles.aspx")
            {
                resposta.Enviar(Directory.Exists(dir) ? string.Join("\n", Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n)) : "");
                return;
            }
            string cmp = Path.GetFileName(pedido.Query["cmp"] ?? "");
            if (cmp == "" || pedido.Metodo != "POST") { resposta.Erro(400, "arquivo inválido"); return; }
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, cmp), pedido.Corpo);
            resposta.Enviar("OK");
        }
    }
}
