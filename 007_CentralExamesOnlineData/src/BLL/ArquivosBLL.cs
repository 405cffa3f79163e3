/*
 * Lists one patient's image files in a clinic folder and returns them as ImagemLaudo items that
 * hold only the file name; the images are not loaded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CentralExamesOnlineData.DAL;

namespace CentralExamesOnlineData.BLL
{
    public class ArquivosBLL
    {
        public List<ImagemLaudo> ListaImagensPaciente(string appPath, int idClinica, string prefixo, string extensao)
        {
            List<ImagemLaudo> imagens = new List<ImagemLaudo>();
            try
            {
                // appPath must end with a separator. For example, appPath "C:\img\", idClinica 5,
                // prefixo "001234" and extensao "jpg" search C:\img\5\001 for 001234*.jpg.
                var di = new DirectoryInfo(appPath + idClinica + "\\"  + prefixo.Substring(0, 3));
                foreach (var file in di.GetFiles(prefixo + "*." + extensao))
                {
                    ImagemLaudo img = new ImagemLaudo();
                    img.Nome = file.Name;
                    imagens.Add(img);
                }
                return imagens;
            }
            catch(Exception)
            {
                // A missing folder, or a prefix shorter than three characters, ends up here and
                // returns the names gathered so far, usually none.
                return imagens;
            }
        }
    }
}
