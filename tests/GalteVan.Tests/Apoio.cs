using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using GalteVan;

namespace GalteVan.Tests
{
    /// <summary>A fresh folder and fresh settings for each test.</summary>
    public abstract class Apoio : IDisposable
    {
        protected readonly string pasta = Path.Combine(Path.GetTempPath(), "galtevan_" + Guid.NewGuid().ToString("N"));
        protected readonly Configuracoes cfg;

        protected Apoio()
        {
            Directory.CreateDirectory(pasta);
            cfg = new Configuracoes { AppID = "41", CaminhoDados = pasta, CaminhoImagens = Path.Combine(pasta, "imagens"), PastaTema = pasta };
            Configuracoes.ativo = cfg;
        }

        /// <summary>Runs acao with the server stand-in as the proxy of every web request.</summary>
        protected static void ComServidor(string dados, Action acao)
        {
            IWebProxy antes = WebRequest.DefaultWebProxy;
            using (var s = ServidorStandIn.Servidor.Iniciar(0, dados))
            {
                try
                {
                    WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + s.Porta);
                    acao();
                }
                finally { WebRequest.DefaultWebProxy = antes; }
            }
        }

        protected static Form Janela(Control c)
        {
            Form f = new Form { Width = 800, Height = 700 };
            c.Dock = DockStyle.Fill;
            f.Controls.Add(c);
            f.Show();
            Application.DoEvents();
            return f;
        }

        public virtual void Dispose()
        {
            try { Directory.Delete(pasta, true); } catch (Exception) { }
        }
    }
}
