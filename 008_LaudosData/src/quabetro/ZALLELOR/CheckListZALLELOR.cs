/*
 * Loads, lists, saves and deletes CheckList objects. setaCaminho must run first: it stores the
 * folder that replaces "[dados]" in Salvar and Carregar, and fills the list from that folder's
 * .ckl files. Each .ckl file holds a version int followed by a binary-serialized CheckList.
 * CarregarXML appends extra entries read from an XML file. The list methods filter and sort the
 * in-memory list without touching disk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Data;
using LaudosData.quabetro;

namespace LaudosData.quabetro.ZALLELOR
{
  public class CheckListZALLELOR
  {
    private const int VERSION = 1;
    private string caminho;
    /// <summary>
    /// setaCaminho replaces this list, but CarregarXML appends to it, so calling both yields
    /// entries from both sources.
    /// </summary>
    private List<CheckList> lista;

    public CheckListZALLELOR()
    {
      lista = new List<CheckList>();
    }

    public void setaCaminho(string caminho)
    {
      this.caminho = caminho;
      DirectoryInfo d = new DirectoryInfo(caminho);
      FileInfo[] files = d.GetFiles("*.ckl");
      lista = new List<CheckList>();
      foreach (FileInfo f in files)
      {
        // Carregar returns null when a file cannot be opened or deserialized, and such files are
        // skipped.
        CheckList ckl = Carregar(caminho + "\\" + f.Name);
        if (ckl == null)
          continue;
        ckl.NomeArquivo = caminho + "\\" + f.Name;
        lista.Add(ckl);
      }
    }

    public List<CheckList> listar()
    {
      // Ordem holds strings, so the sort is textual: "10" comes before "2".
      return lista.OrderBy(p => p.Ordem).ToList();
    }

    public List<CheckList> listaPorGrupo(string grupo)
    {
      // The match is a case-insensitive substring test on the full path, so a group that also
      // appears in the folder name matches every file.
      return lista.Where(p => p.NomeArquivo.ToLower().Contains(grupo.ToLower())).OrderBy(p => p.Nome).ToList();
    }

    public List<CheckList> listarPorNome(string nome)
    {
      // An empty name returns the whole list sorted by Nome; a null name passes this test and
      // fails at ToLower.
      if (nome != "")
        return lista.Where(p => p.Nome.ToLower().Contains(nome.ToLower())).OrderBy(p => p.Nome).ToList();
      return lista.OrderBy(p => p.Nome).ToList();
    }

    public void Salvar(CheckList check)
    {
      check.NomeArquivo = check.NomeArquivo.Replace("[dados]", caminho);
      Stream s = null;
      try
      {

        BinaryFormatter b = new BinaryFormatter();
        s = new FileStream(check.NomeArquivo, FileMode.Create, FileAccess.Write, FileShare.None);
        // The version is written before the object, which is the order Carregar reads them back.
        b.Serialize(s, VERSION);
        b.Serialize(s, check);
      }
      catch
      {
      }
      finally
      {
        if (s != null)
          s.Close();
      }

    }

    public CheckList Carregar(string fileName)
    {
      Stream s = null;
      CheckList retorno = null;

      fileName = fileName.Replace("[dados]", caminho);
      try
      {
        BinaryFormatter b = new BinaryFormatter();
        s = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None);
        int versionSearialize = (int)b.Deserialize(s);
        retorno = (CheckList)b.Deserialize(s);
      }
      catch
      {
      }
      finally
      {
        if (s != null)
          s.Close();
      }

      return retorno;
    }

    public void CarregarXML()
    {

      DataSet xmlCklX = new DataSet();
      xmlCklX.ReadXml(ConfigCDT.ativo.CaminhoCheckList + "\\CheckList.xml");
      foreach (DataRow item in xmlCklX.Tables[0].Rows)
      {
        if (item.Field<string>("Descricao") != "CydaRia")
        {
          CheckList ckl = new CheckList();
          ckl.Uid = item.Field<string>("Id");
          ckl.Nome = item.Field<string>("Descricao");
          ckl.Pai = item.Field<string>("Pai");
          ckl.Texto = item.Field<string>("Ajuda");
          ckl.Condicao = item.Field<string>("Anotacao");
          ckl.Ordem = item.Field<string>("Ordem");
          ckl.OrdemGeral = item.Field<string>("OrdemGeral");
          // Only the exact lowercase text "true" sets the flag; "True" gives false.
          ckl.InserirNoWord = item.Field<string>("Mostrar") == "true" ? true : false;
          lista.Add(ckl);
        }
      }
    }

    public void Remove(CheckList ckl)
    {
      // The entry stays in the list until setaCaminho reloads the folder.
      File.Delete(ckl.NomeArquivo);
    }
  }
}
