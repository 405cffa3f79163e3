// Stands for the client registry: clientdata.example's GetClientData (GalteVan's SOdontoRemoto.getServer)
// and acesso.example's so.ashx?so=<clinic>&geturl=S (AcessoSO). A clinic's record is
// <pasta>/clientes/<id>.json when that file exists; otherwise {"Id":<id>,"HostAtual":"http://so<id>.clinica.example"},
// the clinic server that ServidorClinica plays.
using System.IO;
using System.Text.RegularExpressions;

namespace ServidorStandIn.Servicos
{
    public class DadosClientes : IServico
    {
        public bool Atende(string host) => host == "clientdata.example" || host == "acesso.example";

        public void Responder(Pedido pedido, Resposta resposta, string pasta)
        {
            string id = pedido.Host == "acesso.example" ? pedido.Query["so"] ?? ""
                : Regex.Match(pedido.Caminho, @"/GetClientData/(\d+)$").Groups[1].Value;
            if (!Regex.IsMatch(id, @"^\d+$")) { resposta.Erro(404, "cliente não encontrado"); return; }
            string arq = Path.Combine(pasta, "clientes", id + ".json");
            string json = File.Exists(arq) ? File.ReadAllText(arq) : "{\"Id\":" + id + ",\"HostAtual\":\"http://so" + id + ".clinica.example\"}";
            if (pedido.Host == "acesso.example")
                resposta.Enviar(Regex.Match(json, "\"HostAtual\"\\s*:\\s*\"([^\"]*)\"").Groups[1].Value);
            else
                resposta.Enviar(json, "application/json; charset=utf-8");
        }
    }
}
