// Stands for gd.example, where CydaRia fetches the report checklist at start (Program.Main):
//   GET /app/p/getAnalise.aspx?s=<time code>0293: the file <pasta>/checklist/CheckList.xml (404 when absent or
//   when the code does not end as the program writes it).
namespace ServidorStandIn.Servicos
{
    public class Analise : IServico
    {
        public bool Atende(string host) => host == "gd.example";

        public void Responder(Pedido pedido, Resposta resposta, string pasta)
        {
            if (pedido.Caminho.ToLowerInvariant() != "/app/p/getanalise.aspx" || !(pedido.Query["s"] ?? "").EndsWith("0293"))
            { resposta.Erro(404, "não existe: " + pedido.Url); return; }
            resposta.Arquivo(System.IO.Path.Combine(pasta, "checklist"), "CheckList.xml");
            if (resposta.Status == 200) resposta.Tipo = "text/xml; charset=utf-8";
        }
    }
}
