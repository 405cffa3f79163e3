/*
 * Finds the clinic's server host once and downloads attendance files from it. getServer queries a
 * remote JSON service only while the shared configuration holds no host. It stores HostAtual there
 * so later calls, including those from getFiles, reuse it.
 */
using GalteVan;
using System;
using System.IO;
using System.Net;
namespace GalteVan.Remoto
{
    public class SOdontoRemoto
    {
        public static string getServer(string clinica)
        {
            // The text must hold an integer; Convert.ToInt32 throws otherwise.
            return getServer(Convert.ToInt32(clinica));
        }
        public static string getServer(int clinica)
        {
            if ((Configuracoes.ativo.ServidorSOdonto ?? "") == "")
            {
                var url = "http://clientdata.example/cli/api/mobile/Clientes/GetClientData/" + clinica;
               
                using (var w = new System.Net.WebClient())
                {
                        var json_data = w.DownloadString(url);

                        dynamic data = Newtonsoft.Json.JsonConvert.DeserializeObject(json_data);
                        Configuracoes.ativo.ServidorSOdonto = data.HostAtual;
                 }
            }
            return Configuracoes.ativo.ServidorSOdonto;

        }

    


        public static bool getFiles(int clinica, int seqAtend,string complemento="")
        {
            try
            {
                using (var w = new System.Net.WebClient())
                {
                    // The target folder is created first; any download or IO error becomes a false
                    // result.
                    Directory.CreateDirectory(Path.GetDirectoryName(Configuracoes.ativo.ImagensAtendimento(seqAtend)));
                    w.DownloadFile(getServer(clinica) + "/p/getfile.aspx?err=S&atd="+seqAtend+"&cmp="+complemento, Configuracoes.ativo.ImagensAtendimento(seqAtend)+complemento);
                }
            }
            catch(Exception)
            {
                return false;
            }

            return true;
        }


    }
}
