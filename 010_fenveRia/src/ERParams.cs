namespace fenveRia
{
    /// <summary>
    /// Three settable strings with no checks, each null until assigned.
    /// </summary>
    public class ERParams
    {
        public string acao { get; set; }
        public string pasta { get; set; }
        public string relatorio { get; set; }
    }
}
