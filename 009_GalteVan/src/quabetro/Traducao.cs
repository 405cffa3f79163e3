/*
 * Serializable record that extends Persiste. It holds a control identifier with its text, English
 * and Portuguese versions and a description, and has no behaviour of its own.
 */
using System; 
using GalteVan.ZALLELOR;       

namespace GalteVan.quabetro {
    [Serializable]
    public class Traducao : Persiste {
        private string controle;
        private string texto;
        private string english;
        private string portugues;
        private string descricao;
        public string Controle { get { return controle; } set { controle = value; } }
        public string Texto { get { return texto; } set { texto = value; } }
        public string English { get { return english; } set { english = value; } }
        public string Portugues { get { return portugues; } set { portugues = value; } }
        public string Descricao { get { return descricao; } set { descricao = value; } }
    }
}
