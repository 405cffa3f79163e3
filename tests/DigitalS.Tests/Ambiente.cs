using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DigitalSData;
using GalteVan;
using ServidorStandIn;

namespace DigitalS.Tests
{
    /// <summary>
    /// One DigitalS setting for the tests, as Program.Main leaves it after "/cfg Teste": the section's folders
    /// in a temporary folder, copied into CydaRia's ConfigCDT, and the stand-in server as the proxy.
    /// </summary>
    public static class Ambiente
    {
        public static readonly string Raiz = Path.Combine(Path.GetTempPath(), "dstest" + Guid.NewGuid().ToString("N").Substring(0, 8));
        public static readonly string PastaServidor = Path.Combine(Raiz, "Servidor");
        public static Servidor Servidor;
        static bool pronto;

        public static string Ini(string dados)
        {
            return "[Teste]\nCaminhoDados=" + dados + "\nCaminhoImagens=" + Path.Combine(Raiz, "Imagens") + "\nPastaComum=" + Path.Combine(Raiz, "PastaComum") +
                "\nFonteDados=Arquivo\nIntegracaoPadrao=Digora\nPastaImagensDigora=" + Path.Combine(Raiz, "Digora") + "/\nServidorCsImaging=http://csimaging.example/\n" +
                "PastaVatec=" + Path.Combine(Raiz, "pax400") + "\nPastaImagensVatec=" + Path.Combine(Raiz, "pax400", "backup") + "\nPastaFW=fw\n";
        }

        public static ConfigDS Preparar()
        {
            lock (Raiz)
            {
                if (pronto) return ConfigDS.ativo;
                Directory.CreateDirectory(Raiz);
                string ini = Path.Combine(Raiz, "DigitalS.ini");
                File.WriteAllText(ini, Ini(Path.Combine(Raiz, "DigitalS")));
                ConfigDS.ativo.Secao = "Teste";
                ConfigDS.ativo.Carregar(ini);
                ConfigDS.ativo.CriarPastas();
                LaudosData.ConfigCDT.ativo.CaminhoImagens = ConfigDS.ativo.CaminhoImagens;
                ((Configuracoes)LaudosData.ConfigCDT.ativo).CaminhoDados = ConfigDS.ativo.CaminhoDados;
                Configuracoes.ativo = ConfigDS.ativo;
                Environment.SetEnvironmentVariable("STANDIN_DIR", Raiz);
                Servidor = Servidor.Iniciar(0, PastaServidor);
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Servidor.Porta);
                new DigitalSData.ZALLELOR.BaseDadosZALLELOR().CriaDados(ConfigDS.ativo.CaminhoDados);
                pronto = true;
                return ConfigDS.ativo;
            }
        }

        /// <summary>The repository's root (where CDT.sln is).</summary>
        public static string Repositorio()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "CDT.sln"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
        }

        public static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
        }

        public static void Chamar(object o, string metodo)
        {
            o.GetType().GetMethod(metodo, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }
    }
}
