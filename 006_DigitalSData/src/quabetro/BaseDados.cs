/*
 * Serializable container for one backup: two report lists and BMP, JPG and PNG images, each image
 * list matched by index to a list of the full paths it was read from. RestaurarBK writes
 * everything back. Reports go into the acquisition and print folders through RelatorioCDTPST.
 * Images go to their stored paths, but only after CaminhoRestauro has confirmed each path lies
 * inside the data folder. A failure on one image is logged and the loop moves on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using GalteVan;
using GalteVan.ZALLELOR;
using GalteVan.quabetro;
using RelatorioCDT = GalteVan.quabetro.RelatorioTORTEZA;

namespace DigitalSData.quabetro
{
    /// <summary>
    /// Marked serializable so the whole object graph, image lists included, can be serialized as
    /// one object.
    /// </summary>
    [Serializable]
    public class BaseDados : Persiste
    {
        List<RelatorioCDT> relatorioAquisicao;
        List<RelatorioCDT> relatorioImpressao;
        /// <summary>
        /// Each Image list pairs with its Nome list at the same index; the names are full paths
        /// captured at backup time.
        /// </summary>
        List<Image> imagensBMP;
        List<Image> imagensJPG;
        List<string> nomeBMP;
        List<string> nomeJPG;

        List<Image> imagensPNG;
        List<string> nomePNG;

        public List<RelatorioCDT> RelatorioAquisicao
        {
            get { return relatorioAquisicao; }
            set { relatorioAquisicao = value; }
        }

        public List<RelatorioCDT> RelatorioImpressao
        {
            get { return relatorioImpressao; }
            set { relatorioImpressao = value; }
        }

        public List<Image> ImagensBMP
        {
            get { return imagensBMP; }
            set { imagensBMP = value; }
        }

        public List<Image> ImagensJPG
        {
            get { return imagensJPG; }
            set { imagensJPG = value; }
        }

        public List<string> NomeBMP
        {
            get { return nomeBMP; }
            set { nomeBMP = value; }
        }

        public List<string> NomeJPG
        {
            get { return nomeJPG; }
            set { nomeJPG = value; }
        }

        public List<Image> ImagensPNG
        {
            get { return imagensPNG; }
            set { imagensPNG = value; }
        }

        public List<string> NomePNG
        {
            get { return nomePNG; }
            set { nomePNG = value; }
        }

        public void RestaurarBK()
        {
            // Folders are created first because the report saves below write into them.
            if (!Directory.Exists(ConfigDS.ativo.CaminhoAquisicao))
            {
                Directory.CreateDirectory(ConfigDS.ativo.CaminhoAquisicao);
            }
            if (!Directory.Exists(ConfigDS.ativo.CaminhoImpressao))
            {
                Directory.CreateDirectory(ConfigDS.ativo.CaminhoImpressao);
            }
            RelatorioCDTPST zallelorRel = new RelatorioCDTPST();
            // One persister is reused for both report lists by pointing it at each folder in turn.
            zallelorRel.setaCaminho(ConfigDS.ativo.CaminhoAquisicao);
            foreach (RelatorioCDT rel in this.relatorioAquisicao)
            {
                // Only the file name is kept, placing each report in the folder just set on zallelorRel
                // rather than its original location.
                rel._NomeArquivo = @"[dados]\" + Path.GetFileName(rel._NomeArquivo);
                zallelorRel.Salvar(rel);
            }
            zallelorRel.setaCaminho(ConfigDS.ativo.CaminhoImpressao);
            foreach (RelatorioCDT rel in this.relatorioImpressao)
            {
                rel._NomeArquivo = @"[dados]\" + Path.GetFileName(rel._NomeArquivo);
                zallelorRel.Salvar(rel);
            }

            int i = 0;
            // The index counts loop steps, not successful saves, so a failed image does not shift
            // later images onto the wrong names.
            foreach (Image img in this.imagensBMP)
            {
                try
                {
                    string nomeSalvar = CaminhoRestauro(this.nomeBMP[i]);
                    // BMP files are always overwritten.
                    img.Save(nomeSalvar, System.Drawing.Imaging.ImageFormat.Bmp);
                }
                catch (Exception ex)
                {
                    GalteVan.ArqLog.GeraLog("DigitalS", "", ex);
                }
                i++;
            }

            i = 0;
            foreach (Image img in this.imagensJPG)
            {
                try
                {
                    string nomeSalvar = CaminhoRestauro(this.NomeJPG[i]);
                    // The match ignores case and looks at the whole path, so any path containing
                    // logocdtpreto.jpg is written only when that file is absent; every other JPG
                    // is overwritten.
                    if (!nomeSalvar.ToLower().Contains("LogoCDTPreto.jpg".ToLower()))
                    {
                        img.Save(nomeSalvar, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                    else if (!File.Exists(nomeSalvar))
                    {
                        img.Save(nomeSalvar, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                }
                catch (Exception ex)
                {
                    GalteVan.ArqLog.GeraLog("DigitalS", "", ex);
                }
                i++;
            }
            i = 0;
            foreach (Image img in this.imagensPNG)
            {
                try
                {
                    string nomeSalvar = CaminhoRestauro(this.NomePNG[i]);
                    // PNGs are never overwritten: an existing file on disk is kept over the backup
                    // copy.
                    if (!File.Exists(nomeSalvar))
                    {
                        img.Save(nomeSalvar, System.Drawing.Imaging.ImageFormat.Png);
                    }
                }
                catch (Exception ex)
                {
                    GalteVan.ArqLog.GeraLog("DigitalS", "", ex);
                }
                i++;
            }
        }

        /// <summary>
        /// Accepts only paths that resolve inside the data folder (CaminhoDados), after GetFullPath collapses any
        /// ".." segments; anything else throws and is logged by the caller.
        /// </summary>
        private static string CaminhoRestauro(string nome)
        {
            // The trailing backslash stops a sibling folder such as DigitalS2 from matching
            // the prefix.
            string pastaBase = Path.GetFullPath(ConfigDS.ativo.CaminhoDados + @"\");
            string completo = Path.GetFullPath(nome);
            // For data folder C:\DS the prefix is C:\DS\; a stored C:\DS\..\x.bmp resolves to
            // C:\x.bmp and is rejected.
            if (!completo.StartsWith(pastaBase, StringComparison.OrdinalIgnoreCase))
            {
                throw new UnauthorizedAccessException("Caminho fora da pasta de imagens: " + nome);
            }
            return completo;
        }
    }

}
