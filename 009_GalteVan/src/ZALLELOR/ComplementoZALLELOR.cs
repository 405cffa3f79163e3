/*
 * Keeps an in-memory list of Complemento records for one folder and searches it by DESCRICAO, file
 * name or ID. The stored path is handed with lista and the "cmp" extension to the inherited
 * generic setaCaminho. Refresh reruns that call on a fresh empty list. Saving and loading go
 * through the inherited Salvar and Carregar, the latter with VERSION.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using GalteVan.quabetro;

namespace GalteVan.ZALLELOR
{
    public class ComplementoZALLELOR : PSTE, IPST<Complemento>
    {
        private const int VERSION = 1;

        private Complemento ComplementoAtual;
        private String caminhoAtual;

        private List<Complemento> lista = null;

        public ComplementoZALLELOR() {
            lista = new List<Complemento>();
        }

        public ComplementoZALLELOR(String caminho)
        {
            lista = new List<Complemento>();
            setaCaminho(caminho);
        }

        public void setaCaminho(String caminho)
        {
            this.caminhoAtual = caminho;
            setaCaminho<Complemento>(caminho, lista, "cmp");
        }

        public void Refresh()
        {
            lista = new List<Complemento>();
            setaCaminho(this.caminhoAtual);
        }
        public List<Complemento> listar()
        {
            return lista;
        }

        public List<Complemento> listaPorNome(String nome)
        {
            // Matching ignores case, and an empty name returns the whole list sorted by DESCRICAO.
            // A null DESCRICAO throws.
            if (nome != "")
                return lista
                    .Where(p => p.DESCRICAO.ToLower().Contains(nome.ToLower()))
                    .OrderBy(p => p.DESCRICAO)
                    .ToList();
            else
                return lista.OrderBy(p => p.DESCRICAO).ToList();
        }

        public Complemento listaPorArquivo(String arq)
        {
            // Throws InvalidOperationException if no record has that file name.
            return lista.Where(p => p._NomeArquivo == arq).First();
        }
        
        public Complemento getFirst()
        {
            if (lista.Count > 0)
                return lista[0];
            else
                return new Complemento();
        }

        public Complemento getItem(String id)
        {
            // Non-numeric text throws FormatException. Null becomes 0, which then needs a record
            // with ID 0.
            return getItem(Convert.ToInt32(id));
        }

        public Complemento getItem(int id)
        {
            return lista
           .Where(p => p.ID == id)
           .First();
        }

        public Complemento Criar()
        {
            ComplementoAtual = new Complemento();
            return ComplementoAtual;
        }

        public void setaObjeto(Complemento reg)
        {
            ComplementoAtual = reg;
        }

        public void Salvar(Complemento reg)
        {
            // The default name comes from ID. For example, ID 3 gives "[dados]" plus the separator
            // plus "3.cmp".
            if ((reg._NomeArquivo ?? "") == "")
                reg._NomeArquivo = "[dados]" + Path.DirectorySeparatorChar + reg.ID.ToString() + ".cmp";

            Salvar(reg, reg._NomeArquivo);


            // The record is added to lista only when it is not already there, so repeated saves
            // keep one entry.
            if (!lista.Contains(reg))
                lista.Add(reg);
        }

        public Complemento Carregar(String fileName)
        {
            return (Complemento)Carregar(fileName, VERSION);
        }

        public void Remove(Complemento reg)
        {
            // Deletes the file only; lista is left unchanged.
            File.Delete(reg._NomeArquivo);
        }
    }
}
