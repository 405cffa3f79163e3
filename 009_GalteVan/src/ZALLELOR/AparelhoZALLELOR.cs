/*
 * Keeps an in-memory list of Aparelho records for one folder and answers lookups over it. A path
 * given to the constructor or to setaCaminho is stored, then handed with lista and the "apr"
 * extension to the inherited generic setaCaminho. Refresh puts an empty list in place and repeats
 * that call with the stored path. Salvar and Carregar hand their work to the inherited Salvar and
 * Carregar, and Carregar passes VERSION.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using GalteVan.quabetro;

namespace GalteVan.ZALLELOR
{
    public class AparelhoZALLELOR:PSTE, IPST<Aparelho>
    {
        private const int VERSION = 1;

        private Aparelho AparelhoAtual;
        private String caminhoAtual;

        private List<Aparelho> lista = null;

        public AparelhoZALLELOR() {
            lista = new List<Aparelho>();
        }

        public AparelhoZALLELOR(String caminho)
        {
            lista = new List<Aparelho>();
            setaCaminho(caminho);
        }

        public void setaCaminho(String caminho)
        {
            this.caminhoAtual = caminho;
            setaCaminho<Aparelho>(caminho, lista, "apr");
        }

        public void Refresh()
        {
            lista = new List<Aparelho>();
            setaCaminho(this.caminhoAtual);
        }
        public List<Aparelho> listar()
        {
            return lista;
        }

        public List<Aparelho> listaPorNome(String nome)
        {
            // An empty name returns every record sorted by Nome. Otherwise the match ignores case,
            // so "ab" finds "XABY". A null nome or Nome throws.
            if (nome != "")
                return lista
                    .Where(p => p.Nome.ToLower().Contains(nome.ToLower()))
                    .OrderBy(p => p.Nome)
                    .ToList();
            else
                return lista.OrderBy(p => p.Nome).ToList();
        }

        public List<Aparelho> listaPorComplemento(String compl)
        {
            List<Aparelho> ret = new List<Aparelho>();

            foreach (Aparelho apr in lista)
            {
                // Matches images whose lowercased Complemento equals compl exactly as passed, so
                // compl must already be lowercase to match anything. Images with a null
                // Complemento are skipped.
                var res = apr.Imagens.Where(i => i.Complemento != null && i.Complemento.ToLower() == compl).Count();

                if(res>0)
                    ret.Add(apr);
                
            }
            return ret;
        }

        public Aparelho listaPorArquivo(String arq)
        {
            // First throws InvalidOperationException when no record has that file name.
            return lista.Where(p => p._NomeArquivo == arq).First();
        }
        public Aparelho getFirst()
        {
            if (lista.Count > 0)
                return lista[0];
            else
                return new Aparelho();
        }

        public Aparelho getItem(String id)
        {
            // Convert.ToInt32 throws FormatException on non-numeric text and turns a null string
            // into 0.
            return getItem(Convert.ToInt32(id));
        }

        public Aparelho getItem(int id)
        {
            return lista
           .Where(p => p.Id == id)
           .First();
        }

        public Aparelho Criar()
        {
            AparelhoAtual = new Aparelho();
            return AparelhoAtual;
        }

        public void setaObjeto(Aparelho apr)
        {
            AparelhoAtual = apr;
        }

        public void Salvar(Aparelho apr)
        {
            // A record with no file name gets one built from its Id under the "[dados]" marker.
            // For example, Id 7 gives "[dados]\7.apr" on Windows.
            if ((apr._NomeArquivo ?? "") == "")
                apr._NomeArquivo = "[dados]"+ Path.DirectorySeparatorChar + apr.Id.ToString() + ".apr";

            Salvar(apr, apr._NomeArquivo);


            // Saving the same instance again does not add a second entry.
            if (!lista.Contains(apr))
                lista.Add(apr);
        }

        public Aparelho Carregar(String fileName)
        {
            return (Aparelho)Carregar(fileName, VERSION);
        }

        public void Remove(Aparelho apr)
        {
            // Only the file is deleted. The object stays in lista until lista is replaced, as
            // Refresh does.
            File.Delete(apr._NomeArquivo);
        }
    }
}
