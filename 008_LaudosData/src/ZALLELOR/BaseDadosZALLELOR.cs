/*
 * Keeps a list of BaseDados backup objects and writes one full backup file. Base-class helpers
 * fill the list from the "bkp" files of a folder or from one file, and write and read single
 * objects. Compactar builds one BaseDados from the configured data folders: descriptions, groups,
 * the adult, infantil and numerado regions, reports, attendances, patients, indications and users.
 * It adds the bmp, jpg and png images of those folders and the stamp folder, then saves it. Salvar
 * makes sure the target name carries ".bkp" and adds the object to the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
using LaudosData.quabetro;
using PacientesData.ZALLELOR;
using System.Runtime.Serialization.Formatters.Binary;
using GalteVan.ZALLELOR;
using Telerik.OpenAccess;

namespace LaudosData.ZALLELOR
{
    public class BaseDadosZALLELOR : GalteVan.PSTE, IPST<LaudosData.quabetro.BaseDados>, GalteVan.ZALLELOR.IBaseDadosZALLELOR
    {
        /// <summary>
        /// Passed to the base Carregar as the version of the format being read.
        /// </summary>
        const int VERSION = 1;
        /// <summary>
        /// Set by Criar and setaObjeto.
        /// </summary>
        private BaseDados BaseDadosAtual;
        /// <summary>
        /// Filled by setaCaminho or setaArquivo, and extended by Salvar with each object it saves.
        /// </summary>
        List<BaseDados> lista;

        public BaseDadosZALLELOR()
        {
            lista = new List<BaseDados>();
        }
        public BaseDadosZALLELOR(string caminho)
        {
            lista = new List<BaseDados>();
            setaCaminho(caminho);
        }

        public void setaCaminho(string caminho)
        {
            setaCaminho<BaseDados>(caminho, lista, "bkp");
        }

        public void setaArquivo(string nomeArq)
        {
            setaArquivo<BaseDados>(nomeArq, lista);
        }
        public List<BaseDados> listar()
        {
            return lista;
        }

        public LaudosData.quabetro.BaseDados listaPorArquivo(string arq)
        {
            // First throws InvalidOperationException when no item has that _NomeArquivo.
            return lista.Where(p => p._NomeArquivo == arq).First();
        }

        public BaseDados getFirst()
        {
            // With an empty list it returns a new, empty BaseDados, never null.
            if (lista.Count > 0)
            {
                return lista[0];
            }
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
        public void Salvar(BaseDados BaseDados)
        {
           
            // A name without ".bkp" is taken as a folder, so D becomes D\laudos.bkp. The object
            // keeps this changed name.
            if (!BaseDados._NomeArquivo.Contains(".bkp"))
            {
                BaseDados._NomeArquivo += @"\laudos.bkp";
            }

            Salvar(BaseDados, BaseDados._NomeArquivo);

            // Contains uses the object's equality, so saving the same object again does not add a
            // second entry.
            if (!lista.Contains(BaseDados))
                lista.Add(BaseDados);

        }
        public LaudosData.quabetro.BaseDados Carregar(string fileName)
        {
             // Casts the object returned by the base loader. The load fails if that object is not
             // a BaseDados.
             return (LaudosData.quabetro.BaseDados)Carregar(fileName, VERSION); 
        }

        public void RestaurarBK()
        {
            // Needs at least one item in lista; with an empty list FirstOrDefault yields null and
            // the call throws.
            lista.FirstOrDefault().RestaurarBK(); 
        }

        public void Compactar()
        {
            // Passes the data folder itself as the name, so Salvar turns it into
            // CaminhoDados\laudos.bkp.
            Compactar(ConfigCDT.ativo.CaminhoDados);
        }
        public void Compactar(string nomeArq)
        {
            // Each data set is read by its own store, pointed at its folder under CaminhoDados,
            // and copied into one BaseDados.
            BaseDados bd = new BaseDados();

            DescricaoZALLELOR descZALLELOR  =new DescricaoZALLELOR();
            descZALLELOR.setaCaminho(ConfigCDT.ativo.CaminhoDescricao);
            bd.Descricoes = descZALLELOR.listar();

            GrupoDescricaoZALLELOR grupoZALLELOR = new GrupoDescricaoZALLELOR();
            grupoZALLELOR.setaCaminho(ConfigCDT.ativo.CaminhoDados);
            bd.GrupoDes = grupoZALLELOR.listar();

            RegiaoZALLELOR regAPST = new RegiaoZALLELOR();
            regAPST.setaCaminho(ConfigCDT.ativo.CaminhoDados + @"\odontograma\adulto" );
            bd.RegioesAdulto = regAPST.listar();

            RegiaoZALLELOR regIPST = new RegiaoZALLELOR();
            regIPST.setaCaminho(ConfigCDT.ativo.CaminhoDados + @"\odontograma\infantil");
            bd.RegioesInfantil = regIPST.listar();

            RegiaoZALLELOR regNPST = new RegiaoZALLELOR();
            regNPST.setaCaminho(ConfigCDT.ativo.CaminhoDados + @"\odontograma\numerado");
            bd.RegioesNumerado = regNPST.listar();

            RelatorioCDTPST relZALLELOR = new RelatorioCDTPST();
            relZALLELOR.setaCaminho(ConfigCDT.ativo.CaminhoDados);
            bd.Relatorios = relZALLELOR.listar();

            PacientesData.ZALLELOR.AtendimentoZALLELOR atdZALLELOR = new PacientesData.ZALLELOR.AtendimentoZALLELOR(ConfigCDT.ativo.CaminhoDados + @"\Atendimento");
            bd.Atendimento = atdZALLELOR.listar();

            PacientesZALLELOR zallelorZALLELOR = new PacientesZALLELOR(ConfigCDT.ativo.CaminhoDados + @"\Paciente");
            bd.Paciente = zallelorZALLELOR.listar();

            PacientesData.ZALLELOR.IndicacaoZALLELOR indZALLELOR = new PacientesData.ZALLELOR.IndicacaoZALLELOR(ConfigCDT.ativo.CaminhoDados + @"\Indicacao");
            bd.Indicacao = indZALLELOR.listar();
            UsuarioZALLELOR usuZALLELOR = new UsuarioZALLELOR(ConfigCDT.ativo.CaminhoDados + @"\Usuario");
            bd.Usuario = usuZALLELOR.listar();
            // Image lists and name lists grow in step, so index i of ImagensBMP is the file at
            // index i of NomeBMP; the same holds for JPG and PNG.
            bd.ImagensBMP = new List<Image>();
            bd.NomeBMP = new List<string>();
            listaImagens("bmp", bd.ImagensBMP,bd.NomeBMP, ConfigCDT.ativo.CaminhoDados);
            listaImagens("bmp", bd.ImagensBMP,bd.NomeBMP, ConfigCDT.ativo.CaminhoDados+@"\odontograma\adulto");
            listaImagens("bmp", bd.ImagensBMP,bd.NomeBMP, ConfigCDT.ativo.CaminhoDados+@"\Usuario");
            listaImagens("bmp", bd.ImagensBMP, bd.NomeBMP, ConfigCDT.ativo.CaminhoDados + @"\Paciente");
            listaImagens("bmp", bd.ImagensBMP,bd.NomeBMP, ConfigCDT.ativo.CaminhoDados+@"\odontograma\infantil");
            listaImagens("bmp", bd.ImagensBMP,bd.NomeBMP, ConfigCDT.ativo.CaminhoDados+@"\odontograma\numerado");

            bd.ImagensJPG = new List<Image>();
            bd.NomeJPG = new List<string>();
            listaImagens("jpg", bd.ImagensJPG,bd.NomeJPG, ConfigCDT.ativo.CaminhoDados);
            listaImagens("jpg", bd.ImagensJPG,bd.NomeJPG, ConfigCDT.ativo.CaminhoDados + @"\odontograma\adulto");
            listaImagens("jpg", bd.ImagensJPG,bd.NomeJPG, ConfigCDT.ativo.CaminhoDados + @"\Usuario");
            listaImagens("jpg", bd.ImagensJPG, bd.NomeJPG, ConfigCDT.ativo.CaminhoDados + @"\Paciente");
            listaImagens("jpg", bd.ImagensJPG,bd.NomeJPG, ConfigCDT.ativo.CaminhoDados + @"\odontograma\infantil");
            listaImagens("jpg", bd.ImagensJPG,bd.NomeJPG, ConfigCDT.ativo.CaminhoDados + @"\odontograma\numerado");

            bd.ImagensPNG = new List<Image>();
            bd.NomePNG = new List<string>();
            listaImagens("png", bd.ImagensPNG,bd.NomePNG, ConfigCDT.ativo.CaminhoDados);
            listaImagens("png", bd.ImagensPNG,bd.NomePNG, ConfigCDT.ativo.CaminhoDados + @"\odontograma\adulto");
            listaImagens("png", bd.ImagensPNG,bd.NomePNG, ConfigCDT.ativo.CaminhoDados + @"\Usuario");
            listaImagens("png", bd.ImagensPNG, bd.NomePNG, ConfigCDT.ativo.CaminhoDados + @"\Paciente");
            listaImagens("png", bd.ImagensPNG,bd.NomePNG, ConfigCDT.ativo.CaminhoDados + @"\odontograma\infantil");
            listaImagens("png", bd.ImagensPNG,bd.NomePNG, ConfigCDT.ativo.CaminhoDados + @"\odontograma\numerado");
            // Only PNG files are also taken from the stamp folder CaminhoCarimbo.
            listaImagens("png", bd.ImagensPNG,bd.NomePNG, ConfigCDT.ativo.CaminhoCarimbo);


            // A separate instance saves the result, so this instance's lista is left unchanged.
            BaseDadosZALLELOR baseZALLELOR = new BaseDadosZALLELOR();
            bd._NomeArquivo = nomeArq;
            baseZALLELOR.Salvar(bd);
        }
        private void listaImagens(string extensao, List<Image> lista,List<string> nomes, string pasta)
        {
            DirectoryInfo di = new DirectoryInfo(pasta);
            // GetFiles throws DirectoryNotFoundException when the folder does not exist, which
            // stops the whole Compactar.
            FileInfo[] ar = di.GetFiles("*." + extensao);
            foreach (FileInfo fi in ar)
            {
                // Files whose name starts with "usr", in any letter case, are left out.
                if (!fi.Name.ToLower().StartsWith("usr"))
                {
                    // Image.FromFile keeps the file locked until the Image is disposed.
                    Image img = Image.FromFile(fi.FullName);
                    lista.Add(img);
                    // Stores the full path, not just the file name.
                    nomes.Add(fi.FullName);
                }
            }
        }

        public void CriaDados(string caminhoEvol)
        {
        }
    }
}
