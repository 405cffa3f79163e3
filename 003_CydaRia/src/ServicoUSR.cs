/*
 * Holds one shared user name, password and clinic list, reached only through getInstance because
 * the constructor is private. The instance is created on first access without locking, and callers
 * read and write the three values directly through its properties.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using SyveRo.DAL;

namespace CydaRia
{
    public class ServicoUSR
    {

        private static ServicoUSR serv;

        private string usuario;
        private string senha;
        private List<SyveRo.DAL.ListaClinicas> clinicas;

        private ServicoUSR() { }

        public static ServicoUSR getInstance
        {
            get
            {
                if (serv == null)
                    serv = new ServicoUSR();
                return serv;
            }
        }

        public string Usuario { get => usuario; set => usuario = value; }

        public string Senha { get => senha; set => senha = value; }

        public List<ListaClinicas> Clinicas { get => clinicas; set => clinicas = value; }
    }
}
