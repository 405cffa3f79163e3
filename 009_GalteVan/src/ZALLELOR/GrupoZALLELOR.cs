/*
 * Keeps the Grupo records of one folder in memory. It hands the path, lista and the "gpo"
 * extension to the inherited generic setaCaminho, and lists the records by Id or by name. Both
 * Salvar overloads name a file after Nome when none is set and write through the base Salvar. Only
 * the one-argument overload also puts the group into lista.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using GalteVan.quabetro;

namespace GalteVan.ZALLELOR
{
    public class GrupoZALLELOR : PSTE, IPST<Grupo>
    {
        private const int VERSION = 1;

        private Grupo GrupoAtual;

        private List<Grupo> lista = null;

        public GrupoZALLELOR() {
            lista = new List<Grupo>();
        }

        public GrupoZALLELOR(String caminho)
        {
            lista = new List<Grupo>();
            setaCaminho(caminho);
        }

        public void setaCaminho(String caminho)
        {
            setaCaminho<Grupo>(caminho, lista, "gpo");
        }

        public Grupo getItem(int id)
        {
            // Unlike the other lookups here, a missing Id returns null instead of throwing.
            return lista
           .Where(p => p.Id == id)
           .FirstOrDefault();
        }

        public List<Grupo> listar()
        {
            // Returns a new list sorted by Id, so changes to it do not alter lista.
            return lista
           .OrderBy(p => p.Id)
           .ToList();
        }

        public List<Grupo> listaPorNome(String nome)
        {
            if (nome != "")
                return lista
                    .Where(p => p.Nome.ToLower().Contains(nome.ToLower()))
                    .OrderBy(p => p.Nome)
                    .ToList();
            else
                return lista.OrderBy(p => p.Nome).ToList();
        }

        public Grupo listaPorArquivo(String arq)
        {
            return lista.Where(p => p._NomeArquivo == arq).First();
        }
        public Grupo getFirst()
        {
            if (lista.Count > 0)
                return lista[0];
            else
                return new Grupo();
        }

        public Grupo Criar()
        {
            GrupoAtual = new Grupo();
            return GrupoAtual;
        }

        public void setaObjeto(Grupo grupo)
        {
            GrupoAtual = grupo;
        }

        public void Salvar(Grupo grupo)
        {
            // The default file name comes from Nome, for example "[dados]" plus the separator plus
            // "Vendas.gpo".
            if ((grupo._NomeArquivo ?? "") == "")
                grupo._NomeArquivo = "[dados]" + Path.DirectorySeparatorChar + grupo.Nome + ".gpo";

            // The saved group is added to the in-memory list when it is not already there.
            base.Salvar(grupo, grupo._NomeArquivo);
            if (!lista.Contains(grupo))
                lista.Add(grupo);
            
        }

        public void Salvar(Grupo grupo, String nomeArq)
        {
            // This fills in _NomeArquivo, but the write below goes to nomeArq, so the two can
            // differ.
            if ((grupo._NomeArquivo ?? "") == "")
                grupo._NomeArquivo = "[dados]" + Path.DirectorySeparatorChar + grupo.Nome + ".gpo";

            // Without base, this call would bind to this same overload and recurse endlessly. This
            // overload is also the one that does not add the group to lista.
            base.Salvar(grupo, nomeArq);

        }

        public Grupo Carregar(String fileName)
        {
            return (Grupo)Carregar(fileName, VERSION);
        }

        public void Remove(Grupo grupo)
        {
            // Only the file is removed; the group stays in lista.
            File.Delete(grupo._NomeArquivo);
        }
    }
}
