/*
 * Usuario is a serializable class deriving from Persiste that holds a login record. It has an id,
 * login, password, computer name, expiry date and a saved password, each exposed through a plain
 * get/set property.
 */
using System;
using GalteVan.ZALLELOR;

namespace LaudosData.quabetro
{
  /// <summary>
  /// Every field is an int, string or DateTime, so the class adds no nested types to a serialized
  /// graph.
  /// </summary>
  [Serializable]
  public class Usuario : Persiste
  {
    private int id;

    public int Id
    {
      get { return id; }
      set { id = value; }
    }
    private string login;

    public string Login
    {
      get { return login; }
      set { login = value; }
    }
    private string senha;

    public string Senha
    {
      get { return senha; }
      set { senha = value; }
    }
    private string computador;

    public string Computador
    {
      get { return computador; }
      set { computador = value; }
    }
    private DateTime vencimento;

    public DateTime Vencimento
    {
      get { return vencimento; }
      set { vencimento = value; }
    }
    private string senhaSalva;

    public string SenhaSalva
    {
      get { return senhaSalva; }
      set { senhaSalva = value; }
    }
  }
}
