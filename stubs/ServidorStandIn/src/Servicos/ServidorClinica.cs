// Stands for a clinic's own server (the "HostAtual" of the client registry, *.clinica.example), with
// its data in <pasta>/clinicas/<host>/:
//   POST /api/mobile/Indicacao/PostLoginHash {User, Password}: checks usuarios.txt ("user;password" lines)
//        and answers the session hash as a JSON string (401 for an unknown user or wrong password);
//   GET  /p/getfile.aspx?atd=<visit>&cmp=<file>: the file atendimentos/<visit>/<file> (404 when absent).
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace ServidorStandIn.Servicos
{
    public class ServidorClinica : IServico
    {
        public bool Atende(string host) => host.EndsWith(".clinica.example", StringComparison.Ordinal);

        public void Responder(Pedido pedido, Resposta resposta, string pasta)
        {
            string dados = Path.Combine(pasta, "clinicas", pedido.Host);
            string caminho = pedido.Caminho.ToLowerInvariant();
            if (caminho == "/api/mobile/indicacao/postloginhash")
            {
                string usuario = Campo(pedido.Texto, "User"), senha = Campo(pedido.Texto, "Password");
                string arq = Path.Combine(dados, "usuarios.txt");
                bool valido = usuario != "" && File.Exists(arq) &&
                    File.ReadAllLines(arq).Any(l => l == usuario + ";" + senha);
                if (!valido) { resposta.Erro(401, "usuário ou senha inválidos"); return; }
                using (var sha = SHA256.Create())
                {
                    string hash = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(pedido.Host + "|" + usuario + "|" + senha))).Replace("-", "");
                    File.AppendAllText(Path.Combine(dados, "sessoes.txt"), hash + ";" + usuario + Environment.NewLine);
                    resposta.Enviar("\"" + hash + "\"", "application/json; charset=utf-8");
                }
            }
            else if (caminho == "/p/getfile.aspx")
            {
                string atd = pedido.Query["atd"] ?? "";
                if (!Regex.IsMatch(atd, @"^\d+$")) { resposta.Erro(404, "atendimento inválido"); return; }
                resposta.Arquivo(Path.Combine(dados, "atendimentos", atd), pedido.Query["cmp"] ?? "");
            }
            else
                resposta.Erro(404, "página desconhecida: " + pedido.Caminho);
        }

        /// <summary>A string field of a flat JSON object.</summary>
        private static string Campo(string json, string nome)
            => Regex.Unescape(Regex.Match(json, "\"" + nome + "\"\\s*:\\s*\"((?:[^\"\\\\]|\\\\.)*)\"").Groups[1].Value);
    }
}
