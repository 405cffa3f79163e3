/*
 * Fetches a per-clinic service URL over HTTP in the constructor and holds it alongside a user name
 * and password that callers assign through properties.
 */
using System.Net;

namespace GalteVan {
    public class AcessoSO {
        private string url;
        private string usuario;
        private string senha;

        public string Url {
            set { this.url = value; }
            get { return this.url; }
        }

        public string Usuario {
            set { this.usuario = value; }
            get { return this.usuario; }
        }

        public string Senha {
            set { this.senha = value; }
            get { return this.senha; }
        }

        public AcessoSO(int clinica) {
            WebClient client = new WebClient();
            string resposta = client.DownloadString("http://acesso.example/cli/p/so.ashx?so=" + clinica + "&geturl=S");
            // Any reply lacking the plain HTTP scheme prefix, such as an error message, leaves Url
            // empty instead of storing the reply.
            if (!resposta.StartsWith("http://")) {
                this.url = "";
            } else {
                this.url = resposta;
            }
        }
    }
}
