/*
 * Holds a named text value as two plain string properties, Nome and Valor, with no checks or
 * defaults.
 */
namespace LaudosData.quabetro
{
    public class AutoTexto
    {
        private string nome;

        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }

        private string valor;

        public string Valor
        {
            get { return valor; }
            set { valor = value; }
        }
    }
}
