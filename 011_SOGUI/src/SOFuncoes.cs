/*
 * Loads patient images for the WinForms screens, either through the image server's getfile.aspx
 * page or from local files. The active data-source setting picks the source, and both methods read
 * their paths and server address from the shared active configuration.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Net;
using GalteVan;
using LaudosData;

namespace SOGUI
{
    public static class SOFuncoes
    {
        public static void getFotoPerfil(int idPac, int seqAtend, PictureBox picFoto)
        {
            var _Config = Configuracoes.ativo;

            if (ConfigCDT.ativo.FonteDados == "Serverodonto")
            {
                try
                {
                    string urlFoto = _Config.ServidorSOdonto + @"/p/getfile.aspx?atd=" + seqAtend.ToString() +
                                     @"&cmp=ffr.jpg" + @"&pc=" + idPac.ToString() + @"&th=100" + @"&tw=200";

                    // The PictureBox fetches the image itself from this URL, so nothing is
                    // downloaded here.
                    picFoto.ImageLocation = urlFoto;
                    picFoto.Refresh();
                }
                catch (Exception)
                { }
            }
            else
            {
                // FileShare.ReadWrite lets the photo open even while another process has it open
                // for writing.
                using (FileStream stream =
                    File.Open(_Config.fotoPaciente(idPac, seqAtend), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (var _source = Image.FromStream(stream))
                    {
                        // A clone is shown so the displayed image no longer depends on the stream,
                        // which closes when these blocks end.
                        picFoto.Image = (Image) _source.Clone();
                        _source.Dispose();
                        stream.Dispose();
                    }
                }
            }
        }

        public static Image getImagemRemota(int SeqAtend, string complemento)
        {
            Configuracoes _Config = Configuracoes.ativo;
            // The local copy is tried first, so the server is only asked when this file is
            // missing.
            string nomeArq = _Config.ImagensAtendimento(SeqAtend, false) + complemento;
            if (File.Exists(nomeArq))
                return Image.FromFile(nomeArq);
            else
                if (ConfigCDT.ativo.FonteDados == "Serverodonto")
                {
                    string url = _Config.ServidorSOdonto + @"/p/getfile.aspx?atd=" + SeqAtend.ToString() +
                             @"&cmp=" + complemento + @"&err+S";
                    using (WebClient client = new WebClient())
                    {
                        MemoryStream ms =
                        new MemoryStream(client.DownloadData(url));
                        // The returned image keeps using the MemoryStream, so it is left open
                        // for the image's lifetime.
                        return Image.FromStream(ms);
                    }
                }
            // Reached only when the local file is missing and the data source is not the server.
            return null;
        }
    }
}
