/*
 * Holds Indicacao objects that the base class loads from ".ind" files and answers lookups from
 * that in-memory list. setaCaminho stores the path so that Refresh can rebuild the list from
 * scratch. Salvar writes a file and adds the object to the list.
 */
using GalteVan;
using PacientesData.quabetro;
using System;
using System.Collections.Generic;
using System.Linq;
using GalteVan.ZALLELOR;

namespace PacientesData.ZALLELOR
{
    public class IndicacaoZALLELOR : PSTE, IPST<Indicacao>
    {
        private const int VERSION = 1;
        private Indicacao IndicacaoAtual;
        private string caminhoAtual;
        private List<Indicacao> lista;

        public IndicacaoZALLELOR()
        {
            lista = new List<Indicacao>();
        }

        public IndicacaoZALLELOR(string caminho)
        {
            lista = new List<Indicacao>();
            setaCaminho(caminho);
        }

        /// <summary>
        /// Loads into the existing list without clearing it; Refresh replaces the list first.
        /// </summary>
        public void setaCaminho(string caminho)
        {
            caminhoAtual = caminho;
            base.setaCaminho<Indicacao>(caminho, lista, "ind");
        }

        public void Refresh()
        {
            lista = new List<Indicacao>();
            setaCaminho(caminhoAtual);
        }

        public List<Indicacao> listar()
        {
            return lista;
        }

        public List<Indicacao> listaPorNome(string nome)
        {
            // An empty name returns all entries sorted by name; a null name throws at
            // nome.ToLower.
            if (nome != "")
            {
                return lista.Where(p => p.NOME.ToLower().Contains(nome.ToLower())).OrderBy(p => p.NOME).ToList();
            }
            else
            {
                return lista.OrderBy(p => p.NOME).ToList();
            }
        }

        public Indicacao listaPorArquivo(string arq)
        {
            // First throws InvalidOperationException when no entry has that file name.
            return lista.Where(p => p._NomeArquivo == arq).First();
        }

        /// <summary>
        /// Returns a new empty Indicacao, not null, when the list is empty.
        /// </summary>
        public Indicacao getFirst()
        {
            if (lista.Count > 0)
            {
                return lista[0];
            }
            else
            {
                return new Indicacao();
            }
        }
        public Indicacao getItem(String id)
        {
            // Convert.ToInt32 turns a null string into 0; non-numeric text throws FormatException.
            return getItem(Convert.ToInt32(id));
        }

        public Indicacao getItem(int id)
        {
            // First throws InvalidOperationException when no entry has that ID.
            return lista.Where(p => p.ID == id).First();
        }

        public Indicacao Criar()
        {
            IndicacaoAtual = new Indicacao();
            return IndicacaoAtual;
        }

        public void setaObjeto(Indicacao des)
        {
            IndicacaoAtual = des;
        }

        public void Salvar(Indicacao ind)
        {
            // An unnamed object gets "[dados]\" plus its ID plus ".ind"; for example, ID 7 gives
            // "[dados]\7.ind".
            if ((ind._NomeArquivo ?? "") == "")
            {
                ind._NomeArquivo = "[dados]\\" + ind.ID.ToString() + ".ind";
            }
            base.Salvar(ind, ind._NomeArquivo);
            if (!lista.Contains(ind))
            {
                lista.Add(ind);
            }
        }

        public Indicacao Carregar(string fileName)
        {
            // The cast through object throws InvalidCastException when the file holds another
            // type.
            return (Indicacao)(object)base.Carregar(fileName, VERSION);
        }
    }
}
