/*
 * Turns the findings marked on the odontogram into report text. Each drawing tagged with a
 * description reference is matched to the nearest tooth label or enclosing region. The matches
 * become "Referencia;Region;Subregion;Tipo" entries. These are grouped per description into lines
 * like "Name: 11M, D, " and ordered by ConfigCDT.ativo.OrdemDentes. In "tom" mode with
 * DescricaoDupla, a second block is built listing findings per tooth plus a "Geral" section. That
 * block uses "\b" and "\r" as key separators. The current-tooth label and grid are refreshed along
 * the way. The text then goes to AbreWord or ordenaparaAI, or is saved as a colour-legend .rel
 * file and returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GalteVan;
using GalteVan.ZALLELOR;
using LaudosData;
using LaudosData.ZALLELOR;
using GalteVan.quabetro;
using LaudosData.quabetro;
using Newtonsoft.Json;

namespace CydaRia
{
    public partial class frmLaudo : Form
    {
        #region "Funções Comuns"


        /// <summary>
        /// Returns resultado plus "\n" plus resultadoDenteGeral, except when comp is non-empty and
        /// abrir is false, where ordenaparaAI's value is returned instead. As a side effect it may
        /// move regiaoAtual and it rewrites lblDenteAtual and grdDenteAtual.
        /// </summary>
        private string gerar(string comp, Boolean abrir = true)
        {
            VerificaAchadosTomo();
            // Collects the descriptions that fall in regiaoAtual; the grid shows it when a current
            // region exists.
            List<LaudosData.Descricao> lstDentesAfetados = new List<LaudosData.Descricao>();
            string resultado = "";
            string resultadoDenteGeral = "";
            var lista = cdtIAodontograma.getDesenhos();
            var regiao = regZALLELOR.listar();
            // Each entry is "Referencia;region label;sub-region;drawing type", with a single space
            // for a blank field; duplicates are kept out by exact string comparison.
            var gera = new List<string>();
            // Semicolon-terminated list of references already emitted as unlinked entries in the
            // tooth-found branch.
            var ref_ = "";
            // Flattens the Detalhes of every top-level region so drawings of any sub-region can be
            // searched. Parents stay in regiao, and sub-regions go in regiaoMax.
            var regiaoMax = new List<LaudosData.quabetro.Regiao>();
            foreach (var r in regiao)
            {
                regiaoMax.AddRange(r.Detalhes);
            }
            

            foreach (var desc in descricoesAtuais)
            {
                if (desc.Nome != "Mão Livre")
                {

                    // line1 holds the last drawing that passed the filter below, starting at the
                    // origin with a fresh Desenho's Grupo.
                    Desenho line1 = new Desenho();
                    line1.X = 0; line1.Y = 0;


                    foreach (var d in lista)
                    {
                        double DistPoint1to2 = GalteVan.Calculos.CalcMedida(d.X, d.Y, line1.X, line1.Y);

                        // A drawing is processed only if it is a text more than 10 units from the
                        // previous accepted drawing, or its Grupo differs from it. Consecutive
                        // drawings sharing a Grupo are therefore handled once.
                        if ((d.Tipo == TipoDesenho.Texto && DistPoint1to2 > 10) || d.Grupo != line1.Grupo)
                        {

                            // line1 moves on before the Tag test, so non-matching drawings also
                            // count as the previous drawing.
                            line1 = d.clone(false);


                            if (d.Tag == desc.Referencia)
                            {

                                // Text drawings use their anchor point, while other shapes use the
                                // midpoint of their box; a rectangle from (10,20) to (30,40) gives
                                // (20,30).
                                int xmedio = d.X;
                                int ymedio = d.Y;

                                //calculo dos pontos médios do desenho



                                if (d.Tipo != TipoDesenho.Texto)
                                {
                                    xmedio = (d.X + d.X2) / 2;
                                    ymedio = (d.Y + d.Y2) / 2;
                                }



                                //lista de desenhos da odonto
                                var desenhos = regiaoMax.SelectMany(r => r.Desenhos);

                                //lista de textos da odonto
                                var textOdonto = desenhos.Where(t => t.Tipo == TipoDesenho.Texto);

                                //pesquisa dentes atingidos
                                Desenho dente = null;
                                if (textOdonto.Count() > 0)
                                {
                                    //regra para Tomodensitometria, seleciona o primeiro desenho na proximidade da referencia
                                    if (tipoOdontograma == "tom")
                                    {
                                        // Takes the first tooth label within 10 units, so dente
                                        // stays null when none is that close.
                                        dente = textOdonto.FirstOrDefault(p => GalteVan.Calculos.CalcMedida(xmedio, ymedio, p.X, p.Y) < 10);
                                    }
                                    else
                                    {
                                        //regra geral, seleciona o desenho mais proximo da refrencia
                                        double menor = textOdonto.Min(p => GalteVan.Calculos.CalcMedida(xmedio, ymedio, p.X, p.Y));
                                        // The minimum is recomputed with the same formula, so the
                                        // equality matches exactly; on a tie the first label in
                                        // enumeration order wins.
                                        dente = textOdonto.FirstOrDefault(p => menor == GalteVan.Calculos.CalcMedida(xmedio, ymedio, p.X, p.Y));
                                    }
                                }


                                //se encontrar o dente
                                if (dente != null && tipoOdontograma != "tom")
                                {
                                    //Encontrar a regiao do dente encontado
                                    var regdente = regiaoMax.FirstOrDefault(x => x.Desenhos.Any(y => y == dente));

                                    //Encontrar o primeiro desenho "pai" pertencente a lista de regioes combo box
                                    var regdenteMax = regiao.FirstOrDefault(x => x.Detalhes.Any(y => y == regdente));
                                    // regdente is the sub-region holding the label, and
                                    // regdenteMax is its parent. The description counts as
                                    // affecting the current tooth only when that parent is
                                    // regiaoAtual.
                                    if (regdenteMax == regiaoAtual)
                                        if (!lstDentesAfetados.Contains(desc))
                                            lstDentesAfetados.Add(desc);

                                    if (desc.NaoVinculaDente)
                                    {
                                        // The leading ";" lets the first reference match too; for
                                        // example, ref_ "A;B;" becomes ";A;B;", which contains
                                        // ";B;".
                                        if (!(";" + ref_).Contains(";" + desc.Referencia + ";"))
                                        {
                                            gera.Add(desc.Referencia + "; ; ;" + d.Tipo.ToString());
                                            ref_ += desc.Referencia + ";";
                                        }

                                        // When the matched drawing is the selected one,
                                        // regiaoAtual follows it to its parent region, so the
                                        // label below shows the tooth being edited.
                                        if (desenhoSelecionado != null && desenhoSelecionado == d && tipoOdontograma != "tom")
                                            regiaoAtual = regdenteMax;
                                    }
                                    else if (!gera.Contains(desc.Referencia + ";" + regdenteMax.Nome + ";" + regdente.Nome + ";" + d.Tipo.ToString()) && !desc.NaoDetalhaRegiao)
                                    {
                                        // Detailed entry with parent and sub-region names, used
                                        // unless the description opts out with NaoDetalhaRegiao.
                                        gera.Add(desc.Referencia + ";" + regdenteMax.Nome + ";" + regdente.Nome + ";" + d.Tipo.ToString());
                                        if (desenhoSelecionado != null && desenhoSelecionado == d && tipoOdontograma != "tom")
                                            regiaoAtual = regdenteMax;
                                    }
                                    else if (!gera.Contains(desc.Referencia + ";" + regdenteMax.Nome + "; ;" + d.Tipo.ToString()) && desc.NaoDetalhaRegiao)
                                    {
                                        // Parent region only, with the sub-region field left
                                        // blank.
                                        gera.Add(desc.Referencia + ";" + regdenteMax.Nome + "; ;" + d.Tipo.ToString());

                                        if (desenhoSelecionado != null && desenhoSelecionado == d && tipoOdontograma != "tom")
                                            regiaoAtual = regdenteMax;
                                    }
                                }
                                else
                                {
                                    // Reached when no tooth label was found, or always in "tom"
                                    // mode.
                                    if (desc.NaoVinculaDente)
                                    {
                                        if (!gera.Contains(desc.Referencia + "; ; ;" + d.Tipo.ToString()))
                                            gera.Add(desc.Referencia + "; ; ;" + d.Tipo.ToString());
                                    }
                                    else
                                    {
                                        LaudosData.quabetro.Regiao regdenteMax = null;
                                        if (dente != null)
                                        {
                                            // Here regdenteMax is the sub-region owning the label,
                                            // not its parent.
                                            regdenteMax = regiaoMax.FirstOrDefault(x => x.Desenhos.Any(y => y == dente));
                                        }
                                        else // Não achou o Dente | Busca Super Região
                                        {
                                            // Fallback: finds the first rectangle whose interior
                                            // strictly contains the midpoint, then takes that
                                            // rectangle's parent region.
                                            var linhas = desenhos.Where(des => des.Tipo == TipoDesenho.Retangulo);
                                            dente = linhas.FirstOrDefault(p => xmedio < p.X2 && xmedio > p.X && ymedio < p.Y2 && ymedio > p.Y);

                                            if (dente != null)
                                            {
                                                var regdente = regiaoMax.FirstOrDefault(x => x.Desenhos.Any(y => y == dente));

                                                //Encontrar o primeiro desenho "pai" pertencente a lista de regioes combo box
                                                regdenteMax = regiao.FirstOrDefault(x => x.Detalhes.Any(y => y == regdente));
                                            }
                                            else // Não achou as linhas que dividem as orcadas | Procura se esta dentro de uma área
                                            {
                                                // Last fallback: the first sub-region with text
                                                // drawings whose X/Y bounding box, built from the
                                                // drawings' anchor points, strictly contains the
                                                // midpoint.
                                                regdenteMax = regiaoMax.Where(r => r.Desenhos.Any(x => x.Tipo == TipoDesenho.Texto))
                                                .FirstOrDefault(p => xmedio < p.Desenhos.Max(x => x.X) && xmedio > p.Desenhos.Min(x => x.X) && ymedio < p.Desenhos.Max(x => x.Y) && ymedio > p.Desenhos.Min(x => x.Y));
                                            }
                                        }

                                        if (regdenteMax != null)
                                        {
                                            #region region
                                            // The duplicate test builds the same label as the one
                                            // added below: "Prefixo Nome" when Estilo is "SC" and
                                            // a prefix exists, otherwise just Nome.
                                            if (!gera.Contains(desc.Referencia + ";" + (d.Estilo == "SC" && (regdenteMax.Prefixo ?? "") != "" ? regdenteMax.Prefixo + " " + regdenteMax.Nome : regdenteMax.Nome) + "; ;" + d.Tipo.ToString()))
                                            {
                                                string label_regiao = regdenteMax.Nome;
                                                if (d.Estilo == "SC" && (regdenteMax.Prefixo ?? "") != "")
                                                    label_regiao = regdenteMax.Prefixo + " " + regdenteMax.Nome;

                                                gera.Add(desc.Referencia + ";" + label_regiao + "; ;" + d.Tipo.ToString());

                                                if (regdenteMax == regiaoAtual)
                                                    if (!lstDentesAfetados.Contains(desc))
                                                        lstDentesAfetados.Add(desc);

                                                // As written, this fires whenever tipoOdontograma is
                                                // not "tom"; in "tom" mode it fires only for the
                                                // selected drawing.
                                                if ((desenhoSelecionado != null && desenhoSelecionado == d && tipoOdontograma != "num") || tipoOdontograma != "tom")
                                                    regiaoAtual = regdenteMax;
                                            }
                                            #endregion
                                        }

                                    }

                                }
                            }
                        }
                    }
                }
            }

            if (regiaoAtual != null)
            {
                // Example: Abreviado "D11" becomes "11", which starts with a digit, so the label
                // reads "Dente 11"; non-numeric abbreviations show the region name.
                string dente_nome = regiaoAtual.Abreviado.Replace("D", "");
                lblDenteAtual.Text = Char.IsDigit(dente_nome[0]) ? "Dente " + dente_nome : regiaoAtual.Nome;
                grdDenteAtual.DataSource = lstDentesAfetados.ToList();
            }
            else
            {
                lblDenteAtual.Text = "Não vincula dente";

                // With no current region, the grid lists descriptions tagged on drawings whose X
                // and Y both lie strictly between 0 and 10.
                var lst = cdtIAodontograma.getDesenhos().Where(d => d.X > 0 && d.X < 10 && d.Y > 0 && d.Y < 10);
                grdDenteAtual.DataSource = descricoesAtuais.Where(d => lst.Any(des => des.Tag == d.Referencia)).ToList();
            }
            grdDenteAtual.Refresh();
            // Sorting puts entries in Referencia order, so each description's entries become
            // contiguous; "Marcação" keeps them in marking order.
            if (ConfigCDT.ativo.OrdemDentes != "Marcação")
                gera.Sort();

            // "**nulo" marks "no previous value" and differs from any real name, reference or
            // region.
            string _refAtual = "**nulo";
            string _denteAtual = "**nulo";
            string _regAtual = "**nulo";
            string refAnt = "";
            string refNome = "";
            int cont = -1;
            // One slot per entry is enough, because cont advances at most once per entry.
            string[] extrai = new string[gera.Count];



            foreach (var g in gera)
            {
                try
                {
                    // regis[0] is the reference, regis[1] the region label, regis[2] the
                    // sub-region and regis[3] the drawing type.
                    string[] regis = g.Split(';');

                    // First throws when no description has this reference; the catch logs it and
                    // skips the entry.
                    LaudosData.Descricao des = descricoesAtuais.Where(p => p.Referencia == regis[0]).First();

                    // The display name defaults to Nome. A tool whose Ferramenta equals this
                    // entry's type wins and stops the loop; otherwise the last non-empty tool text
                    // is used.
                    if (refAnt != des.Referencia || refAnt == "")//troca de descricao
                    {
                        refAnt = des.Referencia;
                        refNome = des.Nome;
                        foreach (LaudosData.DescricaoFerramenta ferr in des.Ferramentas)
                        {
                            if (ferr.Ferramenta == regis[3] && ferr.Texto != "" && ferr.Texto != null)
                            {
                                refNome = ferr.Texto;
                                break;
                            }

                            if (ferr.Texto != "" && ferr.Texto != null)
                                refNome = ferr.Texto;
                        }
                    }


                    // A new display name resets the region tracker, so the first region of the new
                    // group is always written.
                    if (refNome != _refAtual)
                    {
                        _denteAtual = "**nulo";
                        _regAtual = "**nulo";
                    }

                    _refAtual = refNome;
                    // _denteAtual actually holds the reference. When it changes, the previous
                    // group's regions are flushed into resultado before a new "Name: " line
                    // starts.
                    if (regis[0] != _denteAtual)//troca de descricao
                    {
                        if (extrai[0] != "" && extrai[0] != null)//concatenas os regioes
                        {
                            // Array.Sort places the unused null slots first, and concatenating
                            // them adds nothing.
                            if (ConfigCDT.ativo.OrdemDentes == "Crescente")
                                Array.Sort(extrai);
                            else if (ConfigCDT.ativo.OrdemDentes == "Horário")
                            {
                                // Orders regions by listaDentes: for each number, the first region
                                // text starting with it is taken, and unmatched texts follow in
                                // their existing order. Example: listaDentes [18,17] with "17, "
                                // and "18, " gives "18, 17, ".
                                List<string> sort = new List<string>();
                                foreach (int dente in listaDentes)
                                {
                                    var v = extrai.Where(s => s != null && (s.StartsWith(dente + "") || s.StartsWith(dente + ","))).FirstOrDefault();
                                    if (v != null)
                                        sort.Add(v);
                                }
                                sort.AddRange(extrai.Where(s => s != null && !sort.Contains(s)).ToList());
                                extrai = sort.ToArray();
                            }
                            else if (ConfigCDT.ativo.OrdemDentes == "Cadastro")
                            {
                                List<string> sort = new List<string>();
                                foreach (string r in extrai.Where(d => (d ?? "") != ""))
                                {
                                    int ordemMaior = 0;
                                    // Strips the separators so the region text can be compared
                                    // with region names.
                                    string nome = r.Replace(" , ", "").Replace(", ", "");

                                    // Matches a top-level region by name, "Prefixo Nome",
                                    // abbreviation or contained number or name. Failing that, it
                                    // matches a sub-region by exact name and adds its parent's
                                    // Ordem.
                                    var t = regiao.FirstOrDefault(d => nome == d.Nome || nome == d.Prefixo + " " + d.Nome || d.Abreviado.EndsWith(nome) || nome.Contains(d.Abreviado.Replace("D", "")) || nome.Contains(d.Nome));
                                    if (t == null)
                                    {
                                        var t2 = regiao.FirstOrDefault(d => d.Detalhes.Any(d2 => d2.Nome == nome));
                                        if (t2 != null)
                                        {
                                            t = t2.Detalhes.FirstOrDefault(d2 => d2.Nome == nome);
                                            ordemMaior = t2.Ordem;
                                        }
                                    }

                                    // The zero-padded key makes string sort equal numeric order;
                                    // for example, Ordem 12 gives "000012;11, ". Unknown regions
                                    // get 000000.
                                    sort.Add(((t != null ? t.Ordem : 0) + ordemMaior).ToString("000000") + ";" + r);
                                }
                                sort.Sort();
                                extrai = sort.Select(s => s.Split(';')[1]).ToArray();
                            }

                            foreach (var sair in extrai)
                            {
                                resultado += sair;
                            }
                        }

                        // A fresh buffer and cont reset start the next description's region list.
                        extrai = new string[gera.Count];
                        cont = -1;


                        resultado += "\n" + refNome + ": ";
                    }
                    _denteAtual = regis[0];

                    // Only tooth-linked descriptions contribute regions; unlinked ones leave their
                    // line as "Name: ".
                    if (des.NaoVinculaDente == false)
                    {
                        // Consecutive entries of the same region share one slot.
                        if (regis[1] != _regAtual)
                        {
                            cont++;

                            if (ckbNumeroDente.Checked)
                            {

                                // With the number option checked, a non-empty PegaNumero result
                                // replaces the region label.
                                string numDente = frmRegioes.PegaNumero(regis[1]);
                                if (numDente != "")
                                    extrai[cont] += numDente;
                                else
                                    extrai[cont] += regis[1];
                            }
                            else
                                extrai[cont] += regis[1];

                        }

                        // Example: entries A;11;M and A;11;D with NaoDetalhaRegiao false build the
                        // slot "11M, D, ". With it true, the slot is "11, " once.
                        if (des.NaoDetalhaRegiao)
                        {
                            if (regis[1] != _regAtual)
                                extrai[cont] += ", ";
                        }
                        else
                        { extrai[cont] += regis[2].Trim() + ", "; }
                        _regAtual = regis[1];
                    }
                }
                catch (Exception ex)
                {
                    ArqLog.GeraLog(ex.Message);
                }
            }

            // Flushes the last group, which the loop never reaches because it only flushes on a
            // reference change.
            if (ConfigCDT.ativo.OrdemDentes == "Crescente")
                Array.Sort(extrai);
            else if (ConfigCDT.ativo.OrdemDentes == "Horário")
            {
                List<string> sort = new List<string>();
                foreach (int dente in listaDentes)
                {
                    var v = extrai.Where(s => s != null && (s.StartsWith(dente + "") || s.StartsWith(dente + ","))).FirstOrDefault();
                    if (v != null)
                        sort.Add(v);
                }
                sort.AddRange(extrai.Where(s => s != null && !sort.Contains(s)).ToList());
                extrai = sort.ToArray();
            }
            else if (ConfigCDT.ativo.OrdemDentes == "Cadastro")
            {
                List<string> sort = new List<string>();
                foreach (string r in extrai.Where(d => (d ?? "") != ""))
                {
                    int ordemMaior = 0;
                    string nome = r.Replace(" , ", "").Replace(", ", "");

                    var t = regiao.FirstOrDefault(d => nome == d.Nome || nome == d.Prefixo + " " + d.Nome || d.Abreviado.EndsWith(nome) || nome.Contains(d.Abreviado.Replace("D", "")) || nome.Contains(d.Nome));
                    if (t == null)
                    {
                        var t2 = regiao.FirstOrDefault(d => d.Detalhes.Any(d2 => d2.Nome == nome));
                        if (t2 != null)
                        {
                            t = t2.Detalhes.FirstOrDefault(d2 => d2.Nome == nome);
                            ordemMaior = t2.Ordem;
                        }
                    }

                    sort.Add(((t != null ? t.Ordem : 0) + ordemMaior).ToString("000000") + ";" + r);
                }
                sort.Sort();
                extrai = sort.Select(s => s.Split(';')[1]).ToArray();
            }
            foreach (var sair in extrai)
            {
                resultado += sair;
            }


            // Builds the per-tooth block only in "tom" mode, with DescricaoDupla on and a target
            // given.
            if (tipoOdontograma == "tom" && ConfigCDT.ativo.DescricaoDupla && comp != "")//concatenas as regioes por dente
            {
                string denteNome = "";
                // Collects region labels, skipping one already contained anywhere in denteNome.
                foreach (var p in gera.Where(p => p.Split(';')[1].Trim() != ""))
                {
                    string[] regis = p.Split(';');
                    string _da = regis[1];

                    if (!denteNome.Contains(_da))
                    {
                        denteNome += _da + ";";
                    }
                }


                if (denteNome != "")
                {
                    // Drops the trailing ";". In "Horário", labels whose second-to-last character
                    // is not a digit come first, then the first label containing each listaDentes
                    // number; labels matched by neither are left out.
                    string[] dentes = denteNome.Remove(denteNome.Length - 1).Split(';');
                    if (ConfigCDT.ativo.OrdemDentes == "Horário")
                    {
                        List<string> sort = new List<string>();
                        sort.AddRange(dentes.Where(d => !Char.IsDigit(d[d.Length - 2])));
                        foreach (int num in listaDentes)
                        {
                            string v = dentes.FirstOrDefault(d => d.Contains(num + ""));
                            if ((v ?? "") != "")
                                sort.Add(v);
                        }
                        dentes = sort.ToArray();
                    }
                    foreach (string dente in dentes)
                    {
                        int ordemMaior = 0;
                        var t = regiao.FirstOrDefault(d => dente == d.Nome || dente == d.Prefixo + " " + d.Nome);
                        if (t == null)
                        {
                            var t2 = regiao.FirstOrDefault(d => d.Detalhes.Any(d2 => d2.Nome == dente));
                            if (t2 != null)
                            {
                                t = t2.Detalhes.FirstOrDefault(d2 => d2.Nome == dente);
                                ordemMaior = t2.Ordem;
                            }
                        }

                        // Each tooth line is "\n", a six-digit order key, "\b", the label and ":",
                        // using the same region lookup as the Cadastro sort.
                        resultadoDenteGeral += "\n" + (t.Ordem + ordemMaior).ToString("000000") + "\b" + dente + ":";
                        foreach (var p in gera.Where(p => p.Contains(dente)))
                        {
                            refNome = "";
                            string[] regis = p.Split(';');

                            LaudosData.Descricao des = descricoesAtuais.Where(p2 => p2.Referencia == regis[0]).First();
                            // Only tools with MostrarDente count; the name is chosen as before but
                            // from Texto2, and an empty result adds nothing.
                            foreach (DescricaoFerramenta ferr in des.Ferramentas.Where(d => d.MostrarDente == true))
                            {
                                if (ferr.Ferramenta == regis[3] && (ferr.Texto2 ?? "") != "")
                                {
                                    refNome = ferr.Texto2;
                                    break;
                                }
                                else if ((ferr.Texto2 ?? "") != "")
                                    refNome = ferr.Texto2;
                            }


                            if (refNome != "")
                            {
                                string ordemDes = des.Ordem.ToString("000000");
                                string[] ver = resultadoDenteGeral.Split('\n');
                                // Checks only the current tooth line, so a name appears once per
                                // tooth.
                                if (!ver[ver.Count() - 1].Contains(refNome))
                                    resultadoDenteGeral += ";" + ordemDes + "\r" + refNome;
                            }
                        }
                    }
                }

                // The "Geral" section uses key 999999, the largest six-digit key.
                string _geral = "\n999999\b" + "Geral:";
                string[] linhas = resultado.Split('\n');
                foreach (string linha in linhas.Where(s => s.Trim() != ""))
                {
                    // The text before ":" in each resultado line identifies the description
                    // through a tool's Texto.
                    var des = descricoesAtuais.FirstOrDefault(d => d.Ferramentas.Any(f => f.Texto == linha.Split(':')[0]));
                    if (des != null)
                    {
                        var ferr = des.Ferramentas.FirstOrDefault(f => f.MostrarGeral == true && (f.Texto3 ?? "") != "" && f.Texto == linha.Split(':')[0]);
                        if (ferr != null)
                        {
                            string ordemDes = des.Ordem.ToString("000000");
                            if (ferr.Texto3.Contains("[]"))
                            {
                                // "[]" receives the region list without its trailing ", ".
                                // Example: "Cárie: 11M, D, " with Texto3 "cárie em []" gives
                                // "cárie em 11M, D".
                                string r = ferr.Texto3.Replace("[]", linha.Remove(linha.Length - 2).Replace(ferr.Texto + ": ", ""));
                                var d = ordemDes + "\r" + r;
                                // The first item follows "Geral:" directly, and later items are
                                // joined with ";".
                                _geral += _geral.EndsWith(":") ? d : ";" + d;
                            }
                            else
                            {
                                // Without a placeholder, "[..] " is added after Texto3 only when
                                // the line has regions, and the line's "Texto: " prefix is
                                // replaced by order, "\r" and that text.
                                string complemento = linha.Split(':')[1].Trim() != "" ? ferr.Texto3 + "[..] " : ferr.Texto3;
                                var d = linha.Replace(ferr.Texto + ": ", ordemDes + "\r" + complemento);
                                _geral += _geral.EndsWith(":") ? d : ";" + d;
                            }
                        }
                    }
                }

                // The Geral section goes ahead of the per-tooth lines.
                resultadoDenteGeral = _geral + resultadoDenteGeral;
            }

            // With a target, AbreWord runs and control falls through to the final return, or the
            // ordenaparaAI result is returned when abrir is false.
            if (comp != "")
            {
                if (abrir)
                    AbreWord(resultado, resultadoDenteGeral, comp);
                else
                    return ordenaparaAI(resultado, resultadoDenteGeral, comp);
            }
            else
            {

                // Without a target, each resultado line is coloured in the rich text box and
                // paired with a legend swatch and label in a report.
                richTxtWord.Clear();
                RelatorioCDT rel = new RelatorioCDT();
                int c = 0;
                int k = 0;
                var sort = resultado.Split('\n');
                if (ConfigCDT.ativo.OrdemDentes != "Marcação")
                    Array.Sort(sort);
                foreach (string str in sort.Where(s => s != ""))
                {

                    // The line belongs to the first description having a tool whose Texto followed
                    // by ":" appears in it.
                    var des = descricoesAtuais.FirstOrDefault(d => d.Ferramentas.Count(f => f.Texto != null && f.Texto != "" && str.Contains(f.Texto + ":")) > 0);
                    if (des != null)
                    {

                        string Caminho = ConfigCDT.ativo.CaminhoCarimbo + "\\" + des.Referencia + ".png";
                        // A stamp image is used only when its PNG exists and FerramentaPadrao is
                        // "referencia"; otherwise a colour square is used.
                        if (File.Exists(Caminho) && des.FerramentaPadrao == "referencia")
                            AlteraTexto(str, Color.FromArgb(des.Cor), Caminho);
                        else
                            AlteraTexto(str, Color.FromArgb(des.Cor), "");

                        Desenho I;
                        Desenho T;
                        if (File.Exists(Caminho) && des.FerramentaPadrao == "referencia")
                        {
                            double Alt_ret = 0;
                            double Larg_ret = 0;
                            Alt_ret = 15;

                            // Scales the stamp to a height of 15 and keeps its aspect ratio; a
                            // 30x60 image gives div 0.25 and width 7.5, so X is offset by 4 and is
                            // 8 wide.
                            double div = Alt_ret / imagensCarimbo[des.Referencia].Height;
                            Larg_ret = imagensCarimbo[des.Referencia].Width * div;

                            I = new Desenho();
                            I.Tipo = TipoDesenho.Imagem;
                            I.X = c + Convert.ToInt32((15 - Larg_ret) / 2);
                            I.Y = k + 8;
                            I.X2 = I.X + Convert.ToInt32(Larg_ret);
                            I.Y2 = I.Y + Convert.ToInt32(Alt_ret);
                            I.Texto = Caminho;
                            I.Cor = des.Cor;
                            I.Estilo = "BF";

                            T = new Desenho();
                            T.Espessura = 8;
                            T.Tipo = TipoDesenho.Etiqueta;
                            T.X = c + 20; T.Y = k + 10;
                            T.X2 = c + 180; T.Y2 = k + 20;
                            T.Fonte = "Arial";
                            T.Cor = Color.Black.ToArgb();
                            T.Texto = des.Nome;
                            // Each legend entry takes 25 units of height.
                            k += 25;
                        }
                        else
                        {
                            I = new Desenho();
                            I.Tipo = TipoDesenho.Retangulo;
                            I.X = c;
                            I.Y = k + 6;
                            I.X2 = c + 15;
                            I.Y2 = I.Y + 15;
                            I.Cor = des.Cor;
                            I.Estilo = "BF";

                            T = new Desenho();
                            T.Espessura = 8;
                            T.Tipo = TipoDesenho.Etiqueta;
                            T.X = c + 20; T.Y = k + 8;
                            T.X2 = c + 180; T.Y2 = k + 20;
                            T.Fonte = "Arial";
                            T.Cor = Color.Black.ToArgb();
                            T.Texto = des.Nome;

                            k += 25;
                        }
                        rel.Desenhos.Add(I);
                        rel.Desenhos.Add(T);

                        // After every 8 swatches, images and squares counted together, the next
                        // column starts 195 units right, back at the top.
                        if (rel.Desenhos.Where(p => p.Tipo == TipoDesenho.Retangulo || p.Tipo == TipoDesenho.Imagem).Count() % 8 == 0)
                        {
                            c += 195;
                            k = 0;
                        }
                    }
                }
                // For example, SEQATEND 12345 becomes "012345", stored in folder "012" as "012345"
                // plus tipoOdontograma plus "p0.rel".
                string pasta = registro.SEQATEND.ToString("000000").Substring(0, 3);
                string nome = registro.SEQATEND.ToString("000000");
                rel._NomeArquivo = caminhoImagens + "\\" + pasta + "\\" + nome + tipoOdontograma + "p" + "0" + ".rel";
                zallelorRel.Salvar(rel);

                // The legend is saved before the combined text is returned.
                return resultado + "\n" + resultadoDenteGeral;
            }


            return resultado + "\n" + resultadoDenteGeral;
        }

        #endregion
    }
}
