// Stands for the servers DigitalS reaches by host name, with their data under <pasta>:
//   data.example     GET /cli/p/getData.aspx?clifw=<licence>: the firmware folder of the licence, from
//                    pastafw/<licence>.txt; without that file the licence id itself (meaning "none").
//   csimaging.example GET /patient_dirs/<id>: Carestream CS Imaging's REST answer {code, message, data[]} with the
//                    patient's image folder csimaging/<id> (left by the TW.EXE stand-in); code 1 when it is absent.
//   remessas.example  SOAP wsRemessas (POST, SOAP 1.1): ListaProtocolos(tipo, prefixo) lists the addresses of the
//                    files in protocolos/<tipo>/ whose names start with prefixo; GET /protocolos/<tipo>/<file>
//                    serves one.
using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Text.RegularExpressions;

namespace ServidorStandIn.Servicos
{
    public class ServicosDigitalS : IServico
    {
        public bool Atende(string host) => host == "data.example" || host == "csimaging.example" || host == "remessas.example";

        public void Responder(Pedido pedido, Resposta resposta, string pasta)
        {
            if (pedido.Host == "data.example")
            {
                string id = pedido.Query["clifw"] ?? "";
                if (pedido.Caminho.ToLowerInvariant() != "/cli/p/getdata.aspx" || !Regex.IsMatch(id, @"^\d+$")) { resposta.Erro(404, "página desconhecida"); return; }
                string arq = Path.Combine(pasta, "pastafw", id + ".txt");
                resposta.Enviar(File.Exists(arq) ? File.ReadAllText(arq).Trim() : id);
            }
            else if (pedido.Host == "csimaging.example")
            {
                string id = Regex.Match(pedido.Caminho, @"^/patient_dirs/(\w+)$").Groups[1].Value;
                string dir = Path.Combine(pasta, "csimaging", id);
                if (id != "" && Directory.Exists(dir))
                    resposta.Enviar("{\"code\":0,\"message\":\"\",\"data\":[\"" + dir.Replace("\\", "\\\\") + "\"]}", "application/json");
                else
                    resposta.Enviar("{\"code\":1,\"message\":\"patient not found\",\"data\":[]}", "application/json");
            }
            else if (pedido.Metodo == "GET" && pedido.Caminho.StartsWith("/protocolos/"))
                resposta.Arquivo(pasta, pedido.Caminho);
            else if (pedido.Metodo == "POST" && pedido.Texto.Contains("ListaProtocolos"))
            {
                string tipo = Path.GetFileName(Valor(pedido.Texto, "tipo")), prefixo = Valor(pedido.Texto, "prefixo");
                string dir = Path.Combine(pasta, "protocolos", tipo);
                var itens = tipo == "" || !Directory.Exists(dir) ? new string[0] :
                    Directory.GetFiles(dir).Select(Path.GetFileName).Where(n => n.StartsWith(prefixo)).OrderBy(n => n)
                    .Select(n => "<string>" + SecurityElement.Escape("http://remessas.example/protocolos/" + tipo + "/" + Uri.EscapeDataString(n)) + "</string>");
                resposta.Enviar("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><ListaProtocolosResponse xmlns=\"http://tempuri.org/\"><ListaProtocolosResult>" +
                    string.Concat(itens) + "</ListaProtocolosResult></ListaProtocolosResponse></s:Body></s:Envelope>", "text/xml; charset=utf-8");
            }
            else
                resposta.Erro(404, "operação desconhecida");
        }

        private static string Valor(string xml, string nome)
            => Regex.Match(xml, "<(?:\\w+:)?" + nome + "(?:\\s[^>]*)?>([^<]*)</").Groups[1].Value;
    }
}
