/*
 * Serializable record for one checklist entry: an id, name, text, parent, description id, file
 * name, condition, two order values and a flag for Word insertion. String fields start as null and
 * the flag starts false. No member checks or links these values.
 */
using System;

namespace LaudosData.quabetro
{
    /// <summary>
    /// Needed so runtime serialization can store instances along with the objects that hold them.
    /// </summary>
    [Serializable]
    public class CheckList
    {

        private string uid;

        private string nome;

        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }

        private string texto;

        public string Texto
        {
            get { return texto; }
            set { texto = value; }
        }

        private string pai;

        public string Pai
        {
            get { return pai; }
            set { pai = value; }
        }

        private string idDescricao;

        public string IdDescricao
        {
            get { return idDescricao; }
            set { idDescricao = value; }
        }
        public string Uid
        {
            get { return uid; }
            set { uid = value; }
        }

        private string nomeArquivo;
        public string NomeArquivo
        {
            get { return nomeArquivo; }
            set { nomeArquivo = value; }
        }

        private string condicao;

        public string Condicao
        {
            get { return condicao; }
            set { condicao = value; }
        }

        /// <summary>
        /// Ordem and OrdemGeral are strings, so numeric use needs parsing; sorted as text, "10"
        /// would come before "9".
        /// </summary>
        private string ordem;

        public string Ordem
        {
            get { return ordem; }
            set { ordem = value; }
        }

        private bool inserirNoWord;
        public bool InserirNoWord
        {
            get { return inserirNoWord; }
            set { inserirNoWord = value; }
        }

        private string ordemGeral;

        public string OrdemGeral
        {
            get { return ordemGeral; }
            set { ordemGeral = value; }
        }
    }
}
