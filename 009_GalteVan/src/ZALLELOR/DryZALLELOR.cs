/*
 * Keeps the Dry records of one folder in memory and looks them up by name, file or Id. The path
 * constructor first creates the folder when it does not exist. It then hands the path, lista and
 * the "dry" extension to the inherited generic setaCaminho. Salvar fills in a file name and an Id
 * when they are missing, writes through the inherited Salvar, then makes sure the record is in
 * lista.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using GalteVan.quabetro;

namespace GalteVan.ZALLELOR
{
    public class DryZALLELOR:PSTE, IPST<Dry>
    {
        private const int VERSION = 1;

        private Dry DryAtual;

        private List<Dry> lista = null;

        public DryZALLELOR() {
            lista = new List<Dry>();
        }

        public DryZALLELOR(String caminho)
        {
            // Creating the folder first means a fresh path does not fail when setaCaminho runs.
            if (!Directory.Exists(caminho))
                Directory.CreateDirectory(caminho);

            lista = new List<Dry>();
            setaCaminho(caminho);
        }

        public void setaCaminho(String caminho)
        {
            setaCaminho<Dry>(caminho, lista, "dry");
        }

        public List<Dry> listar()
        {
            return lista;
        }

        public List<Dry> listaPorNome(String nome)
        {
            // Matching is case-sensitive. An empty name still returns every record, because
            // Contains("") is true.
            return lista
                .Where(p => p.Nome.Contains(nome))
                .OrderBy(p => p.Nome)
                .ToList();
        }

        public Dry listaPorArquivo(String arq)
        {
            return lista.Where(p => p._NomeArquivo == arq).First();
        }
        public Dry getFirst()
        {
            if (lista.Count > 0)
                return lista[0];
            else
                return new Dry();
        }

        public Dry getItem(String id)
        {
            return getItem(Convert.ToInt32(id));
        }

        public Dry getItem(int id)
        {
            return lista
           .Where(p => p.Id == id)
           .First();
        }

        public Dry Criar()
        {
            DryAtual = new Dry();
            return DryAtual;
        }

        public void setaObjeto(Dry des)
        {
            DryAtual = des;
        }

        public void Salvar(Dry Dry)
        {
            // The default file name comes from Nome, so Nome "A" gives "[dados]" plus the
            // separator plus "A.dry". Two records with the same Nome share a file.
            if((Dry._NomeArquivo??"")=="")
                Dry._NomeArquivo = "[dados]" + Path.DirectorySeparatorChar + Dry.Nome + ".dry";

            // Id 0 marks a new record, which gets one more than the highest Id in lista. Ids 1 and
            // 4 give 5, and an empty list gives 1.
            if (Dry.Id == 0)
            {
                if (lista.Count == 0)
                    Dry.Id = 1;
                else 
                   Dry.Id = lista.Max(p => p.Id)+1;
            }


            Salvar(Dry, Dry._NomeArquivo);


            // Skips the add when the instance is already listed, so updates do not duplicate it.
            if (!lista.Contains(Dry))
                lista.Add(Dry);            
        
        }

        public Dry Carregar(String fileName)
        {
            return (Dry)Carregar(fileName, VERSION);
        }
    }
}
