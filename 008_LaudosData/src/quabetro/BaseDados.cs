/*
 * Gathers the whole data set in memory as lists: reports, three region groups, descriptions and
 * their groups, attendances, patients, referrals, users, and images with their file names.
 * RestaurarBK writes it all back to disk. It first makes sure every target folder exists, then
 * gives each list its own persister pointed at its own folder. Finally it saves each image to the
 * path at the same position in the matching name list. Every list must be non-null before
 * RestaurarBK runs, since each is walked with foreach.
 */
using System.Collections.Generic;
using System.Drawing;
using System;
using ConfigTORTEZA = LaudosData.ConfigCDT;

namespace LaudosData.quabetro
{
    /// <summary>
    /// Runtime serialization stores the whole aggregate, lists included, so every element type held
    /// here must be serializable as well or serialization fails.
    /// </summary>
    [Serializable]
    public class BaseDados : GalteVan.ZALLELOR.Persiste
    {
        /// <summary>
        /// Reports written back through RelatorioCDTPST into the root data folder.
        /// </summary>
        private List<GalteVan.quabetro.RelatorioTORTEZA> relatorios;
        public List<GalteVan.quabetro.RelatorioTORTEZA> Relatorios
        {
            get { return relatorios; }
            set { relatorios = value; }
        }

        /// <summary>
        /// Adult, child and numbered regions are kept apart because each list is saved into its own
        /// odontograma subfolder (adulto, infantil, numerado) by a separate persister.
        /// </summary>
        private List<Regiao> regioesAdulto;
        public List<Regiao> RegioesAdulto
        {
            get { return regioesAdulto; }
            set { regioesAdulto = value; }
        }

        private List<Regiao> regioesInfantil;
        public List<Regiao> RegioesInfantil
        {
            get { return regioesInfantil; }
            set { regioesInfantil = value; }
        }

        private List<Regiao> regioesNumerado;
        public List<Regiao> RegioesNumerado
        {
            get { return regioesNumerado; }
            set { regioesNumerado = value; }
        }

        /// <summary>
        /// Each description is saved with its own NomeArquivo as the file name argument, so that
        /// value must be filled in.
        /// </summary>
        private List<Descricao> descricoes;
        public List<Descricao> Descricoes
        {
            get { return descricoes; }
            set { descricoes = value; }
        }

        private List<GrupoDescricao> grupoDes;
        public List<GrupoDescricao> GrupoDes
        {
            get { return grupoDes; }
            set { grupoDes = value; }
        }

        private List<PacientesData.quabetro.Atendimento> atendimento;
        public List<PacientesData.quabetro.Atendimento> Atendimento
        {
            get { return atendimento; }
            set { atendimento = value; }
        }

        private List<PacientesData.quabetro.Paciente> paciente;
        public List<PacientesData.quabetro.Paciente> Paciente
        {
            get { return paciente; }
            set { paciente = value; }
        }

        private List<PacientesData.quabetro.Indicacao> indicacao;
        public List<PacientesData.quabetro.Indicacao> Indicacao
        {
            get { return indicacao; }
            set { indicacao = value; }
        }

        private List<Usuario> usuario;
        public List<Usuario> Usuario
        {
            get { return usuario; }
            set { usuario = value; }
        }

        /// <summary>
        /// Images paired by index with NomeBMP; the same pairing holds for ImagensJPG with NomeJPG
        /// and ImagensPNG with NomePNG.
        /// </summary>
        private List<Image> imagensBMP;

        public List<Image> ImagensBMP
        {
            get { return imagensBMP; }
            set { imagensBMP = value; }
        }

        private List<Image> imagensJPG;

        public List<Image> ImagensJPG
        {
            get { return imagensJPG; }
            set { imagensJPG = value; }
        }

        /// <summary>
        /// Target paths for ImagensBMP, used exactly as stored, so a relative entry resolves
        /// against the working directory. The list needs at least as many entries as the image
        /// list, or indexing it throws ArgumentOutOfRangeException.
        /// </summary>
        private List<string> nomeBMP;

        public List<string> NomeBMP
        {
            get { return nomeBMP; }
            set { nomeBMP = value; }
        }

        private List<string> nomeJPG;

        public List<string> NomeJPG
        {
            get { return nomeJPG; }
            set { nomeJPG = value; }
        }

        private List<Image> imagensPNG;

        public List<Image> ImagensPNG
        {
            get { return imagensPNG; }
            set { imagensPNG = value; }
        }

        private List<string> nomePNG;

        public List<string> NomePNG
        {
            get { return nomePNG; }
            set { nomePNG = value; }
        }

        /// <summary>
        /// Rebuilds the on-disk data from this object in a fixed order: folders first, then the
        /// entity lists, then the images. An exception part way leaves earlier items already
        /// written.
        /// </summary>
        public void RestaurarBK()
        {
            // Folders are created before any persister runs so their saves find a place to write;
            // CreateDirectory also creates missing parents, so odontograma appears with adulto.
            if (!System.IO.Directory.Exists(ConfigTORTEZA.ativo.CaminhoDados + "\\odontograma\\adulto"))
            {
                System.IO.Directory.CreateDirectory(ConfigTORTEZA.ativo.CaminhoDados + "\\odontograma\\adulto");
            }
            if (!System.IO.Directory.Exists(ConfigTORTEZA.ativo.CaminhoDados + "\\odontograma\\infantil"))
            {
                System.IO.Directory.CreateDirectory(ConfigTORTEZA.ativo.CaminhoDados + "\\odontograma\\infantil");
            }
            if (!System.IO.Directory.Exists(ConfigTORTEZA.ativo.CaminhoDados + "\\odontograma\\numerado"))
            {
                System.IO.Directory.CreateDirectory(ConfigTORTEZA.ativo.CaminhoDados + "\\odontograma\\numerado");
            }
            if (!System.IO.Directory.Exists(ConfigTORTEZA.ativo.CaminhoDados + "\\Atendimento"))
            {
                System.IO.Directory.CreateDirectory(ConfigTORTEZA.ativo.CaminhoDados + "\\Atendimento");
            }
            if (!System.IO.Directory.Exists(ConfigTORTEZA.ativo.CaminhoDados + "\\Paciente"))
            {
                System.IO.Directory.CreateDirectory(ConfigTORTEZA.ativo.CaminhoDados + "\\Paciente");
            }
            if (!System.IO.Directory.Exists(ConfigTORTEZA.ativo.CaminhoDados + "\\Indicacao"))
            {
                System.IO.Directory.CreateDirectory(ConfigTORTEZA.ativo.CaminhoDados + "\\Indicacao");
            }
            if (!System.IO.Directory.Exists(ConfigTORTEZA.ativo.CaminhoDados + "\\Usuario"))
            {
                System.IO.Directory.CreateDirectory(ConfigTORTEZA.ativo.CaminhoDados + "\\Usuario");
            }
            if (!System.IO.Directory.Exists(ConfigTORTEZA.ativo.CaminhoDados + "\\descricao"))
            {
                System.IO.Directory.CreateDirectory(ConfigTORTEZA.ativo.CaminhoDados + "\\descricao");
            }
            // The stamp folder uses its own configured path rather than a subfolder of
            // CaminhoDados.
            if (!System.IO.Directory.Exists(ConfigTORTEZA.ativo.CaminhoCarimbo))
            {
                System.IO.Directory.CreateDirectory(ConfigTORTEZA.ativo.CaminhoCarimbo);
            }
            // This persister gets its path from setaCaminho after construction; the PacientesData
            // and Usuario persisters below take theirs in the constructor instead.
            GalteVan.ZALLELOR.RelatorioCDTPST relatorioZALLELOR = new GalteVan.ZALLELOR.RelatorioCDTPST();
            relatorioZALLELOR.setaCaminho(ConfigTORTEZA.ativo.CaminhoDados);
            foreach (GalteVan.quabetro.RelatorioTORTEZA rel in this.relatorios)
            {
                relatorioZALLELOR.Salvar(rel);
            }
            LaudosData.ZALLELOR.DescricaoZALLELOR descricaoZALLELOR = new LaudosData.ZALLELOR.DescricaoZALLELOR();
            // Descriptions go to CaminhoDescricao, not CaminhoDados; description groups go to the
            // root data folder.
            descricaoZALLELOR.setaCaminho(ConfigTORTEZA.ativo.CaminhoDescricao);
            foreach (Descricao des in this.descricoes)
            {
                descricaoZALLELOR.Salvar(des,des.NomeArquivo);
            }
            LaudosData.ZALLELOR.GrupoDescricaoZALLELOR gDescricaoZALLELOR = new LaudosData.ZALLELOR.GrupoDescricaoZALLELOR();
            gDescricaoZALLELOR.setaCaminho(ConfigTORTEZA.ativo.CaminhoDados);
            foreach (GrupoDescricao gDes in this.grupoDes)
            {
                gDescricaoZALLELOR.Salvar(gDes);
            }
            // Three separate RegiaoZALLELOR instances, each aimed at a different subfolder, keep
            // the three region lists from landing in the same place.
            LaudosData.ZALLELOR.RegiaoZALLELOR regiaoAdultoZALLELOR = new LaudosData.ZALLELOR.RegiaoZALLELOR();
            regiaoAdultoZALLELOR.setaCaminho(ConfigTORTEZA.ativo.CaminhoDados + "\\odontograma\\adulto");
            foreach (Regiao reg in this.regioesAdulto)
            {
                regiaoAdultoZALLELOR.Salvar(reg);
            }
            LaudosData.ZALLELOR.RegiaoZALLELOR regiaoInfantilZALLELOR = new LaudosData.ZALLELOR.RegiaoZALLELOR();
            regiaoInfantilZALLELOR.setaCaminho(ConfigTORTEZA.ativo.CaminhoDados + "\\odontograma\\infantil");
            foreach (Regiao reg in this.regioesInfantil)
            {
                regiaoInfantilZALLELOR.Salvar(reg);
            }
            LaudosData.ZALLELOR.RegiaoZALLELOR regiaoNumeradoZALLELOR = new LaudosData.ZALLELOR.RegiaoZALLELOR();
            regiaoNumeradoZALLELOR.setaCaminho(ConfigTORTEZA.ativo.CaminhoDados + "\\odontograma\\numerado");
            foreach (Regiao reg in this.regioesNumerado)
            {
                regiaoNumeradoZALLELOR.Salvar(reg);
            }
            // Path passed to the constructor here, and each attendance goes into the Atendimento
            // folder created above.
            PacientesData.ZALLELOR.AtendimentoZALLELOR at = new PacientesData.ZALLELOR.AtendimentoZALLELOR(ConfigTORTEZA.ativo.CaminhoDados + "\\Atendimento");
            foreach (PacientesData.quabetro.Atendimento a in this.atendimento)
            {
                at.Salvar(a);
            }
            PacientesData.ZALLELOR.PacientesZALLELOR paciente = new PacientesData.ZALLELOR.PacientesZALLELOR(ConfigTORTEZA.ativo.CaminhoDados + "\\Paciente");
            foreach (PacientesData.quabetro.Paciente p in this.paciente)
            {
                paciente.Salvar(p);
            }
            PacientesData.ZALLELOR.IndicacaoZALLELOR indicacao = new PacientesData.ZALLELOR.IndicacaoZALLELOR(ConfigTORTEZA.ativo.CaminhoDados + "\\Indicacao");
            foreach (PacientesData.quabetro.Indicacao i in this.indicacao)
            {
                indicacao.Salvar(i);
            }
            LaudosData.ZALLELOR.UsuarioZALLELOR us = new LaudosData.ZALLELOR.UsuarioZALLELOR(ConfigTORTEZA.ativo.CaminhoDados + "\\Usuario");
            foreach (Usuario u in this.usuario)
            {
                us.Salvar(u);
            }
            // tmp walks the name list in step with the images, so the nth image is saved to the
            // nth name; it is reset before each image type.
            int tmp = 0;
            // BMP images are always written, replacing any file already at that path.
            foreach (Image img in this.imagensBMP)
            {
                string tempName = NomeBMP[tmp];
                img.Save(tempName);
                tmp++;
            }
            tmp = 0;
            foreach (Image img in this.imagensJPG)
            {
                string tempName = NomeJPG[tmp];
                // Case-insensitive substring match: a name such as img\\LogoTORTEZAPreto.JPG
                // lowers to contain logotortezapreto.jpg, so it skips to the existence check and
                // an existing logo file is kept. Any other JPG name is saved and overwrites.
                if (!tempName.ToLower().Contains("LogoTORTEZAPreto.jpg".ToLower()))
                {
                    img.Save(tempName);
                }
                else if (!System.IO.File.Exists(tempName))
                {
                    img.Save(tempName);
                }
                tmp++;
            }
            tmp = 0;
            // PNG images are written only when no file exists at that path, so existing PNG files
            // are never replaced.
            foreach (Image img in this.imagensPNG)
            {
                string tempName = NomePNG[tmp];
                if (!System.IO.File.Exists(tempName))
                {
                    img.Save(tempName);
                }
                tmp++;
            }
        }
    }
}
