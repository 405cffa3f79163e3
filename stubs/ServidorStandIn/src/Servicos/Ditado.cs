// Stands for the dictation hub CydaRia's report editor listens to: the SignalR 2 server at http://<ServerIB>:8089/signalr
// with the hub LaudoHub (ServerIB is a machine of the clinic, here 127.0.0.1: reached directly when ServidorStandIn
// also listens on 8089, see --ditado, or through the proxy). It speaks the long-polling transport (negotiate,
// connect, start, poll, abort; server-sent events are refused, so clients fall back to long polling) and relays
// every text posted to /laudohub/enviaTexto (the request body) to each connected client as LaudoHub.enviaTexto(text).
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;

namespace ServidorStandIn.Servicos
{
    public class Ditado : IServico
    {
        static readonly ConcurrentDictionary<string, BlockingCollection<string>> conexoes = new ConcurrentDictionary<string, BlockingCollection<string>>();
        static int cursor;

        public bool Atende(string host) => host == "127.0.0.1" || host == "localhost";

        public void Responder(Pedido pedido, Resposta resposta, string pasta)
        {
            string caminho = pedido.Caminho.ToLowerInvariant();
            // the client adds "/signalr" to the address it is given (here ".../signalr"): every prefix up to the last one goes
            if (caminho.Contains("/signalr/")) caminho = caminho.Substring(caminho.LastIndexOf("/signalr/"));
            string token = pedido.Query["connectionToken"] ?? "";
            const string json = "application/json; charset=utf-8";
            if (caminho == "/laudohub/enviatexto")
            {
                string texto = pedido.Texto;
                foreach (var fila in conexoes.Values) fila.Add(texto);
                resposta.Enviar("enviado a " + conexoes.Count);
            }
            else if (caminho == "/signalr/negotiate")
            {
                string id = Guid.NewGuid().ToString();
                conexoes[id] = new BlockingCollection<string>();
                resposta.Enviar("{\"Url\":\"/signalr\",\"ConnectionToken\":\"" + id + "\",\"ConnectionId\":\"" + id + "\",\"KeepAliveTimeout\":null," +
                    "\"DisconnectTimeout\":30.0,\"ConnectionTimeout\":110.0,\"TryWebSockets\":false,\"ProtocolVersion\":\"" +
                    (pedido.Query["clientProtocol"] ?? "1.5") + "\",\"TransportConnectTimeout\":5.0,\"LongPollDelay\":0.0}", json);
            }
            else if (!conexoes.TryGetValue(token, out var minha))
                resposta.Erro(caminho.EndsWith("/abort") ? 200 : 400, "conexão desconhecida");
            else if (caminho == "/signalr/connect" && pedido.Query["transport"] != "longPolling")
                resposta.Erro(501, "só longPolling");
            else if (caminho == "/signalr/connect")
                resposta.Enviar("{\"C\":\"" + cursor + "\",\"S\":1,\"M\":[]}", json);
            else if (caminho == "/signalr/start")
                resposta.Enviar("{\"Response\":\"started\"}", json);
            else if (caminho == "/signalr/poll" || caminho == "/signalr/reconnect")
            {
                var textos = new StringBuilder();
                if (minha.TryTake(out string t, 10000))
                    do textos.Append(textos.Length > 0 ? "," : "").Append("{\"H\":\"LaudoHub\",\"M\":\"enviaTexto\",\"A\":[\"" + t.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n") + "\"]}");
                    while (minha.TryTake(out t));
                resposta.Enviar("{\"C\":\"" + System.Threading.Interlocked.Increment(ref cursor) + "\",\"M\":[" + textos + "]}", json);
            }
            else if (caminho == "/signalr/abort")
            {
                if (conexoes.TryRemove(token, out var fim)) fim.CompleteAdding();   // a poll still waiting ends now
                resposta.Enviar("");
            }
            else resposta.Erro(404, "não existe: " + pedido.Caminho);
        }
    }
}
