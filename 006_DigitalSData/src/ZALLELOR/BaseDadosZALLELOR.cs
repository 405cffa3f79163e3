/*
 * Packages the program's reports and images into one backup object, saves it, and restores from
 * the first backup it holds; it also seeds default records into an empty data tree. Saving and
 * loading go through the inherited PSTE helpers: every object saved here is also added to an
 * in-memory list, and listing, lookup and restore all read that list. Compactar builds a fresh
 * BaseDados from the configured acquisition, print and data folders and saves it through a second
 * instance pointed at the target folder. CriaDados writes each default only when its folder holds
 * no file of that kind, then tries to move printer files into a shared folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Drawing;
using GalteVan.ZALLELOR;
using GalteVan.quabetro;
using GalteVan;
using PacientesData.quabetro;
using PacientesData.ZALLELOR;
using LaudosData.quabetro;
using LaudosData.ZALLELOR;
using AtendimentoZALLELOR = PacientesData.ZALLELOR.AtendimentoZALLELOR;
using Atendimento = PacientesData.quabetro.Atendimento;
using Paciente = PacientesData.quabetro.Paciente;
using Indicacao = PacientesData.quabetro.Indicacao;

namespace DigitalSData.ZALLELOR
{
    public class BaseDadosZALLELOR : PSTE, IPST<DigitalSData.quabetro.BaseDados>, IBaseDadosZALLELOR
    {
        private const int VERSION = 1;

        /// <summary>
        /// Every backup this instance saves or is pointed at is held here; listar returns this same
        /// list, not a copy.
        /// </summary>
        List<DigitalSData.quabetro.BaseDados> lista;

        DigitalSData.quabetro.BaseDados BaseDadosAtual;

        public BaseDadosZALLELOR()
        {
            lista = new List<DigitalSData.quabetro.BaseDados>();
        }

        public BaseDadosZALLELOR(string caminho)
        {
            lista = new List<DigitalSData.quabetro.BaseDados>();
            setaCaminho(caminho);
        }

        public void setaCaminho(string caminho)
        {
            // The list is handed to the inherited helper; the "bkp" argument matches the extension
            // of the default file name used in Salvar.
            setaCaminho<DigitalSData.quabetro.BaseDados>(caminho, lista, "bkp");
        }

        public List<DigitalSData.quabetro.BaseDados> listar()
        {
            return lista;
        }

        public void setaArquivo(string nomeArq)
        {
            setaArquivo<DigitalSData.quabetro.BaseDados>(nomeArq, lista);
        }

        public DigitalSData.quabetro.BaseDados listaPorArquivo(string arq)
        {
            // First throws InvalidOperationException when no entry has that file name.
            return lista.Where(p => p._NomeArquivo == arq).First();
        }

        public DigitalSData.quabetro.BaseDados getFirst()
        {
            // On an empty list a new, empty BaseDados is returned and is not added to the list.
            if (lista.Count > 0)
            {
                return lista[0];
            }
            return new DigitalSData.quabetro.BaseDados();
        }

        public DigitalSData.quabetro.BaseDados Criar()
        {
            BaseDadosAtual = new DigitalSData.quabetro.BaseDados();
            return BaseDadosAtual;
        }

        public void setaObjeto(DigitalSData.quabetro.BaseDados des)
        {
            BaseDadosAtual = des;
        }

        public void Salvar(DigitalSData.quabetro.BaseDados BaseDados)
        {
            // A null or empty file name falls back to the default relative name; the object is
            // changed in place, so it keeps this name afterwards.
            if ((BaseDados._NomeArquivo ?? "") == "")
            {
                BaseDados._NomeArquivo = @"[dados]\digitals.bkp";
            }
            Salvar(BaseDados, BaseDados._NomeArquivo);
            // Contains compares with Equals, so saving the same object again rewrites its file
            // without adding a second list entry.
            if (!this.lista.Contains(BaseDados))
            {
                lista.Add(BaseDados);
            }
        }

        public DigitalSData.quabetro.BaseDados Carregar(string fileName)
        {
            // The inherited loader is given VERSION and its result is cast back to BaseDados.
            return (DigitalSData.quabetro.BaseDados)this.Carregar(fileName, VERSION);
        }

        public void RestaurarBK()
        {
            // Needs at least one backup in the list; the actual restore is done by the BaseDados
            // object itself.
            DigitalSData.quabetro.BaseDados bd = lista.FirstOrDefault();
            bd.RestaurarBK();
        }

        public void Compactar()
        {
            this.Compactar(ConfigDS.ativo.CaminhoDados + "\\digitals.bkp");
        }

        public void Compactar(string nomeArq)
        {
            // Each image list is filled together with a name list at matching indexes, which
            // RestaurarBK depends on when it writes the images back.
            DigitalSData.quabetro.BaseDados backup = new DigitalSData.quabetro.BaseDados();
            RelatorioCDTPST dsZALLELOR = new RelatorioCDTPST();
            dsZALLELOR.setaCaminho(ConfigDS.ativo.CaminhoAquisicao);
            backup.RelatorioAquisicao = dsZALLELOR.listar();
            dsZALLELOR = new RelatorioCDTPST();
            dsZALLELOR.setaCaminho(ConfigDS.ativo.CaminhoImpressao);
            backup.RelatorioImpressao = dsZALLELOR.listar();
            backup.ImagensBMP = new List<Image>();
            backup.NomeBMP = new List<string>();
            // BMP and PNG come only from the data folder, while JPG is gathered from three folders
            // into the same pair of lists, in acquisition, print, Base order.
            listaImagens("bmp", backup.ImagensBMP, backup.NomeBMP, ConfigDS.ativo.CaminhoDados);
            backup.ImagensJPG = new List<Image>();
            backup.NomeJPG = new List<string>();
            listaImagens("jpg", backup.ImagensJPG, backup.NomeJPG, ConfigDS.ativo.CaminhoAquisicao);
            listaImagens("jpg", backup.ImagensJPG, backup.NomeJPG, ConfigDS.ativo.CaminhoImpressao);
            listaImagens("jpg", backup.ImagensJPG, backup.NomeJPG, ConfigDS.ativo.CaminhoDados + @"\Base");
            backup.ImagensPNG = new List<Image>();
            backup.NomePNG = new List<string>();
            listaImagens("png", backup.ImagensPNG, backup.NomePNG, ConfigDS.ativo.CaminhoDados);
            BaseDadosZALLELOR bdZALLELOR = new BaseDadosZALLELOR();
            // Only the folder part of nomeArq is used (Compactar() passes CaminhoDados\digitals.bkp);
            // the file name comes from the default in Salvar.
            bdZALLELOR.setaCaminho(nomeArq.Substring(0, nomeArq.LastIndexOf('\\')));
            bdZALLELOR.Salvar(backup);
        }

        private void listaImagens(string extensao, List<Image> lista, List<string> nomes, string pasta)
        {
            DirectoryInfo info = new DirectoryInfo(pasta);
            foreach (FileInfo finfo in info.GetFiles("*." + extensao))
            {
                // Files whose name starts with "usr", in any letter case, are left out of the
                // backup.
                if (!finfo.Name.ToLower().StartsWith("usr"))
                {
                    Image image = Image.FromFile(finfo.FullName);
                    lista.Add(image);
                    // The full path is stored, so restore writes each image back to the exact
                    // place it came from.
                    nomes.Add(finfo.FullName);
                }
            }
        }

        public void CriaDados(string caminhoDS)
        {
            // Directory.GetFiles throws when a folder is missing, and these checks sit outside the
            // try, so the four seed folders must already exist.
            if (Directory.GetFiles(caminhoDS + "\\Atendimento", "*.atd").Count() == 0)
            {
                AtendimentoZALLELOR zallelorAtendimento = new AtendimentoZALLELOR();
                Atendimento a = new Atendimento();
                a.ID = 1;
                a.Paciente = new Paciente();
                // Patient ID 1 here and PACIENTE = 1 below point the sample visit at the patient
                // record seeded in the next block.
                a.Paciente.ID = 1;
                a.Paciente.NOME = "Ana Exemplo";
                a.Paciente.DATANASC = new DateTime(1988, 2, 15);
                a.Paciente.SEXO = 'F';
                a.Indicacao = new Indicacao();
                a.Indicacao.NOME = "CDT";
                a.PACIENTE = 1;
                a.DATAATEND = DateTime.Now;
                zallelorAtendimento.setaCaminho(caminhoDS + "\\Atendimento");
                zallelorAtendimento.Salvar(a);
            }
            if (Directory.GetFiles(caminhoDS + "\\Paciente", "*.pac").Count() == 0)
            {
                PacientesZALLELOR zallelorPaciente = new PacientesZALLELOR();
                Paciente p = new Paciente();
                p.ID = 1;
                p.NOME = "Ana Exemplo";
                p.DATANASC = new DateTime(1988, 2, 15);
                p.SEXO = 'F';
                zallelorPaciente.setaCaminho(caminhoDS + "\\Paciente");
                zallelorPaciente.Salvar(p);
            }

            if (Directory.GetFiles(caminhoDS + "\\Usuario", "*.usr").Count() == 0)
            {
                UsuarioZALLELOR zallelorUsuario = new UsuarioZALLELOR();
                Usuario u = new Usuario();
                u.Id = 1;
                u.Login = "CDT";
                u.Senha = "cdt";
                u.SenhaSalva = "cdt";
                zallelorUsuario.setaCaminho(caminhoDS + "\\Usuario");
                zallelorUsuario.Salvar(u);
            }

            if (Directory.GetFiles(caminhoDS + "\\Grupo", "*.gpo").Count() == 0)
            {
                string nomesGrupos = "Periapicais e Interproximais;Periapicais e Interproximais - Infantil;Extra Bucais;Tele e Pan;MIP;ATM;Fotografias;Modelo;Cabeçalhos";
                GrupoZALLELOR zallelorGrupo = new GrupoZALLELOR(caminhoDS + "\\Grupo");
                int i = 1;
                // IDs follow list order, so the nine names get IDs 1 to 9, "Cabeçalhos" being 9.
                foreach (string nome in nomesGrupos.Split(';'))
                {
                    Grupo g = new Grupo();
                    g.Id = i;
                    g.Nome = nome;
                    zallelorGrupo.Salvar(g);
                    i++;
                }
            }
            try
            {
                // Paths come from replacing "DigitalS" in caminhoDS: for C:\X\DigitalS the source
                // is C:\X\Impressoras and the target C:\X\PastaComum\Impressoras. Replace acts on
                // every occurrence in the path.
                string camInstalado = caminhoDS.Replace("DigitalS", "") + "Impressoras";
                // Files are moved only while the shared folder has no .dry file, so an existing
                // set there is never overwritten.
                if (Directory.GetFiles(caminhoDS.Replace("DigitalS", "PastaComum") + "\\Impressoras", "*.dry").Count() == 0)
                {
                    if (Directory.Exists(camInstalado))
                    {
                        if (Directory.GetFiles(camInstalado, "*.dry").Count() > 0)
                        {
                            foreach (string arq in Directory.GetFiles(caminhoDS.Replace("DigitalS", "") + "Impressoras", "*.dry"))
                            {
                                // The substring keeps the leading backslash of the file name, so
                                // it joins straight onto the target folder.
                                string nomeFinal = (caminhoDS.Replace("DigitalS", "PastaComum") + "\\Impressoras") + arq.Substring(arq.LastIndexOf("\\"));
                                File.Move(arq, nomeFinal);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
