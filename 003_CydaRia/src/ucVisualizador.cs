namespace CydaRia
{
    /// <summary>
    /// The viewer opened on one visit: its pictures are those of the visit's folder
    /// (CaminhoImagens\NNN) whose names start with the six-digit visit code.
    /// </summary>
    public class ucVisualizador : ucVisualizadorCDT
    {
        public void setDados(int seqAtend, string caminhoImagens)
        {
            string codigo = seqAtend.ToString("000000");
            setaCaminho(caminhoImagens + "\\" + codigo.Substring(0, 3), codigo);
        }

        public void SetaPesquisa(string pesquisa)
        {
            setaPesquisa(pesquisa);
        }
    }
}
