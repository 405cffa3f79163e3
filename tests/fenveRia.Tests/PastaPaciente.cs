// Makes the folders fenveRia reads: eVolDx.ini in Funcoes.pastaTORTEZA, the data folder (layout groups with
// their .rel layouts, a default dry printer) and a patient folder (paci.xml, lic.xml without any key,
// traducao.txt, pictures). Used by the tests; the README runs it with Mono's csharp to make a folder by hand.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml.Serialization;
using GalteVan;
using GalteVan.quabetro;
using GalteVan.ZALLELOR;

public static class PastaPaciente
{
    /// <summary>
    /// Makes everything under raiz (a new folder whose path is lower case and without digits: the program
    /// lowercases layout and image paths, and the GIF export renumbers two-digit numbers in them).
    /// Returns the patient folder.
    /// </summary>
    public static string Criar(string raiz)
    {
        raiz = Path.GetFullPath(raiz).TrimEnd('/', '\\');
        string dados = raiz + "/3d/";
        File.WriteAllText(Funcoes.pastaTORTEZA + "eVolDx.ini",
            "[Config]\ndados=" + dados + "\ncaminhoImagens=" + raiz + "/imagens\nfilmePadrao=8x10\n");
        Directory.CreateDirectory(dados + "tema");

        // The printers' folder is "<dados with 3d replaced by PastaComum>/Impressoras"; records are saved under
        // their lowercased path, hence the lower-case links on a case-sensitive file system.
        Directory.CreateDirectory(raiz + "/PastaComum/Impressoras");
        Ligar(raiz + "/PastaComum", raiz + "/pastacomum");
        Ligar(raiz + "/PastaComum/Impressoras", raiz + "/PastaComum/impressoras");
        var impressoras = new DryZALLELOR(raiz + "/PastaComum/Impressoras");
        impressoras.Salvar(new Dry { Nome = "Dry Padrao", Servidor = "127.0.0.1", Porta = 104, AETitle = "DRYVIEW", Resolucao = 100, Padrao = true });

        string pac = raiz + "/paciente";
        Directory.CreateDirectory(pac + "/temp");
        File.WriteAllText(pac + "/paci.xml",
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<ArrayOfDicionario><dicionario>\n  <Codigo>123</Codigo>\n  <CodigoPasta>000123</CodigoPasta>\n" +
            "  <Nome>Maria Teste</Nome>\n  <Idade>40a</Idade>\n  <DataNasc>01/01/1986</DataNasc>\n  <DataAtendimento>01/12/2026</DataAtendimento>\n</dicionario></ArrayOfDicionario>\n");
        var lic = new Licenca { Id = 7, AppID = "69", RazaoSocial = "Clinica Exemplo", NomeFantasia = "Clinica Exemplo", Endereco = "Rua Um, 10",
                                Cidade = "Sao Paulo", Estado = "SP", Telefone = "1100000000", DataValidade = DateTime.Today.AddYears(1) };
        using (var w = new StreamWriter(pac + "/lic.xml")) new XmlSerializer(typeof(Licenca)).Serialize(w, lic);
        File.WriteAllText(pac + "/traducao.txt", "Laudo radiografico;Laudo radiográfico\n");

        Color[] cores = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen };
        for (int i = 0; i < cores.Length; i++) Figura(pac + "/foto_0" + i + ".jpg", cores[i], 120, 90);
        Figura(pac + "/temp/axi_a.jpg", Color.Gray, 8, 8);
        Figura(pac + "/temp/axi_b.jpg", Color.Gray, 8, 8);

        // The program lists layouts under "Impressao" and reloads them by their lowercased path: on a
        // case-sensitive file system "impressao" is a link to the same folder (and all other names are lower case).
        string exames = dados + "Impressao/exames/", outros = dados + "Impressao/outros/";
        Directory.CreateDirectory(exames);
        Directory.CreateDirectory(outros);
        Ligar(dados + "Impressao", dados + "impressao");
        Layout(exames + "laudo.rel", "Laudo radiografico");
        Layout(exames + "capa.rel", "Capa");
        Layout(outros + "resumo.rel", "Resumo");
        return pac;
    }

    /// <summary>A layout of A5 size at 100 dpi: a title, the patient's name and one picture of the patient folder.</summary>
    public static void Layout(string arquivo, string titulo)
    {
        var rel = new RelatorioTORTEZA { Nome = Path.GetFileNameWithoutExtension(arquivo), Largura = 148, Altura = 210, Resolucao = 100, CorFundo = Color.White.ToArgb() };
        rel.Desenhos = new List<Desenho>
        {
            new Desenho { Id = 1, Tipo = TipoDesenho.texto, Texto = titulo, X = 20, Y = 20, X2 = 500, Y2 = 50, Cor = Color.Black.ToArgb(), TamanhoFonte = 14, Estilo = "C" },
            new Desenho { Id = 2, Tipo = TipoDesenho.texto, Texto = "Paciente: =Nome", X = 20, Y = 60, X2 = 500, Y2 = 90, Cor = Color.Black.ToArgb(), TamanhoFonte = 10, Estilo = "" },
            new Desenho { Id = 3, Tipo = TipoDesenho.imagem, Texto = "[avulsas]/foto_00.jpg", X = 20, Y = 100, X2 = 420, Y2 = 400, Estilo = "" },
        };
        rel._NomeArquivo = arquivo;
        new RelatorioCDTPST().Salvar(rel);
    }

    /// <summary>On a case-sensitive file system, makes link (a lower-case name) point to pasta.</summary>
    private static void Ligar(string pasta, string link)
    {
        if (Path.DirectorySeparatorChar == '/' && !Directory.Exists(link))
            System.Diagnostics.Process.Start("ln", "-s \"" + Path.GetFileName(pasta) + "\" \"" + link + "\"").WaitForExit();
    }

    private static void Figura(string arquivo, Color cor, int largura, int altura)
    {
        using (var b = new Bitmap(largura, altura))
        {
            using (var g = Graphics.FromImage(b)) { g.Clear(cor); g.FillEllipse(Brushes.White, largura / 4, altura / 4, largura / 2, altura / 2); }
            b.Save(arquivo, ImageFormat.Jpeg);
        }
    }
}
