/*
 * Holds ImagemSistema records, handing the path, lista and the "ims" extension to the inherited
 * generic setaCaminho. Salvar names the file from Id when needed and writes through the inherited
 * Salvar. Carregar reads through the inherited Carregar with VERSION.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using System.IO;
using GalteVan.quabetro;

namespace GalteVan.ZALLELOR
{
    public class ImagemSistemaBLL : PSTE, IPST<ImagemSistema>
    {
        private List<ImagemSistema> lista = null;

        private ImagemSistema Atual;
        private const int VERSION = 1;

        public ImagemSistemaBLL(String caminho)
        {
            lista = new List<ImagemSistema>();
            setaCaminho(caminho);
        }

        public ImagemSistema Carregar(String fileName)
        {
            return (ImagemSistema)Carregar(fileName, VERSION);
        }

        public ImagemSistema Criar()
        {
            return new ImagemSistema();
        }

        public List<ImagemSistema> listar()
        {
            return lista;
        }

        public void setaCaminho(String caminho)
        {
            setaCaminho<ImagemSistema>(caminho, lista, "ims");
        }

        public void Salvar(ImagemSistema dados)
        {
            // Id 12 gives "[dados]" plus the separator plus "12.ims".
            if ((dados._NomeArquivo??"") == "")
                dados._NomeArquivo = "[dados]" + Path.DirectorySeparatorChar + dados.Id.ToString() + ".ims";

            // Unlike the other stores, this does not add the saved record to lista.
            Salvar(dados, dados._NomeArquivo);
        }

        public void setaObjeto(ImagemSistema user)
        {
            Atual = user;
        }

        public void Deleta(ImagemSistema user)
        {
            // Deletes only the file named by _NomeArquivo, which must be set.
            File.Delete(user._NomeArquivo);
        }
    }
}
