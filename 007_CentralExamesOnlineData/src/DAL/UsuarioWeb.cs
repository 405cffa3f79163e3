/*
 * Serializable data record for a web user. It derives from Persiste like Cliente and Remessa, and
 * each property reads or writes its own backing field with no checks.
 */
using System;
using GalteVan.ZALLELOR;

namespace CentralExamesOnlineData.DAL
{
    [Serializable]
    public class UsuarioWeb : Persiste
    {
        private int id;
        private string login;
        private string senha;
        /// <summary>
        /// Validade and ProximaTrocaSenha are nullable, so either date can be left unset; nothing
        /// here compares them with the current date.
        /// </summary>
        private DateTime? validade;
        private DateTime? proximaTrocaSenha;
        /// <summary>
        /// Held as a string, the same type as Remessa.IdProfissional.
        /// </summary>
        private string idprofissional;
        private string email;
        private string sobrenome;
        private string nome;

        public int Id
        {
            get => id;
            set => id = value;
        }
        public string Login
        {
            get => login;
            set => login = value;
        }
        public string Senha
        {
            get => senha;
            set => senha = value;
        }
        public DateTime? Validade
        {
            get => validade;
            set => validade = value;
        }
        public DateTime? ProximaTrocaSenha
        {
            get => proximaTrocaSenha;
            set => proximaTrocaSenha = value;
        }
        public string Idprofissional
        {
            get { return idprofissional; }
            set { idprofissional = value; }
        }
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        public string Sobrenome
        {
            get { return sobrenome; }
            set { sobrenome = value; }
        }
        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }
    }
}
