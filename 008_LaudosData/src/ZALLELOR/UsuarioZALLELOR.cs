/*
 * Keeps Usuario objects in an in-memory list that is loaded and saved through the PSTE base class
 * with the "usr" extension, and checks logins against that list. setaCaminho remembers its folder
 * so that Refresh can rebuild the list from it. After each setaCaminho the list is never empty,
 * because a default user is created and saved when nothing was loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalteVan;
using GalteVan.ZALLELOR;
using LaudosData.quabetro;

namespace LaudosData.ZALLELOR
{
    public class UsuarioZALLELOR : PSTE, GalteVan.ZALLELOR.IPST<Usuario>
    {
        private const int VERSION = 1;
        private Usuario UsuarioAtual;
        List<Usuario> lista;
        string caminhoAtual;


        public UsuarioZALLELOR()
        {
            lista = new List<Usuario>();
        }

        public UsuarioZALLELOR(string caminho)
        {
            lista = new List<Usuario>();
            setaCaminho(caminho);
        }       

        public void setaCaminho(string caminho)
        {
            caminhoAtual = caminho;
            // When FonteDados is "Serverodonto" nothing is loaded, so the list stays empty and the
            // default user below is always added.
            if (ConfigCDT.ativo.FonteDados != "Serverodonto")
                base.setaCaminho<Usuario>(caminho, lista, "usr");

            if (lista.Count == 0)
            {
                // The default user has Id 1 and fixed credentials. Salvar names its file
                // "[dados]\1.usr" before the user is added to the list.
                Usuario u = new Usuario();
                u.Id = 1;
                u.Login = "cdt";
                u.Senha = "cdt";
                u.SenhaSalva = "cdt";
                Salvar(u);
                lista.Add(u);
            }
        }

        public void Refresh()
        {
           
            // Starting from a new list drops every user held in memory, so only what setaCaminho
            // reloads, or the default user, remains.
            lista = new List<Usuario>();           
            setaCaminho(caminhoAtual);
            
        }

        public List<Usuario> listar()
        {
            // Returns the internal list itself, so a caller that adds or removes items changes
            // this instance's state.
            return lista; 
        }
        
        public List<Usuario> listaPorNome(string nome)
        {
            
            // This Contains is case sensitive, unlike the region search, and an empty nome matches
            // every login.
            return lista.Where(p => p.Login.Contains(nome)).OrderBy(p => p.Login).ToList(); 
        }

        public Usuario listaPorArquivo(string arq)
        {
            return lista.Where(p => p._NomeArquivo == arq).First();
        }

        public Usuario getFirst()
        {
            if (lista.Count > 0)
                return lista[0];
            else
                return new Usuario();

        }

        public Usuario Criar()
        {
            UsuarioAtual = new Usuario();
            return UsuarioAtual;
        }

        public void setaObjeto(Usuario des)
        {
            UsuarioAtual = des;
        }


        public Usuario getItem (string id){

            // Convert.ToInt32 turns null into 0 and throws FormatException for non-numeric text.
            return getItem(Convert.ToInt32(id));

        }

        public Usuario getItem(int id)
        {
            return (from p in lista
                    where p.Id == id
                    select p).FirstOrDefault();
        }

        public Usuario validarUsuario(string usuario, string senha)
        {
                // Login and Senha are both compared ignoring case, so "Admin"/"Abc" matches a
                // stored "admin"/"abc". Returns null when nothing matches.
                return (from p in lista
                        where p.Login.ToLower() == usuario.ToLower() && p.Senha.ToLower() == senha.ToLower()
                        select p).FirstOrDefault();            

        }

        public void Salvar(Usuario  Usuario)
        {

            // A missing file name defaults to one built from the Id; for example, Id 7 gives
            // "[dados]\7.usr".
            if ((Usuario._NomeArquivo ?? "") == "")
                Usuario._NomeArquivo = @"[dados]\" + Usuario.Id.ToString() + ".usr";

            base.Salvar(Usuario, Usuario._NomeArquivo);


        }

        public Usuario Carregar(string fileName)
        {
            return (Usuario)base.Carregar(fileName, VERSION);
        }
    }
}
