namespace GalteVan.ZALLELOR {
    /// <summary>   
    /// Interface de ZALLELOR   
    /// </summary>   
    public interface IBaseDadosZALLELOR {   
        /// <summary>   
        /// Seta o caminho do banco de dados   
        /// </summary>   
        void setaCaminho(string caminho);   
        /// <summary>
        /// Takes no arguments, so any location it uses must come from the implementation's own
        /// state, such as the path given to setaCaminho.
        /// </summary>
        void RestaurarBK();   
        /// <summary>   
        /// Funcao para compactar os dados   
        /// </summary>   
        void Compactar();   
        /// <summary>   
        /// Funcao para compactar os dados para o caminho informado   
        /// </summary>   
        void Compactar(string nomeArq);   
        /// <summary>   
        /// cria os dados no caminho informado   
        /// </summary>   
        void CriaDados(string caminho);   
    }
}
