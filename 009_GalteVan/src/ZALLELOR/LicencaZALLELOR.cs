/*
 * Keeps Licenca records in memory and hands the path, lista and the "lic" extension to the
 * inherited generic setaCaminho. Records are searched by NomeFantasia, file name or Id. Salvar
 * names each file after the record's SerialMaquina, writes it through the inherited Salvar, and
 * adds the record to lista once. Carregar checks that the file exists before reading it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using GalteVan.quabetro;

namespace GalteVan.ZALLELOR
{
    public class LicencaZALLELOR:PSTE, IPST<Licenca>
    {
        private const int VERSION = 1;

        private Licenca LicencaAtual;

        private List<Licenca> lista = null;

        public LicencaZALLELOR() {
            lista = new List<Licenca>();
        }

        public LicencaZALLELOR(String caminho)
        {
            lista = new List<Licenca>();
            setaCaminho(caminho);
        }

        public void setaCaminho(String caminho)
        {
            setaCaminho<Licenca>(caminho, lista, "lic");
        }

        public List<Licenca> listar()
        {
            return lista;
        }

        public List<Licenca> listaPorNome(String nome)
        {
            // The search is case-sensitive. An empty name returns every record, and a null
            // NomeFantasia throws.
            return lista
                .Where(p => p.NomeFantasia.Contains(nome))
                .OrderBy(p => p.NomeFantasia)
                .ToList();
        }

        public Licenca listaPorArquivo(String arq)
        {
            return lista.Where(p => p._NomeArquivo == arq).First();
        }
        public Licenca getFirst()
        {
            if (lista.Count > 0)
                return lista[0];
            else
                return new Licenca();
        }

        public Licenca getItem(String id)
        {
            return getItem(Convert.ToInt32(id));
        }

        public Licenca getItem(int id)
        {
            return lista
           .Where(p => p.Id == id)
           .First();
        }

        public Licenca Criar()
        {
            LicencaAtual = new Licenca();
            return LicencaAtual;
        }

        public void setaObjeto(Licenca des)
        {
            LicencaAtual = des;
        }

        public void Salvar(Licenca Licenca)
        {
            // The file name comes from SerialMaquina, so a serial of "X9" gives "[dados]" plus the
            // separator plus "X9.lic". Records with the same serial overwrite one another's file.
            if((Licenca._NomeArquivo??"")=="")
                Licenca._NomeArquivo = "[dados]" + Path.DirectorySeparatorChar 
                    + Licenca.SerialMaquina + ".lic";


            Salvar(Licenca, Licenca._NomeArquivo);


            // Re-saving an instance that is already listed does not add it twice.
            if (!lista.Contains(Licenca))
                lista.Add(Licenca);            
        
        }

        public Licenca Carregar(String fileName)
        {
            // A missing file yields null instead of reaching the inherited Carregar, so callers
            // must check for null.
            if (!File.Exists(fileName))
                return null;

            return (Licenca)Carregar(fileName, VERSION);
        }
    }
}
