// Stand-in for the servers the programs reach by fixed host names (licence, update, client-data and
// clinic servers, ...). Programs reach it as their HTTP proxy (http_proxy=http://127.0.0.1:<port> or
// defaultProxy in the .config), so it receives absolute-URI requests and serves each by its Host.
//   mono ServidorStandIn.exe [--porta 18480] [--pasta <folder>] [--ditado 8089]
// The folder (default $STANDIN_DIR/Servidor, else ~/standin/Servidor) holds the data each service serves
// and pedidos.log, the record of every request.
using System;
using System.IO;
using System.Threading;

namespace ServidorStandIn
{
    public static class Program
    {
        public const int PortaPadrao = 18480;

        public static int Main(string[] args)
        {
            int porta = PortaPadrao;
            string pasta = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--porta") porta = int.Parse(args[i + 1]);
                else if (args[i] == "--pasta") pasta = args[i + 1];
                else if (args[i] == "--ditado") Servidor.Iniciar(int.Parse(args[i + 1]), pasta ?? PastaPadrao());  // the dictation hub's own port (8089)
                else { Console.Error.WriteLine("uso: ServidorStandIn [--porta N] [--pasta DIR] [--ditado N]"); return 1; }
            }
            using (var s = Servidor.Iniciar(porta, pasta ?? PastaPadrao()))
            {
                Tunel.Autoridade(s.Pasta);   // standin-ca.crt is there to trust before the first https request
                Console.WriteLine("ServidorStandIn em 127.0.0.1:" + s.Porta + ", dados em " + s.Pasta);
                Console.WriteLine("Serviços: " + string.Join(", ", s.NomesServicos()));
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }

        public static string PastaPadrao()
        {
            string raiz = Environment.GetEnvironmentVariable("STANDIN_DIR");
            if (string.IsNullOrEmpty(raiz))
                raiz = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "standin");
            return Path.Combine(raiz, "Servidor");
        }
    }
}
