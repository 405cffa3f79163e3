/*
 * Keeps a list of report objects read from the files with one extension in a folder and answers
 * lookups over it by name, group, file name or first entry. Carregar reads a file through the base
 * class, drops null drawings, fills page size defaults, stores the full file name and an icon from
 * a same-named .jpg, resolves sub-report drawings through carregaSubs, rewrites old image paths
 * and renumbers drawing IDs through geraIDs. Salvar writes the report file and, for any AppID
 * other than "40", an .xml copy. pastaPaciente is shared by Carregar, setPastaPaciente and
 * carregaSubs, and countDesenhos grows with every load.
 */
using GalteVan;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace GalteVan.ZALLELOR
{
    public class RelatorioCDTPST : PSTE, IPST<quabetro.RelatorioTORTEZA>
    {
        private const int VERSION = 1;

        private GalteVan.quabetro.RelatorioTORTEZA RelatorioAtual;
        private List<GalteVan.quabetro.RelatorioTORTEZA> lista;
        private String pastaPaciente;

        /// <summary>
        /// Running counter for new drawing IDs; geraIDs adds each loaded report's highest ID plus
        /// one to it, so it only grows while this object lives.
        /// </summary>
        private int countDesenhos;

        public RelatorioCDTPST()
        {
            lista = new List<GalteVan.quabetro.RelatorioTORTEZA>();
        }

        public RelatorioCDTPST(String caminho)
        {
            lista = new List<GalteVan.quabetro.RelatorioTORTEZA>();
            setaCaminho(caminho);
        }

        public void setaCaminho(String caminho)
        {
            setaCaminho(caminho, "rel");
        }

        public void setaCaminho(String caminho, String extensao)
        {
            defCaminho<quabetro.RelatorioTORTEZA>(caminho);
            DirectoryInfo d = new DirectoryInfo(caminho);
            // Files are appended in the order GetFiles returns them; a file whose load throws is
            // left out of the list.
            foreach (FileInfo file in d.GetFiles("*." + extensao))
            {
                try
                {
                    // Carregar(path) sets pastaPaciente to "", so sub-reports that use
                    // "[paciente]" resolve here without a patient folder.
                    quabetro.RelatorioTORTEZA rel = Carregar(caminho + Path.DirectorySeparatorChar + file.Name);
                    // Overwrites the full path Carregar stored with the folder as passed plus the
                    // file name; listaPorArquivo compares against this exact string.
                    rel._NomeArquivo = caminho + Path.DirectorySeparatorChar + file.Name;

                    lista.Add(rel);
                    if (rel.Largura == 0) rel.Largura = 210;
                    if (rel.Altura == 0) rel.Altura = 297;
                }
                catch (Exception ex)
                {
                }
            }
        }

        public List<GalteVan.quabetro.RelatorioTORTEZA> listar()
        {
            return lista;
        }

        public List<quabetro.RelatorioTORTEZA> listaPorNome(String nome)
        {
            // Case-sensitive substring match, sorted by name; an empty nome matches every report.
            return lista.Where(p => p.Nome.Contains(nome)).OrderBy(p => p.Nome).ToList();
        }

        public quabetro.RelatorioTORTEZA getNome(string nome)
        {
            // Case-insensitive suffix match returning the first hit in load order, or null when no
            // name ends with nome.
            return lista.Where(p => p.Nome.ToLower().EndsWith(nome.ToLower())).FirstOrDefault();
        }

        public List<quabetro.RelatorioTORTEZA> listaPorGrupo(int idgrp)
        {
            // Group 0 means every report, ordered by group then name; any other value keeps only
            // that group.
            if (idgrp == 0) 
                return lista.OrderBy(p => p.IdGrupo).ThenBy(p => p.Nome).ToList();
            else
                return lista.Where(p => p.IdGrupo == idgrp).OrderBy(p => p.Nome).ToList();
        }

        public quabetro.RelatorioTORTEZA listaPorArquivo(string arq)
        {
            // Exact match on the stored file name; First throws InvalidOperationException when no
            // report has it.
            return lista.Where(p => p._NomeArquivo == arq).First();
        }

        public quabetro.RelatorioTORTEZA getFirst()
        {
            // Never returns null: an empty list yields a fresh, unsaved report.
            if (lista.Count > 0)
                return lista[0] as GalteVan.quabetro.RelatorioTORTEZA;
            else
                return new GalteVan.quabetro.RelatorioTORTEZA(); 
        }

        public GalteVan.quabetro.RelatorioTORTEZA Criar()
        {
            RelatorioAtual = new GalteVan.quabetro.RelatorioTORTEZA();
            return RelatorioAtual;
        }

        public void setaObjeto(GalteVan.quabetro.RelatorioTORTEZA des)
        {
            RelatorioAtual = des;
        }

        public void Salvar(GalteVan.quabetro.RelatorioTORTEZA Relatorio)
        {
            // A report with no file name is given "[dados]/" plus its Nome plus ".rel", and keeps
            // that name for later saves.
            if ((Relatorio._NomeArquivo ?? "") == "") { 
                Relatorio._NomeArquivo = "[dados]/" + Relatorio.Nome + ".rel"; 
            }
            Salvar((object)Relatorio, Relatorio._NomeArquivo);

            if (Configuracoes.ativo.AppID != "40")
            {
                // Brush drawings are left out of the XML export only; the report keeps them.
                var todos = Relatorio.Desenhos;
                Relatorio.Desenhos = Relatorio.Desenhos.Where(d => !(d.Tipo == TipoDesenho.pincel)).ToList();
                SalvarXML(Relatorio, Relatorio._NomeArquivo + ".xml");
                // Puts the original list back so callers keep seeing the brush drawings after the
                // export.
                Relatorio.Desenhos = todos;
            }
        }

        public void carregaSubs(string relPai, GalteVan.quabetro.RelatorioTORTEZA pai)
        {
            // Sub-report names without a folder are looked up next to the parent file; e.g. parent
            // "/mod/ficha.rel" and Texto "cab" give "/mod/cab.rel".
            String dirRel = Path.GetDirectoryName(relPai);
            dirRel += "/";

            foreach (Desenho d in pai.Desenhos)
            {
                if (d.Tipo == TipoDesenho.subrelatorio)
                {
                    GalteVan.quabetro.RelatorioTORTEZA sRel = new GalteVan.quabetro.RelatorioTORTEZA();

                    String arqSub = d.Texto ?? "";

                    if (arqSub.Contains("["))
                    {
                        // The whole path is lowercased, inserted folders included; e.g.
                        // "[Paciente]Exame" with pastaPaciente "/p/7/" becomes "/p/7/exame" and
                        // then "/p/7/exame.rel".
                        arqSub = arqSub.ToLower().Replace("[paciente]", pastaPaciente);
                        arqSub = arqSub.ToLower().Replace("[torteza]", Configuracoes.ativo.CaminhoDados + "/");
                        if (!arqSub.ToLower().EndsWith(".rel") && !arqSub.ToLower().EndsWith(".pla") && !arqSub.ToLower().EndsWith(".pt"))
                        {
                            arqSub = arqSub + ".rel";
                        }

                        // se nao achar na pasta do paciente busca na pasta torteza
                        if (!File.Exists(arqSub))
                        {
                            // Retried from the raw text, so only "[torteza]" is replaced here,
                            // now with the TORTEZA folder.
                            arqSub = d.Texto ?? "";
                            arqSub = arqSub.ToLower().Replace("[torteza]", Funcoes.pastaTORTEZA.ToLower() + "/");
                            if (!arqSub.ToLower().EndsWith(".rel") && !arqSub.ToLower().EndsWith(".pla") && !arqSub.ToLower().EndsWith(".pt"))
                            {
                                arqSub = arqSub + ".rel";
                            }
                        }
                    }
                    else if (!arqSub.Contains(Path.DirectorySeparatorChar))
                    {
                        arqSub = dirRel + d.Texto + ".rel";
                    }

                    // A missing file leaves sRel as a new empty report whose drawings are handed
                    // on. Carregar calls carregaSubs again, so nested sub-reports are resolved
                    // too, with the same pastaPaciente.
                    if (File.Exists(arqSub))
                        sRel = Carregar(arqSub, pastaPaciente);
                    
                    (d as Desenho).setSubs(sRel.Desenhos);
                }
            }
        }

        public void setPastaPaciente(String pasta)
        {
            this.pastaPaciente = pasta;
        }

        public quabetro.RelatorioTORTEZA Carregar(string fileName)
        {
            return Carregar(fileName, "");
        }

        public quabetro.RelatorioTORTEZA Carregar(string fileName, String pastaPaciente)
        {
            // Stored before loading because carregaSubs reads it while resolving this report's
            // sub-reports.
            this.pastaPaciente = pastaPaciente;
            object rel = Carregar(Path.GetFullPath(fileName), VERSION);

            // A null result from the base loader yields an empty report with no IDs, icon or
            // sub-reports.
            if (rel == null)
                return new GalteVan.quabetro.RelatorioTORTEZA();

            try
            {
                bool precisaSalvar = false;
                GalteVan.quabetro.RelatorioTORTEZA r = rel as GalteVan.quabetro.RelatorioTORTEZA;
                if (r.Desenhos != null)
                {
                    // Walks backwards so RemoveAt does not shift the entries still to be checked.
                    for (int p = r.Desenhos.Count - 1; p >= 0; p--)
                    {
                        if (r.Desenhos.ElementAt(p) == null)
                        {
                            r.Desenhos.RemoveAt(p);
                            precisaSalvar = true;
                        }
                    }
                    // This save runs before _NomeArquivo is set below, so Salvar uses the name the
                    // loaded object already holds or its "[dados]" default.
                    if (precisaSalvar) Salvar(r);
                }
            }
            catch (Exception e)
            {

            }

            try
            {
                // If the loaded object is not this report type the cast throws, and the catch
                // below copies its data into a new report with Funcoes.Mapear.
                GalteVan.quabetro.RelatorioTORTEZA r = (GalteVan.quabetro.RelatorioTORTEZA)rel;

                if (r.Largura == 0) r.Largura = 210;
                if (r.Altura == 0) r.Altura = 297;

                r._NomeArquivo = Path.GetFullPath(fileName);

                if (r.Icone == null)
                {
                    // The whole name is lowercased: "Mod/Ficha.rel" looks for "mod/ficha.jpg".
                    String arq = fileName.ToLower().Replace(".rel",".jpg");
                    if (File.Exists(arq))
                        r.Icone = new Bitmap(arq);
                    
                }


                carregaSubs(fileName, r);


                foreach (Desenho p in r.Desenhos.Where(p => p.Tipo == TipoDesenho.imagem))
                {
                    // Image paths under the fixed base folder become lowercased "[paciente]"
                    // paths; e.g. "C:\Torteza\Imagens\Base\raio.jpg" becomes "[paciente]raio.jpg".
                    if (p.Texto != null && p.Texto.ToLower().Contains(@"c:\torteza\imagens\base\"))
                    {
                        p.Texto = p.Texto.ToLower().Replace("c:\\torteza\\imagens\\base\\", "[paciente]");
                    }
                }

                return geraIDs(r);
            }
            catch (Exception erro)
            {
                GalteVan.quabetro.RelatorioTORTEZA r = new GalteVan.quabetro.RelatorioTORTEZA();
                try
                {
                    // Mapping or sub-report failures are ignored, so the report can come back
                    // partly filled and without the default sizes or file name set in the try
                    // above.
                    Funcoes.Mapear(r, rel);
                    carregaSubs(fileName, r);
                } catch
                {

                }
                foreach (Desenho p in r.Desenhos.Where(p => p != null && p.Tipo == TipoDesenho.imagem))
                {
                    if (p.Texto != null && p.Texto.ToLower().Contains(@"c:\torteza\imagens\base\"))
                    {
                        p.Texto = p.Texto.ToLower().Replace("c:\\torteza\\imagens\\base\\", "[paciente]");
                    }
                }
                return geraIDs(r);
            }
        }

        public GalteVan.quabetro.RelatorioTORTEZA geraIDs(GalteVan.quabetro.RelatorioTORTEZA rel)
        {
            // For this prefix the IDs are returned untouched.
            if (Configuracoes.ativo.PrefixoAPP == "CydaRia") return rel;

            try
            {
                List<Desenho> objid = new List<Desenho>();
                // New IDs start above every existing ID. E.g. IDs 3, 0, 3 with countDesenhos 0:
                // maior 4, counter 4; the first 3 is kept, 0 becomes 4 and the second 3 becomes 5.
                // An empty drawing list makes Max throw, and the report is returned unchanged.
                int maior = rel.Desenhos.Max(d => d.Id) + 1;
                countDesenhos += maior;

                foreach (Desenho des in rel.Desenhos)
                {
                    // objid holds only kept drawings; reassigned IDs exceed every original one, so
                    // they cannot repeat a kept ID.
                    if (des.Id == 0 || objid.Any(d => d.Id == des.Id))
                    {
                        des.Id = countDesenhos++;
                    }
                    else
                    {
                        objid.Add(des);
                    }
                }
            }
            catch (Exception e)
            { }

            return rel;
        }

    }
}
