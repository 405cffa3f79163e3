/*
 * Serializable data record for a client, saved and loaded as a .cli file by ClienteBLL through its
 * Persiste base. Each property only reads or writes its own backing field, with no validation and
 * no defaults. Every property is virtual, so a subclass can override it.
 */
using System;
using GalteVan.ZALLELOR; 

namespace CentralExamesOnlineData.DAL
{
    /// <summary>
    /// Because the class is marked [Serializable], runtime serialization stores the private fields
    /// below rather than the properties.
    /// </summary>
    [Serializable]
    public class Cliente : Persiste
    {
        /// <summary>
        /// ClienteBLL.Salvar builds the default file name from this id, so two clients with the
        /// same Id and no file name are written to the same file.
        /// </summary>
        private int id;
        private string nomeFantasia;
        private string razaoSocial;
        private string endereco;
        private string bairro;
        private string uf;
        private string cep;
        private string cgc;
        private string inscEstadual;
        /// <summary>
        /// Data_cad, Tipo_cliente, Consultora and Ativo are nullable, so a record can leave them
        /// unset, while id defaults to 0.
        /// </summary>
        private DateTime? dataCad;
        private string obs;
        private int? tipoCliente;
        private int? consultora;
        /// <summary>
        /// A single nullable char; nothing here checks which values are accepted.
        /// </summary>
        private char? ativo;
        private string codigo;
        private string cidade;
        private string loginCliente;
        private string senhaCliente;
        private string selecionado;
        private string registroprofissional;
        private string telefone;
        private string email;

        /// <summary>
        /// Starts at 0 for an object from ClienteBLL.Criar, which would save to "[dados]\0.cli"
        /// unless set first.
        /// </summary>
        public virtual int Id
        {
            set { id = value; }
            get { return id; }
        }

        public virtual string Nome_fantasia
        {
            set { nomeFantasia = value; }
            get { return nomeFantasia; }
        }

        public virtual string Razao_social
        {
            set { razaoSocial = value; }
            get { return razaoSocial; }
        }

        public virtual string Endereco
        {
            set { endereco = value; }
            get { return endereco; }
        }

        public virtual string Bairro
        {
            set { bairro = value; }
            get { return bairro; }
        }

        public virtual string Uf
        {
            set { uf = value; }
            get { return uf; }
        }

        public virtual string Cep
        {
            set { cep = value; }
            get { return cep; }
        }

        public virtual string Cgc
        {
            set { cgc = value; }
            get { return cgc; }
        }

        public virtual string Insc_estadual
        {
            set { inscEstadual = value; }
            get { return inscEstadual; }
        }

        public virtual DateTime? Data_cad
        {
            set { dataCad = value; }
            get { return dataCad; }
        }

        public virtual string Obs
        {
            set { obs = value; }
            get { return obs; }
        }

        public virtual int? Tipo_cliente
        {
            set { tipoCliente = value; }
            get { return tipoCliente; }
        }

        public virtual int? Consultora
        {
            set { consultora = value; }
            get { return consultora; }
        }

        public virtual char? Ativo
        {
            set { ativo = value; }
            get { return ativo; }
        }

        public virtual string Codigo
        {
            set { codigo = value; }
            get { return codigo; }
        }

        public virtual string Cidade
        {
            set { cidade = value; }
            get { return cidade; }
        }

        public virtual string Login_cliente
        {
            set { loginCliente = value; }
            get { return loginCliente; }
        }

        public virtual string Senha_cliente
        {
            set { senhaCliente = value; }
            get { return senhaCliente; }
        }

        public virtual string Selecionado
        {
            set { selecionado = value; }
            get { return selecionado; }
        }

        public virtual string Registroprofissional
        {
            set { registroprofissional = value; }
            get { return registroprofissional; }
        }

        public virtual string Telefone
        {
            set { telefone = value; }
            get { return telefone; }
        }

        public virtual string Email
        {
            set { email = value; }
            get { return email; }
        }
    }
}
