/*
 * Loads description records from the ".ldd" files in a folder, keeps separate caches for folders
 * whose path mentions "raio x" or "tomografia", and returns sorted or filtered copies of the
 * current list. setaCaminho fills the current list, and when it reads from disk it also stores the
 * folder that Salvar and Carregar put in place of "[dados]". Each file holds a version integer
 * followed by one serialized Descricao, written by Salvar and read back in the same order by
 * Carregar.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;

namespace LaudosData.ZALLELOR
{
    public class DescricaoZALLELOR
    {
        const int VERSION = 1;
        private Descricao DescricaoAtual;
        private string caminho;
        private List<Descricao> listaAtual;
        private List<Descricao> listaRaioX;
        private List<Descricao> listaTomo;

        public DescricaoZALLELOR()
        {
            listaAtual = new List<Descricao>() ;
            listaRaioX = new List<Descricao>();
            listaTomo = new List<Descricao>();
        }

        /// <summary>
        /// The folder test ignores case. For example, "D:\Laudos\Raio X" with a non-empty X-ray
        /// cache refills the current list from that cache and returns without reading the disk or
        /// changing caminho. Otherwise every file that Carregar can read is added to the current
        /// list, and also to the matching cache; unreadable files come back as null and are
        /// skipped.
        /// </summary>
        public void setaCaminho(string caminho)
        {
            listaAtual.Clear();

            bool raiox = caminho.ToLower().Contains("raio x");
            bool tomo = caminho.ToLower().Contains("tomografia");
            if (listaRaioX.Count > 0 & raiox)
            {
                listaAtual.AddRange(listaRaioX);
                return;
            }
            if (listaTomo.Count > 0 & tomo)
            {
                listaAtual.AddRange(listaTomo);
                return;
            }

            this.caminho = caminho;
            DirectoryInfo di = new DirectoryInfo(caminho);
            FileInfo[] ar = di.GetFiles("*.ldd");
            listaAtual = new List<Descricao>();
            foreach (FileInfo fi in ar)
            {
                Descricao obj = (Descricao)Carregar(caminho+@"\"+fi.Name);
                if (obj == null)
                {
                    continue;
                }
                // The full path is stored so that Remove can delete the file and listaPorGrupo can
                // match on it.
                obj.NomeArquivo = caminho + @"\" + fi.Name;
                if (raiox)
                {
                    listaRaioX.Add(obj);
                } else if (tomo)
                {
                    listaTomo.Add(obj);
                }
                listaAtual.Add(obj);
            }
        }
        public List<Descricao> getListaTomo()
        {
            return listaTomo.OrderBy(d => d.Nome).ToList();
        }
        public List<Descricao> getListaRaioX()
        {
            return listaRaioX.OrderBy(d => d.Nome).ToList();
        }

        public List<Descricao> listar()
        {
            return listaAtual.OrderBy(p => p.Nome).ToList();
        }

        /// <summary>
        /// The group text is matched, ignoring case, against each record's full file path, not its
        /// Nome.
        /// </summary>
        public List<Descricao> listaPorGrupo(string grupo)
        {
            return listaAtual.Where(p => p.NomeArquivo.ToLower().Contains(grupo.ToLower())).OrderBy(p=>p.Nome).ToList();
        }
      
        public List<Descricao> listarPorNome(string nome)
        {
            // An empty filter returns the whole current list, sorted by Nome.
            if (nome != "")
            {
                return listaAtual.Where(p => p.Nome.ToLower().Contains(nome.ToLower()) ).OrderBy(p=>p.Nome).ToList();
            }
            else
                return listaAtual.OrderBy(p => p.Nome).ToList();
        }
        public Descricao Criar()
        {
            DescricaoAtual = new Descricao();
            return DescricaoAtual;
        }
        public void setaDescricao(Descricao des)
        {
            DescricaoAtual = des;
        }
        /// <summary>
        /// FileMode.Create overwrites any existing file. The version is written before the record
        /// because Carregar reads them back in that order.
        /// </summary>
        public void Salvar(Descricao descricao, string fileName)
        {
            fileName = fileName.Replace("[dados]", caminho);

            Stream stream = null;
            try
            {
                BinaryFormatter fmt = new BinaryFormatter();
                stream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None);
                fmt.Serialize(stream,VERSION);
                fmt.Serialize(stream, descricao);
            }
            // No catch: a description that could not be written reaches the caller as the error,
            // and the stream is closed either way.
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }
        /// <summary>
        /// Any failure, such as a missing file or unreadable content, is swallowed, and null is
        /// returned instead of an exception.
        /// </summary>
        public Descricao Carregar(string fileName)
        {
            Stream stream = null;
            Descricao desPadrao = null;
            fileName = fileName.Replace("[dados]", caminho);
            try
            {
                BinaryFormatter fmt = new BinaryFormatter();
                stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None);
                // Reading the version moves the stream past the header so that the next
                // Deserialize gets the record.
                int version = (int)fmt.Deserialize(stream);

                desPadrao = (Descricao)fmt.Deserialize(stream);
            }
            catch { }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
            return desPadrao;
        }
        public void Remove(Descricao des)
        {
            File.Delete(des.NomeArquivo);
        }
        /// <summary>
        /// Only the tomography cache is serialized, and it is written as UTF-8 text to a fixed
        /// path, replacing any earlier export.
        /// </summary>
        public void exportJson()
        {
            MemoryStream ms = new MemoryStream();
            DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(List<Descricao>));
            ser.WriteObject(ms, listaTomo);
            byte[] json = ms.ToArray();
            ms.Close();
            File.WriteAllText(@"c:\cdt\3d\descricoes.json", Encoding.UTF8.GetString(json, 0, json.Length));
        }
    }
}
