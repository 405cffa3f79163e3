// fenveRia's modes as its command line runs them (Program.Main), each with its result on disk or at the
// stand-ins.
using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class ProgramaTests
{
    static void Main(params string[] args)
    {
        typeof(fenveRia.CapturaTela).Assembly.EntryPoint.Invoke(null, new object[] { args });
    }

    static string Imagens => Ambiente.Raiz + "/imagens/000123/";

    [Fact]
    public void Cortar_tira_a_borda_da_cor_do_canto()
    {
        string arq = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
        using (var b = new Bitmap(200, 100))
        {
            using (var g = Graphics.FromImage(b)) { g.Clear(Color.White); g.FillRectangle(Brushes.Red, 50, 20, 60, 40); }
            b.Save(arq, System.Drawing.Imaging.ImageFormat.Png);
        }
        Main("cortar", arq);
        using (var r = new Bitmap(arq)) Assert.Equal(new Size(60, 40), r.Size);
    }

    [Fact]
    public void Gravar_grava_a_tela_ate_aparecer_o_arquivo_de_parada()
    {
        string base_ = Path.Combine(Path.GetTempPath(), "gravacao" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(base_ + "_imagens");
        new Thread(() => { Thread.Sleep(2500); File.WriteAllText(Path.GetTempPath() + "video" + Guid.NewGuid().ToString("N") + ".cdt", ""); }).Start();
        Main("gravar", base_, "0", "4");
        byte[] video = File.ReadAllBytes(base_ + "_imagens/tela1.mp4");
        Assert.Equal("RIFF", Encoding.ASCII.GetString(video, 0, 4));
        int quadros = BitConverter.ToInt32(video, 48);   // avih dwTotalFrames
        Assert.InRange(quadros, 4, 40);
    }

    [Fact]
    public void Burn_lista_a_pasta_e_grava_no_disco()
    {
        string pasta = Path.Combine(Path.GetTempPath(), "gravar" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(pasta + "/exame");
        File.WriteAllText(pasta + "/exame/img.dcm", "dicom");
        File.WriteAllText(pasta + "/leiame.txt", "leia");
        BurnMedia.CDTWrite.PastaDisco = pasta + "_disco";
        Ambiente.NaJanela<Form>(() => Main("burn", pasta), f =>
        {
            var lista = (ListBox)f.Controls["lstItens"];
            Assert.Equal(2, lista.Items.Count);
            ((Button)f.Controls["btnGravar"]).PerformClick();
        });
        Assert.True(File.Exists(pasta + "_disco/exame/img.dcm"));
        Assert.True(File.Exists(pasta + "_disco/leiame.txt"));
    }

    [Fact]
    public void Jpg_exporta_a_pagina_e_guarda_copia_no_paciente()
    {
        Main("jpg", Ambiente.Paciente, Ambiente.Layout("exames", "laudo"));
        Assert.True(File.Exists(Imagens + "123_laudo_trab.jpg"));
        Assert.True(File.Exists(Ambiente.Paciente + "/Rel/laudo 1.jpg"));
    }

    [Fact]
    public void Bmp_exporta_cada_pagina_em_seu_arquivo()
    {
        Main("bmp", Ambiente.Paciente, Ambiente.Layout("exames", "capa"), "2");
        Assert.True(File.Exists(Imagens + "123_capa_Pg1_trab.bmp"));
        Assert.True(File.Exists(Imagens + "123_capa_Pg2_trab.bmp"));
    }

    [Fact]
    public void Pdf_do_grupo_junta_os_jpgs_exportados()
    {
        Main("jpg", Ambiente.Paciente, Ambiente.Layout("exames", "laudo"), "1");
        // Opening the PDF is the desktop's work: where it has no opener the attempt fails after the file is written.
        try { Main("pdf", Ambiente.Paciente, Ambiente.Layout("exames", "laudo"), "1"); } catch (TargetInvocationException) { }
        string pdf = File.ReadAllText(Imagens + "Maria Teste_EXAMES.pdf", Encoding.GetEncoding("iso-8859-1"));
        int jpgs = Directory.GetFiles(Imagens, "123*_trab.jpg").Length;
        Assert.Equal(jpgs, System.Text.RegularExpressions.Regex.Matches(pdf, @"/Type\s*/Page[^s]").Count);
        Assert.True(jpgs >= 2);
    }

    [Fact]
    public void Pdf_de_um_layout()
    {
        Ambiente.FechandoDialogos(() => Main("pdf", Ambiente.Paciente, Ambiente.Layout("outros", "resumo")));
        Assert.StartsWith("%PDF", File.ReadAllText(Imagens + "123_resumo_trab.pdf").Substring(0, 4));
    }

    [Fact]
    public void Gif_anima_as_figuras_e_sobe_para_o_servidor()
    {
        var dialogos = Ambiente.FechandoDialogos(() => Main("gif", Ambiente.Paciente, Ambiente.Layout("exames", "laudo")));
        byte[] gif = File.ReadAllBytes(Ambiente.Paciente + "/laudo.gif");
        Assert.Equal("GIF89a", Encoding.ASCII.GetString(gif, 0, 6));
        Assert.Equal(gif, File.ReadAllBytes(Ambiente.Servidor.Pasta + "/relatorios/gif/7/123_fb.gif"));
        Assert.Contains(dialogos, d => d.Contains("reports.example/gif/7/123_fb.gif"));
    }

    [Fact]
    public void Gif_sem_quadros_axi_avisa_e_nao_gera_nem_sobe()
    {
        string temp = Ambiente.Paciente + "/temp", guardado = Ambiente.Raiz + "/temp_guardado";
        Directory.Move(temp, guardado);
        try
        {
            File.Delete(Ambiente.Paciente + "/capa.gif");
            var dialogos = Ambiente.FechandoDialogos(() => Main("gif", Ambiente.Paciente, Ambiente.Layout("exames", "capa")));
            Assert.Contains(dialogos, d => d.Contains("Nenhuma imagem foi encontrada!"));
            Assert.False(File.Exists(Ambiente.Paciente + "/capa.gif"));
        }
        finally { Directory.Delete(temp, true); Directory.Move(guardado, temp); }
    }

    [Fact]
    public void Ppt_faz_um_slide_por_layout_do_grupo()
    {
        try { Main("ppt", Ambiente.Paciente, Ambiente.Layout("exames", "laudo"), "1"); } catch (TargetInvocationException) { }
        using (var zip = ZipFile.OpenRead(Ambiente.Paciente + "/Maria Teste_EXAMES.pptx"))
        {
            string xml = new StreamReader(zip.GetEntry("apresentacao.xml").Open()).ReadToEnd();
            Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(xml, "<slide ").Count);
            Assert.Contains("Paciente: Maria Teste", xml);
            Assert.Equal(2, zip.Entries.Count(e => e.FullName.StartsWith("imagens/")));
        }
    }

    [Fact]
    public void Compartilhar_sobe_cada_pagina()
    {
        try { Main("compartilhar", Ambiente.Paciente, Ambiente.Layout("outros", "resumo")); } catch (TargetInvocationException) { }
        string maquina = GalteVan.Funcoes.serialMaquina("");
        Assert.True(File.Exists(Ambiente.Servidor.Pasta + "/relatorios/compartilhados/" + maquina + "/123_resumo_trab.jpg"));
    }

    [Fact]
    public void Dry_monta_o_filme_e_manda_para_a_impressora_padrao()
    {
        // DicomDP.exe is looked for next to the running program, so fenveRia.exe runs as a process of its own here;
        // it is ended once the film job has reached the sender (what is left is its result box).
        string pasta = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + "/standin/DicomDP";
        int antes = Directory.Exists(pasta) ? Directory.GetFiles(pasta, "*.txt").Length : 0;
        string exe = typeof(fenveRia.CapturaTela).Assembly.Location;
        using (var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono",
            "\"" + exe + "\" dry \"" + Ambiente.Paciente + "\" \"" + Ambiente.Layout("outros", "resumo") + "\"") { UseShellExecute = false }))
        {
            for (int i = 0; i < 600 && (!Directory.Exists(pasta) || Directory.GetFiles(pasta, "*.txt").Length == antes); i++) Thread.Sleep(100);
            if (!p.HasExited) p.Kill();
        }
        string trabalho = new DirectoryInfo(pasta).GetFiles("*.txt").OrderBy(f => f.LastWriteTime).Last().FullName;
        var args = File.ReadAllLines(trabalho);
        Assert.EndsWith("filmeEvolDX.bmp", args[0]);
        Assert.Equal(new[] { "127.0.0.1", "104", "DRYVIEW", "8INX10IN", "PORTRAIT" }, args.Skip(1).Take(5));
    }

    [Fact]
    public void Impressoras_abre_o_cadastro_com_a_impressora_da_pasta_comum()
    {
        Ambiente.NaJanela<GalteVan.frmDry>(() => Main("impressoras", Ambiente.Paciente, Ambiente.Layout("outros", "resumo")), f =>
            Assert.Contains("Dry Padrao", Ambiente.Campo<ListBox>(f, "lstImpressoras").Items.Cast<object>().Select(o => o.ToString())));
    }

    [Fact]
    public void Editar_avisa_o_servidor_e_abre_o_editor_no_layout()
    {
        Ambiente.NaJanela<GalteVan.frmEditorRelatorio>(() => Main("editar", Ambiente.Paciente, Ambiente.Layout("outros", "resumo")), f =>
        {
            Assert.Equal("resumo", f.Relatorio.Nome);
            f.Salvar();
        });
        Assert.True(File.Exists(Ambiente.Paciente + "/resumo.rel"));
        Assert.Contains("s=69", File.ReadAllText(Ambiente.Servidor.Pasta + "/relatorios/validar.log"));
    }

    [Fact]
    public void Visualizar_e_imprimir_mostram_a_previa_e_a_impressao_e_a_janela_ate_ser_fechada()
    {
        foreach (string modo in new[] { "visualizar", "imprimir" })
        {
            var dialogos = new System.Collections.Generic.List<string>();
            bool janela = false;
            // The window that the mode returns stays open (its message loop) until the user closes it.
            Ambiente.NaJanela<GalteVan.frmEditorRelatorio>(() => dialogos = Ambiente.FechandoDialogos(() => Main(modo, Ambiente.Paciente, Ambiente.Layout("outros", "resumo"))), f => janela = true);
            Assert.True(janela, modo);
            if (modo == "visualizar") Assert.Contains(dialogos, d => d.StartsWith("PrintPreviewDialog"));
            else Assert.NotEmpty(dialogos);
        }
    }
}
