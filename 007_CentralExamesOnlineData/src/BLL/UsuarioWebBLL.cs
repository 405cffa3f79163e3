using GalteVan;
using ZALLELOR = GalteVan.ZALLELOR;
using CentralExamesOnlineData.DAL;
using System.Collections.Generic;
using System.IO;

namespace CentralExamesOnlineData.BLL
{
    /// <summary>
    /// Classe que pertimite que se faça operações com usuarios web
    /// </summary>
    public class UsuarioWebBLL : PSTE, ZALLELOR.IPST<UsuarioWeb>
    {
        private List<UsuarioWeb> lista;
        private const int VERSION = 1;
        
        /// <summary>
        /// Variavel auxiliar
        /// </summary>
        private UsuarioWeb usurioAtual;

        /// <summary>
        /// Construtor basico
        /// </summary>
        public UsuarioWebBLL(string caminho)
        {
            lista = new List<UsuarioWeb>();
            // The list must exist before setaCaminho, which passes it to the base class with the
            // "uwb" extension.
            this.setaCaminho(caminho);
        }

        /// <summary>
        /// Metodo que carrega um arquivo de um usuario web
        /// </summary>
        /// <param name="fileName">caminho do arquivo a ser carregado</param>
        /// <returns>um objeto do tipo UsuarioWeb</returns>
        public UsuarioWeb Carregar(string fileName)
        {
            return (UsuarioWeb)base.Carregar(fileName, VERSION);
        }

        /// <summary>
        /// Cria um novo objeto
        /// </summary>
        /// <returns>um novo objeto do tipo UsuarioWeb</returns>
        public UsuarioWeb Criar()
        {
            UsuarioWeb usuarioweb = new UsuarioWeb();
            return usuarioweb;
        }
        
        /// <summary>
        /// Retorna todos os usuarios web no caminho
        /// </summary>
        /// <returns>uma lissta de usuario web</returns>
        public List<UsuarioWeb> listar()
        {
            return lista;
        }
        
        /// <summary>
        /// Seta o caminho para os arquivos de usuario web
        /// </summary>
        /// <param name="caminho">caminho</param>
        public void setaCaminho(string caminho)
        {
            base.setaCaminho<UsuarioWeb>(caminho, lista, "uwb");
        }

        /// <summary>
        /// Salva um objeto
        /// </summary>
        /// <param name="dados">objeto a ser salvo</param>
        public void Salvar(UsuarioWeb dados)
        {
            // The file name is taken from Id on the first save. For example, Id 42 gives
            // "[dados]\42.uwb". Changing Id afterwards keeps the old file name.
            if ((dados._NomeArquivo ?? "") == "")
                dados._NomeArquivo = @"[dados]\" + dados.Id.ToString() + ".uwb";

            base.Salvar(dados, dados._NomeArquivo);
        }

        /// <summary>
        /// Seta o objeto atual
        /// </summary>
        /// <param name="user">objeto a ser atribuido</param>
        public void setaObjeto(UsuarioWeb user)
        {
            usurioAtual = user;
        }

        /// <summary>
        /// Deleta um usuario web
        /// </summary>
        /// <param name="user">objeto do tipo usuario web a ser deletado</param>
        public void Deleta(UsuarioWeb user)
        {
            // This removes only the file named in _NomeArquivo. The user stays in lista, so listar
            // still returns it until the folder is loaded again.
            File.Delete(user._NomeArquivo);
        }
    }
}
