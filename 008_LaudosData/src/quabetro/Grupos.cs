/*
 * Serializable data holder pairing a name with a list of Descricao items, persisted through its
 * Persiste base.
 */
using System;
using GalteVan.ZALLELOR;
using System.Collections.Generic;
namespace LaudosData.quabetro
{
    [Serializable]
    public class Grupos: Persiste
    {
        public Grupos()
        {
            // Starting with an empty list lets callers add to Itens at once; only the setter can
            // later replace it with another list or null.
            itens = new List<Descricao>();
        }
        private String nome;
        private List<Descricao> itens;
        public String Nome
        {
            set { nome = value; }
            get { return nome; }
        }
        public List<Descricao> Itens
        {
            set { itens = value; }
            get { return itens; }
        }


    }
}
