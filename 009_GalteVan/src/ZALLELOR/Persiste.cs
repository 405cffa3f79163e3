/*
 * Base class for records that keeps their file name. _NomeArquivoNaPasta lowercases it, swaps
 * "[dados]" for pasta and keeps the text after the last separator, so "[dados]\Ab.gpo" gives
 * "ab.gpo"; a null name throws.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using GalteVan.quabetro;

namespace GalteVan.ZALLELOR
{
    [Serializable()]
    public class Persiste
    {
        private String nomeArquivo;

        public String _NomeArquivo
        {
            get { return nomeArquivo; }
            set { nomeArquivo = value; }
        }

        public String _NomeArquivoNaPasta(String pasta)
        {
            String aux = nomeArquivo.ToLower().Replace("[dados]", pasta);

            int iInverso = aux.LastIndexOf(Path.DirectorySeparatorChar);

            return aux.Substring(iInverso + 1);
        }

    }
}
