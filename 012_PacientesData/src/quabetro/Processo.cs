/*
 * Pairs an Id with a Nome; each property reads and writes its own private field unchecked.
 */
namespace PacientesData.quabetro
{
    public class Processo
    {
        /// <summary>
        /// The id field starts at 0 and nome starts null until their setters run.
        /// </summary>
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private string nome;
        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }
    }
}
