/*
 * Keeps a list of BaseDados backups and saves, loads and restores them through the PSTE base
 * class, with "bkp" passed as the extension in setaCaminho. Compactar gathers every appointment
 * from the Atendimento folder into a new BaseDados and saves it. RestaurarBK writes the first
 * listed backup back into that folder. Both take the data path from ConfigCDT.ativo, so the
 * configuration must be loaded before they run.
 */
using System;
using System.Collections.Generic;
using CentralExamesOnlineData.DAL;
using System.IO;
using GalteVan;
using GalteVan.ZALLELOR;
using System.Drawing;
using System.Linq;
using PacientesData.quabetro;
using PacientesData.ZALLELOR;

namespace CentralExamesOnlineData.BLL
{
    public class BaseDadosZALLELOR : PSTE, IPST<BaseDados>, IBaseDadosZALLELOR
    {
        const int VERSION = 1;
        private BaseDados BaseDadosAtual;
        /// <summary>
        /// The base class fills this list through setaCaminho and setaArquivo, and Salvar extends
        /// it, so both constructors create it before anything else.
        /// </summary>
        private List<BaseDados> lista;
        public BaseDadosZALLELOR() => lista = new List<BaseDados>();

        public BaseDadosZALLELOR(string caminho)
        {
            lista = new List<BaseDados>();
            this.setaCaminho(caminho);
        }
        public void setaCaminho(string caminho)
        {
            base.setaCaminho<BaseDados>(caminho, lista, "bkp");
        }
        public void setaArquivo(string nomeArq)
        {
            base.setaArquivo<BaseDados>(nomeArq, lista);
        }
        public List<BaseDados> listar()
        {
            return lista;
        }
        public BaseDados listaPorArquivo(string arq)
        {
            // First throws InvalidOperationException when no backup has exactly this _NomeArquivo;
            // the comparison is case-sensitive.
            return lista.Where(p => p._NomeArquivo == arq).First();
        }
        public BaseDados getFirst()
        {
            if(lista.Count > 0) return lista[0];
            // The empty object returned here is not added to the list.
            return new BaseDados();
        }
        public BaseDados Criar()
        {
            BaseDadosAtual = new BaseDados();
            return BaseDadosAtual;
        }
        public void setaObjeto(BaseDados des)
        {
            BaseDadosAtual = des;
        }
        /// <summary>
        /// A name without ".bkp" is treated as a folder, and zennenor.bkp is appended inside it.
        /// A null _NomeArquivo throws here.
        /// </summary>
        public void Salvar(BaseDados BaseDados)
        {
            if(!BaseDados._NomeArquivo.Contains(".bkp"))
            {
                BaseDados._NomeArquivo += "\\zennenor.bkp";
            }
            base.Salvar(BaseDados,BaseDados._NomeArquivo);
            // Keeps the list in step with what was saved, without adding an object that is already
            // listed a second time.
            if (!lista.Contains(BaseDados)) lista.Add(BaseDados);
        }


        public new BaseDados Carregar(string fileName)
        {
            return (BaseDados) base.Carregar(fileName, VERSION);
        }

        public void RestaurarBK()
        {
            // Restores only the first backup. With an empty list, FirstOrDefault returns null and
            // the call throws NullReferenceException.
            lista.FirstOrDefault().RestaurarBK();
        }
        public void Compactar()
        {
            // CaminhoDados has no ".bkp", so Salvar treats it as a folder: "C:\CDT\CentralExames"
            // becomes "C:\CDT\CentralExames\zennenor.bkp".
            Compactar(ConfigCDT.ativo.CaminhoDados);
        }
        /// <summary>
        /// Snapshots every stored appointment into a new backup. A temporary BaseDadosZALLELOR is used,
        /// so this instance's list does not grow.
        /// </summary>
        public void Compactar(string nomeArq)
        {
            BaseDados bkp = new BaseDados();
            AtendimentoZALLELOR atendimentoZALLELOR = new AtendimentoZALLELOR(ConfigCDT.ativo.CaminhoDados + "\\Atendimento");
            bkp.Atendimento = atendimentoZALLELOR.listar();
            var atdZALLELOR = new BaseDadosZALLELOR();
            bkp._NomeArquivo = nomeArq;
            atdZALLELOR.Salvar(bkp);
        }
        private void listaImagens(string extensao, List<Image> lista, List<string> nomes, string pasta)
        {
            // Loads each file in pasta with the given extension, skipping names that start with
            // "usr" in any case. lista and nomes grow together, so the same index gives an image
            // and its full path. Image.FromFile keeps each file locked while its image is in use.
            var di = new DirectoryInfo(pasta);
            foreach (var file in di.GetFiles("*." + extensao))
            {
                if (!file.Name.ToLower().StartsWith("usr"))
                {
                    Image img = Image.FromFile(file.FullName);
                    lista.Add(img);
                    nomes.Add(file.FullName);
                }
            }
        }

        public void CriaDados(string caminhoEvol)
        {
        }
    }
}
