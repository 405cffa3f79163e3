/*
 * Pairs an image name with an optional loaded Image. ArquivosBLL sets only Nome, while
 * Remessa.addImagem also loads Imagem from a file.
 */
using System;
using System.Drawing;

namespace CentralExamesOnlineData.DAL
{
    [Serializable]
    public class ImagemLaudo
    {
        private string nome;
        private Image imagem;
        public string Nome
        {
            get => nome;
            set => nome = value;
        }
        public Image Imagem
        {
            get => imagem;
            set => imagem = value;
        }
    }
}
