/*
 * Keeps a list of Paciente records in memory, bound to a storage path through the GalteVan.PSTE
 * base. setaCaminho hands the path, the list and "pac" to the base, and every query reads that
 * same list. Without a path, the list holds only what Salvar adds. Salvar writes one record and
 * adds it to the list, and Refresh swaps in a new list and binds again.
 */
using GalteVan;
using PacientesData.quabetro;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PacientesData.ZALLELOR
{
    public class PacientesZALLELOR : GalteVan.PSTE, GalteVan.ZALLELOR.IPST<Paciente>
    {
        const int VERSION = 1;
        private Paciente PacienteAtual;
        private string caminhoAtual;
        List<Paciente> lista;

        public PacientesZALLELOR()
        {
            lista = new List<Paciente>();
        }

        public PacientesZALLELOR(string caminho)
        {
            lista = new List<Paciente>();
            setaCaminho(caminho);
        }

        public void setaCaminho(string caminho)
        {
            caminhoAtual = caminho;
            base.setaCaminho<Paciente>(caminho, lista, "pac");
        }

        public void Refresh()
        {
            // A new list is made before rebinding, so entries from the earlier load are not kept.
            lista = new List<Paciente>();
            setaCaminho(caminhoAtual);
        }

        public List<Paciente> listar()
        {
            return lista;
        }

        public List<Paciente> listaPorNome(string nome)
        {
            // Matching is a case-insensitive substring test. An empty name returns every record
            // sorted by NOME, and a null name throws on ToLower.
            if (nome != "") return (from p in lista where p.NOME.ToLower().Contains(nome.ToLower()) orderby p.NOME select p).ToList();
            return (from p in lista orderby p.NOME select p).ToList();
        }

        public Paciente listaPorArquivo(string arq)
        {
            // First throws InvalidOperationException when no record matches, as getItem does for
            // an unknown ID.
            return (from p in lista where p._NomeArquivo == arq select p).First();
        }

        public Paciente getFirst()
        {
            // An empty list yields a new blank Paciente, not null.
            if(lista.Count > 0)
                return lista[0];
            return new Paciente();
        }

        public Paciente getItem(string id)
        {
            // Convert.ToInt32 returns 0 for null and throws FormatException for non-numeric text.
            return getItem(Convert.ToInt32(id));
        }

        public Paciente getItem(int id)
        {
            return (from p in lista where p.ID == id select p).First();
        }

        public Paciente Criar()
        {
            PacienteAtual = new Paciente();
            return PacienteAtual;
        }

        public void setaObjeto(Paciente pac)
        {
            PacienteAtual = pac;
        }

        public void Salvar(Paciente pac)
        {
            // A missing file name is built from ID, so ID 42 gives "[dados]\42.pac", and it stays
            // on the record for later saves.
            if((pac._NomeArquivo ?? "") == "")
            {
                pac._NomeArquivo = @"[dados]\"+pac.ID.ToString()+".pac";
            }
            base.Salvar(pac, pac._NomeArquivo);
            if(!lista.Contains(pac))
                lista.Add(pac);

        }
        public Paciente Carregar(string fileName)
        {
            return (Paciente) base.Carregar(fileName, VERSION);
        }
    }
}
