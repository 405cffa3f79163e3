using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LaudosData;
using Word = Microsoft.Office.Interop.Word;

namespace CydaRia
{
    public partial class frmLaudo : Form
    {
        /// <summary>
        /// The report in Word: a new document from the template (CaminhoDot) with the visit's data, the
        /// clinic's logo ("Dados da clínica"), the exam image named by comp ("Foto do paciente") and the findings
        /// in report order; saved as CI\seq3\seq6&lt;type&gt;.doc, then finished in frmBarraFerramenta, which
        /// hosts the Word window, marks the report done and exports its PDF.
        /// </summary>
        private void AbreWord(string resultado, string resultadoDenteGeral, string comp)
        {
            string seq = registro.SEQATEND.ToString("000000");
            string pasta = caminhoImagens + @"\" + seq.Substring(0, 3) + @"\";
            object modelo = ConfigCDT.ativo.CaminhoDot, nao = false, falta = System.Reflection.Missing.Value;
            Word.Application word = new Word.Application();
            Word.Document doc = word.Documents.Add(ref modelo, ref nao, ref falta, ref falta);

            if (ckbDadosCli.Checked && File.Exists(caminhoLogo ?? ""))
                doc.InlineShapes.AddPicture(caminhoLogo, ref nao, ref falta, ref falta);
            if (ckbFotoPaci.Checked && File.Exists(pasta + seq + comp))
                doc.InlineShapes.AddPicture(pasta + seq + comp, ref nao, ref falta, ref falta);
            doc.Content.InsertAfter((ckbDadosCli.Checked ? lblNomeClinica.Text + "\r" : "") +
                "Paciente: " + registro.Atendimento1?.Paciente1?.NOME + "\r" +
                "Idade: " + registro.Atendimento1?.IDADE + "\r" +
                "Indicação: " + registro.Atendimento1?.Indicacao1?.NOME + "\r" +
                "Data: " + registro.DATAATEND?.ToShortDateString() + "\r\r" +
                ordenaparaAI(resultado, resultadoDenteGeral, comp).Replace("\r\n", "\r"));
            doc.SaveAs(pasta + seq + tipoOdontograma + ".doc", Word.WdSaveFormat.wdFormatDocument);
            word.Visible = true;

            frmBarraFerramenta barra = new frmBarraFerramenta();
            barra.setWord(word, doc.ActiveWindow.Caption);
            barra.SetaRegistroCaminhoImg(registro, caminhoImagens, tipoOdontograma);
            barra.Show();
            barra.insereWord();
            barra.MaximizaForm();
        }

        /// <summary>
        /// The report text from gerar's two parts: the finding lines ("Label: 36, 37, ", in tooth order unless
        /// "Marcação"), then the per-tooth and general sections ("key\bTitle:" and ";order\rtext" entries, each
        /// section in key order and its entries in description order). The keys in front of "\b" and "\r" only
        /// sort; they are not shown. It is also what the AI service receives.
        /// </summary>
        private string ordenaparaAI(string resultado, string resultadoDenteGeral, string comp)
        {
            List<string> linhas = resultado.Split('\n').Where(s => s.Trim() != "").ToList();
            if (ConfigCDT.ativo.OrdemDentes != "Marcação")
                linhas.Sort(StringComparer.Ordinal);
            List<string> texto = linhas.Select(l => l.Substring(l.IndexOf('\b') + 1).Trim().TrimEnd(',')).ToList();

            foreach (string secao in resultadoDenteGeral.Split('\n').Where(s => s.Contains("\b")).OrderBy(s => s, StringComparer.Ordinal))
            {
                string corpo = secao.Substring(secao.IndexOf('\b') + 1);
                int fim = corpo.IndexOf(':');
                List<string> itens = corpo.Substring(fim + 1).Split(';').Where(s => s.Contains("\r")).OrderBy(s => s, StringComparer.Ordinal)
                    .Select(s => s.Substring(s.IndexOf('\r') + 1).Trim()).ToList();
                if (itens.Count == 0) continue;
                texto.Add("");
                texto.Add(corpo.Substring(0, fim + 1));
                texto.AddRange(itens);
            }
            return string.Join("\r\n", texto);
        }
    }
}
