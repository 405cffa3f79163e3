/*
 * Holds one user record as plain properties over private fields, with no validation or logic.
 * Every member is virtual, so a subclass can override any accessor. The two collection properties
 * expose lists created along with the object.
 */
using System;
using System.Collections.Generic;

namespace SyveRo
{
    public class UsuariosWeb
    {
        /// <summary>
        /// Leaves every scalar field at its default: Id is zero, and the strings and dates are
        /// null.
        /// </summary>
        public UsuariosWeb() { }

        #region members

        private int id;
        public virtual int Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        private string login;
        public virtual string Login
        {
            get { return this.login; }
            set { this.login = value; }
        }

        private string senha;
        public virtual string Senha
        {
            get { return this.senha; }
            set { this.senha = value; }
        }

        /// <summary>
        /// Null means no value has been set; the class applies no default and no check.
        /// </summary>
        private DateTime? validade;
        public virtual DateTime? Validade
        {
            get { return this.validade; }
            set { this.validade = value; }
        }

        /// <summary>
        /// As with Validade, null means unset, and nothing here compares it to the current time.
        /// </summary>
        private DateTime? proximaTrocaSenha;
        public virtual DateTime? ProximaTrocaSenha
        {
            get { return this.proximaTrocaSenha; }
            set { this.proximaTrocaSenha = value; }
        }

        /// <summary>
        /// Held as a string, unlike the int Id, and accepts any value, including null.
        /// </summary>
        private string idprofissional;
        public virtual string Idprofissional
        {
            get { return this.idprofissional; }
            set { this.idprofissional = value; }
        }

        private string email;
        public virtual string Email
        {
            get { return this.email; }
            set { this.email = value; }
        }

        private string sobrenome;
        public virtual string Sobrenome
        {
            get { return this.sobrenome; }
            set { this.sobrenome = value; }
        }

        private string nome;
        public virtual string Nome
        {
            get { return this.nome; }
            set { this.nome = value; }
        }

        /// <summary>
        /// Created empty and exposed without a setter, so callers add to or remove from this same
        /// list instead of replacing it. It is never null unless a subclass overrides the getter.
        /// </summary>
        private IList<ClinicasUsuario> clinicasUsuarios = new List<ClinicasUsuario>();
        public virtual IList<ClinicasUsuario> ClinicasUsuarios
        {
            get { return this.clinicasUsuarios; }
        }

        /// <summary>
        /// A second, independent list of the same element type with the same rules; changes to one
        /// list do not affect the other.
        /// </summary>
        private IList<ClinicasUsuario> clinicasUsuarios1 = new List<ClinicasUsuario>();
        public virtual IList<ClinicasUsuario> ClinicasUsuarios1
        {
            get { return this.clinicasUsuarios1; }
        }

        #endregion
    }
}
