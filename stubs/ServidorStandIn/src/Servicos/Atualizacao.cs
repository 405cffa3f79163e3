// Stands for the update server (atualizacao.example/cli/p/, GalteVan's Funcoes.baixarPasta,
// atualizarSoftware, verificaAtualizacaoApp, AtualizaController). It publishes what lies in
// <pasta>/atualizacao:
//   lista.aspx?pasta=N         the files of folder N, one "relative/path|size" a line (none when N is absent)
//   arquivo.aspx?pasta=N&arq=R the file R of folder N
//   versao.aspx?app=A          the text of A.versao (404 when absent: no version published)
using System.IO;
using System.Linq;
using System.Text;

namespace ServidorStandIn.Servicos
{
    public class Atualizacao : IServico
    {
        public bool Atende(string host) => host == "atualizacao.example";

        public void Responder(Pedido pedido, Resposta resposta, string pasta)
        {
            string raiz = Path.Combine(pasta, "atualizacao");
            string pagina = Path.GetFileName(pedido.Caminho).ToLowerInvariant();
            string nome = (pedido.Query["pasta"] ?? "").Replace('\\', '/').Trim('/');
            if (nome.Contains("..")) { resposta.Erro(400, "pasta inválida"); return; }
            switch (pagina)
            {
                case "lista.aspx":
                    string dir = Path.Combine(raiz, nome);
                    var lista = new StringBuilder();
                    if (nome != "" && Directory.Exists(dir))
                        foreach (string f in Directory.GetFiles(dir, "*", SearchOption.AllDirectories).OrderBy(f => f))
                            lista.Append(f.Substring(dir.Length + 1).Replace('\\', '/')).Append('|').Append(new FileInfo(f).Length).Append("\r\n");
                    resposta.Enviar(lista.ToString());
                    break;
                case "arquivo.aspx":
                    resposta.Arquivo(Path.Combine(raiz, nome), pedido.Query["arq"] ?? "");
                    break;
                case "versao.aspx":
                    string app = Path.GetFileName(pedido.Query["app"] ?? "");
                    resposta.Arquivo(raiz, app + ".versao");
                    if (resposta.Status == 200) resposta.Tipo = "text/plain; charset=utf-8";
                    break;
                default:
                    resposta.Erro(404, "página desconhecida: " + pedido.Caminho);
                    break;
            }
        }
    }
}
