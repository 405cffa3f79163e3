/*
 * Holds a clinic's id, name and folder path as a small value object whose text form is its name.
 */
namespace SyveRo.DAL
{
    public class ListaClinicas
    {
        private int id;
        private string nome;
        private string pasta;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        
        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }
 
        public string Pasta
        {
            get { return pasta; }
            set { pasta = value; }
        }
        
        public ListaClinicas(int id,string nome,string pasta)
        {
            this.id = id;
            this.nome = nome;
            this.pasta = pasta;
        }
    
        public ListaClinicas(string id,string nome,string pasta)
        {
            // int.Parse turns "12" into 12 and throws on null or non-numeric text such as "12a".
            this.id = int.Parse(id);
            this.nome = nome;
            this.pasta = pasta;
        }

        public override string ToString()
        {
            // Formatting the object as text gives only the name, without the id or folder.
            return this.nome;
        }
    }
}
