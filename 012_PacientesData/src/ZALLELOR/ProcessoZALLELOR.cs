using System.Collections.Generic;
using System.Linq;
using System.Text;
using PacientesData.quabetro;
using System.IO;
using System.Net;
using Newtonsoft.Json;

namespace PacientesData.ZALLELOR
{
    public class ProcessoZALLELOR
    {
        /// <summary>
        /// Empty at start, so Listar works before any load.
        /// </summary>
        private List<Processo> lista = new List<Processo>();

        public ProcessoZALLELOR() { }

        public void baixarProcesso(string url, string caminho)
        {
            // If the download throws, setProcessos never runs, so the list and the file keep their
            // previous contents.
            using (var client = new WebClient())
            {

                //Criando a inicialiação do client.
                client.Encoding = System.Text.Encoding.UTF8;
                //executando o link e salvando o conteudo dentro de uma string.
                string dados = client.DownloadString(url);

                //Chamando a funçao que reconhece os dados no json.
                setProcessos(dados, caminho);
            }
        }

        //Tranformando dados de json para List<Processo>
        public void setProcessos(string dados, string caminho)
        {
            //Transformando dados em Processo e add na lista.
            lista = JsonConvert.DeserializeObject<List<Processo>>(dados);

            //Salvando os dados na internet no arquivo:
            File.WriteAllText(caminho + "/processo.dat", dados, System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// Populando listas dos arquivos .dat
        /// </summary>
        /// <param name="caminho">O caminho dos arquivos .dat</param>
        public void Popular(string caminho)
        {

            //Verificando se o arquivo processo.dat existe
            if (File.Exists(caminho + "/processo.dat"))
            {
                string ddp = File.ReadAllText(caminho + "/processo.dat", Encoding.UTF8);
                // Reads back the raw text setProcessos saved; a missing file leaves the current
                // list unchanged.
                lista = JsonConvert.DeserializeObject<List<Processo>>(ddp);
            }
        }

        /// <summary>
        /// Lista de processos existentes
        /// </summary>
        /// <returns>Lista ordenada de processos existentes</returns>
        public List<Processo> Listar()
        {
            // Returns a sorted copy; the stored list keeps its loaded order.
            return lista.OrderBy(p => p.Nome).ToList();
        }

    }
}
