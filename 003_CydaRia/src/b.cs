namespace CydaRia
{
    /// <summary>
    /// Wraps a plain value as a grid row, so a list of strings binds to a column named "Nome".
    /// </summary>
    public class b<T>
    {
        public b(T nome)
        {
            Nome = nome;
        }

        public T Nome { get; set; }
    }
}
