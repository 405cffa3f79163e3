/*
 * Saves, loads and lists Cliente records through the PSTE base class, using the "cli" extension
 * and a default file name built from the client's Id.
 */
using System.Collections.Generic;
using GalteVan;
using GalteVan.ZALLELOR;
using CentralExamesOnlineData.DAL;
using System.IO;

namespace CentralExamesOnlineData.BLL
{
    public class ClienteBLL : PSTE, IPST<Cliente>
    {
        List<Cliente> lista;
        
        Cliente clienteAtual;

        const int VERSION = 1;

        public ClienteBLL(string caminho)
        {
            lista = new List<Cliente>();
            this.setaCaminho(caminho);
        }

        public new Cliente Carregar(string fileName)
        {
            return (Cliente)base.Carregar(fileName, VERSION);
        }
        public Cliente Criar()
        {
            return new Cliente();
        }

        public List<Cliente> listar()
        {
            return lista;
        }
        public void setaCaminho(string caminho)
        {
            base.setaCaminho<Cliente>(caminho, lista, "cli");
        }
        public void Salvar(Cliente dados)
        {
            //Caso não tenha nome de arquivo salva em [Dados]
            if((dados._NomeArquivo ?? "") == "")
                dados._NomeArquivo = "[dados]\\" + dados.Id.ToString() + ".cli";

            // Unlike BaseDadosZALLELOR.Salvar, this does not add the client to lista.
            base.Salvar(dados, dados._NomeArquivo);
        }
        public void setaObjeto(Cliente cli)
        {
            clienteAtual = cli;
        }
        public void Deleta(Cliente user)
        {
            // Removes only the file and leaves the entry in lista. A null _NomeArquivo makes
            // File.Delete throw ArgumentNullException, and an empty one makes it throw
            // ArgumentException.
            File.Delete(user._NomeArquivo);
        }
    }
}
