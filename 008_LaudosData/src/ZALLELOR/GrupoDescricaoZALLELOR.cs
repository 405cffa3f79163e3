/*
 * Keeps GrupoDescricao objects in an in-memory list and serves lookups, name filtering and sorting
 * from it. Path setup, loading and saving go to the PSTE base, together with the "gpo" extension
 * and VERSION. A group saved without a file name gets one under [dados], built from its Nome.
 * Remove only deletes the group's file; it does not touch lista.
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
    public class GrupoDescricaoZALLELOR : PSTE, IPST<GrupoDescricao>
    {              
        /// <summary>
        /// This version number is passed to base.Carregar on every load.
        /// </summary>
        private const int VERSION = 1;
        private GrupoDescricao GrupoAtual;
        private List<GrupoDescricao> lista;

        public GrupoDescricaoZALLELOR()
        {
            lista = new List<GrupoDescricao>();
        }
        public GrupoDescricaoZALLELOR(string caminho)
        {
            lista = new List<GrupoDescricao>();
            // setaCaminho hands this list and the "gpo" extension to the base.
            setaCaminho(caminho);
        }

        public void setaCaminho(string caminho)
        {
            setaCaminho<GrupoDescricao>(caminho, lista, "gpo");
        }

        public GrupoDescricao getItem(int id)
        {
            return lista.Where(p => p.Id == id).FirstOrDefault();
        }        

        public List<GrupoDescricao> listar()
        {
            return lista.OrderBy(p => p.Nome).ToList();
        }        

        public List<GrupoDescricao> listaPorNome(string nome)
        {
            // An empty nome returns every group sorted by Nome. A null nome is not "" and throws
            // at ToLower.
            if (nome != "")            
            	return lista.Where(p => p.Nome.ToLower().Contains(nome.ToLower())).OrderBy(p => p.Nome).ToList();
            else            
                return lista.OrderBy(p => p.Nome).ToList();
        }

        public GrupoDescricao listaPorArquivo(string arq)
        {            
            // First throws InvalidOperationException when no group has this file name.
            return lista.Where(p => p._NomeArquivo == arq).First();
        }

        public GrupoDescricao getFirst()
        {
            // Never returns null: an empty list yields a new, unsaved GrupoDescricao.
            if (lista.Count > 0)
                return lista[0];
            else
                return new GrupoDescricao();
        }

        public GrupoDescricao Criar()
        {            
            GrupoAtual = new GrupoDescricao();            
            return GrupoAtual;
        }

        public void setaObjeto(GrupoDescricao grupo)
        {            
            GrupoAtual = grupo;
        }
        
        public void Salvar(GrupoDescricao grupo)
        {
            // For example, Nome "Torax" with no file name becomes [dados]\Torax.gpo.
            if ((grupo._NomeArquivo ?? "") == "") grupo._NomeArquivo = @"[dados]\" + grupo.Nome + ".gpo";
            Salvar(grupo, grupo._NomeArquivo);
        }                
        public void Salvar(GrupoDescricao grupo, string nomeArq)
        {
            // Repeats the default so direct calls still get a _NomeArquivo, but nomeArq is what is
            // passed to base.Salvar.
            if ((grupo._NomeArquivo ?? "") == "") grupo._NomeArquivo = @"[dados]\" + grupo.Nome + ".gpo";
            base.Salvar(grupo, nomeArq);
        }

        public GrupoDescricao Carregar(string fileName)
        {            
            return (GrupoDescricao) base.Carregar(fileName, VERSION);            
        }                
        public void Remove(GrupoDescricao grupo)
        {
            // File.Delete does not throw when the file is absent, and it throws
            // ArgumentNullException when _NomeArquivo is null.
            File.Delete(grupo._NomeArquivo);            
        }
        
    }
}
