/*
 * Keeps Regiao objects in an in-memory list and saves or loads them one at a time through the PSTE
 * base class, using the "ldr" extension. Every query reads only that list, so it stays empty until
 * setaCaminho hands it to the base class together with a folder. exportJson writes the whole list
 * out as one JSON file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GalteVan;
using GalteVan.ZALLELOR;
using LaudosData.quabetro;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Data;

namespace LaudosData.ZALLELOR
{
    public class RegiaoZALLELOR : PSTE, GalteVan.ZALLELOR.IPST<Regiao>
    {
        private const int VERSION = 1;
        private Regiao RegiaoAtual;
        List<Regiao> lista;

        public RegiaoZALLELOR()
        {
            lista = new List<Regiao>();
        }

        public RegiaoZALLELOR(string caminho)
        {
            lista = new List<Regiao>();
            setaCaminho(caminho);
        }       

        public void setaCaminho(string caminho)
        {
            base.setaCaminho<Regiao>(caminho, lista, "ldr");
        }

        public List<Regiao> listar()
        {
            return lista.OrderBy(p => p.Abreviado).ToList();
        }
        
        public List<Regiao> listaPorNome(string nome)
        {
            // An empty nome returns every region; any other value is matched against Nome ignoring
            // case. In both cases the results are sorted by Abreviado.
            if (nome != "")
                return lista.Where(p => p.Nome.ToLower().Contains(nome.ToLower())).OrderBy(p => p.Abreviado).ToList();
            return lista.OrderBy(p => p.Abreviado).ToList(); ;
        }

        public Regiao listaPorArquivo(string arq)
        {
            // First throws InvalidOperationException when no region in the list came from arq.
            return lista.Where(p => p._NomeArquivo == arq).First();
        }

        public Regiao getFirst()
        {
            // Returns a new, empty Regiao rather than null when the list is empty.
            if (lista.Count > 0)
                return lista[0];
            else
                return new Regiao();

        }

        public Regiao Criar()
        {
            RegiaoAtual = new Regiao();
            return RegiaoAtual;
        }

        public void setaObjeto(Regiao des)
        {
            RegiaoAtual = des;
        }

        public void Salvar(Regiao  Regiao)
        {
            // A null or empty _NomeArquivo gets a default built from Nome; for example, Nome
            // "Norte" gives "[dados]\Norte.ldr". The name stays on the object for later saves.
            if ((Regiao._NomeArquivo ?? "") == "")
                Regiao._NomeArquivo = @"[dados]\" + Regiao.Nome + ".ldr";

            base.Salvar(Regiao, Regiao._NomeArquivo);
        }

        public void Salvar(Regiao Regiao,string nomeArq)
        {
            if ((Regiao._NomeArquivo ?? "") == "")
                Regiao._NomeArquivo = @"[dados]\" + Regiao.Nome + ".ldr";

            // The default name is still stored on the object, but the data is written to nomeArq.
            base.Salvar(Regiao, nomeArq);
        }

        public Regiao Carregar(string fileName)
        {
            return (Regiao)base.Carregar(fileName, VERSION);
        }

        public void exportJson()
        {
            MemoryStream ms = new MemoryStream();
            

            DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(List<Regiao>));
            ser.WriteObject(ms, lista);
            
            byte[] json = ms.ToArray();
            ms.Close();

            string jsonFile = System.Text.Encoding.UTF8.GetString(json, 0, json.Length);

            // The list is written in its stored order, not sorted, and WriteAllText replaces any
            // existing regioes.json.
            System.IO.File.WriteAllText(Funcoes.pastaCDT + @"3d/regioes.json", jsonFile);
        }
    }
}
