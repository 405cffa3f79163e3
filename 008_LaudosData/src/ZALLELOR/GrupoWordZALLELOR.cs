/*
 * Keeps GrupoWord objects in an in-memory list and answers lookups, name filters and sorted
 * listings from it. Path setup, loading and saving go to the PSTE base, together with the "gpw"
 * extension and VERSION. A group saved without a file name gets one under [dados], built from its
 * Nome. Remove only deletes the file; it does not touch lista.
 */
using PacientesData;
using LaudosData.quabetro;
using Telerik.OpenAccess;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GalteVan;
using GalteVan.ZALLELOR;

namespace LaudosData.ZALLELOR
{
    public class GrupoWordZALLELOR : PSTE, IPST<GrupoWord>
    {              
        /// <summary>
        /// This version number is passed to base.Carregar with each load.
        /// </summary>
        private const int VERSION = 1;
        private GrupoWord GrupoAtual;        
        private List<GrupoWord> lista;

        public GrupoWordZALLELOR()
        {
            lista = new List<GrupoWord>();
        }
        public GrupoWordZALLELOR(string caminho)
        {
            lista = new List<GrupoWord>();
            // setaCaminho hands this list and the "gpw" extension to the base.
            setaCaminho(caminho);
        }

        public void setaCaminho(string caminho)
        {
            setaCaminho<GrupoWord>(caminho, lista, "gpw");
        }

        public GrupoWord getItem(int id)
        {
            return lista.Where(p => p.Id == id).FirstOrDefault();
        }        

        public List<GrupoWord> listar()
        {
            return lista.OrderBy(p => p.Nome).ToList();
        }        

        public List<GrupoWord> listaPorNome(string nome)
        {
            // An empty nome returns every group sorted by Nome. A null nome is not "" and throws
            // at ToLower.
            if (nome != "")            
            	return lista.Where(p => p.Nome.ToLower().Contains(nome.ToLower())).OrderBy(p => p.Nome).ToList();
            else            
                return lista.OrderBy(p => p.Nome).ToList();
        }

        public GrupoWord listaPorArquivo(string arq)
        {            
            // First throws InvalidOperationException when no group has this file name.
            return lista.Where(p => p._NomeArquivo == arq).First();
        }

        public GrupoWord getFirst()
        {
            // Never returns null: an empty list yields a new, unsaved GrupoWord.
            if (lista.Count > 0)
                return lista[0];
            else
                return new GrupoWord();
        }

        public GrupoWord Criar()
        {            
            GrupoAtual = new GrupoWord();            
            return GrupoAtual;
        }

        public void setaObjeto(GrupoWord grupo)
        {            
            GrupoAtual = grupo;
        }        
        public void Salvar(GrupoWord grupo)
        {
            // For example, Nome "Cabecalho" with no file name becomes [dados]\Cabecalho.gpw.
            if ((grupo._NomeArquivo ?? "") == "") grupo._NomeArquivo = @"[dados]\" + grupo.Nome + ".gpw";
            Salvar(grupo, grupo._NomeArquivo);
        }
        public void Salvar(GrupoWord grupo, string nomeArq)
        {
            // Repeats the default for direct callers, yet nomeArq is what goes to base.Salvar.
            if ((grupo._NomeArquivo ?? "") == "") grupo._NomeArquivo = @"[dados]\" + grupo.Nome + ".gpw";
            base.Salvar(grupo, nomeArq);
        }

        public GrupoWord Carregar(string fileName)
        {            
            return (GrupoWord) base.Carregar(fileName, VERSION);            
        }                
        public void Remove(GrupoWord grupo)
        {
            // File.Delete does not throw when the file is absent, and it throws
            // ArgumentNullException when _NomeArquivo is null.
            File.Delete(grupo._NomeArquivo);            
        }
        
    }
}
