// PelraRex's screens as the programs use them: the report screen (groups, layouts, preview, zoom, template
// or patient copy, hand-over to CydaRia), the logon and the splash.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GalteVan;
using GalteVan.quabetro;
using GalteVan.ZALLELOR;
using PelraRex;
using Xunit;

public class TelasTests
{
    static frmReportTORTEZA Tela()
    {
        var f = new frmReportTORTEZA(Ambiente.Paciente);
        f.atribuirEvol();
        return f;
    }

    static IEnumerable<CheckBox> Layouts(Control c) =>
        c.Controls.Cast<Control>().SelectMany(Layouts).Concat(c.Controls.OfType<CheckBox>().Where(k => k.Tag is RelatorioTORTEZA));

    [Fact]
    public void Tela_de_relatorios_navega_grupos_e_layouts_com_previa_e_zoom()
    {
        var f = Tela();
        f.Show();
        Application.DoEvents();
        var grupos = Ambiente.Campo<ComboBox>(f, "cmbGrupo");
        Assert.Equal(new[] { "exames", "outros" }, grupos.Items.Cast<DirectoryInfo>().Select(d => d.Name).OrderBy(n => n));
        grupos.SelectedIndex = grupos.Items.Cast<DirectoryInfo>().ToList().FindIndex(d => d.Name == "exames");
        var guia = Ambiente.Campo<uGuiaRelatorios>(f, "uGuiaRelatorios1");
        var tiles = Layouts(guia).ToList();
        Assert.Equal(new[] { "capa", "laudo" }, tiles.Select(t => ((RelatorioTORTEZA)t.Tag).Nome).OrderBy(n => n));
        Ambiente.Chama(guia, "chkProtocolos_Click", tiles.First(t => ((RelatorioTORTEZA)t.Tag).Nome == "laudo"), EventArgs.Empty);
        Assert.Equal("laudo", Ambiente.Campo<RelatorioTORTEZA>(f, "rel").Nome);
        // The picked layout is the one exported.
        string jpg = Ambiente.Raiz + "/imagens/000123/123_laudo_trab.jpg";
        File.Delete(jpg);
        f.btnJPG_Click(null, EventArgs.Empty);
        Assert.True(File.Exists(jpg));
        Ambiente.Campo<TrackBar>(f, "tbZoom").Value = 2;
        Assert.Equal("Zoom: 200%", Ambiente.Campo<Label>(f, "lblZoom").Text);
        Ambiente.Campo<Panel>(f, "panel1").Refresh();
        f.Close();
    }

    [Fact]
    public void Usar_template_troca_a_copia_do_paciente_pelo_modelo()
    {
        string modelo = Ambiente.Layout("outros", "resumo") + ".rel";
        var copia = new RelatorioCDTPST().Carregar(modelo);
        copia.Desenhos.RemoveAt(2);
        copia._NomeArquivo = Ambiente.Paciente + "/resumo.rel";
        new RelatorioCDTPST().Salvar(copia);
        var f = Tela();
        var template = Ambiente.Campo<CheckBox>(f, "chkUsarTemplate");
        // Before a layout is loaded the choice only waits for one.
        template.Checked = true;
        template.Checked = false;
        f.setRelatorio(modelo);
        template.Checked = true;
        Assert.Equal(3, Ambiente.Campo<RelatorioTORTEZA>(f, "rel").Desenhos.Count);
        template.Checked = false;
        Assert.Equal(2, Ambiente.Campo<RelatorioTORTEZA>(f, "rel").Desenhos.Count);
        File.Delete(copia._NomeArquivo);
    }

    [Fact]
    public void Ppt_sobre_o_modelo_da_pasta_sai_de_novo_a_cada_clique()
    {
        // A group (outside the listed ones) whose layout names slide 1 of the group's modelo.pptx.
        string grupo = Path.GetDirectoryName(Ambiente.Paciente) + "/slides/";
        Directory.CreateDirectory(grupo);
        var rel = new RelatorioCDTPST().Carregar(Ambiente.Layout("outros", "resumo") + ".rel");
        rel.Desenhos.Add(new Desenho { Id = 4, Tipo = TipoDesenho.texto, Texto = "[slide]1", X = 20, Y = 450, X2 = 200, Y2 = 480, Estilo = "" });
        rel._NomeArquivo = grupo + "resumo.rel";
        new RelatorioCDTPST().Salvar(rel);
        using (var zip = System.IO.Compression.ZipFile.Open(grupo + "modelo.pptx", System.IO.Compression.ZipArchiveMode.Create))
            zip.CreateEntry("ppt/slides/slide1.xml");
        var f = Tela();
        f.gerarGrupo = true;
        f.setRelatorio(grupo + "resumo.rel");
        string pptx = Ambiente.Paciente + "/Maria Teste_SLIDES.pptx";
        for (int i = 0; i < 2; i++)
        {
            File.Delete(pptx);
            // Opening the written file is the desktop's work: where it has no opener the attempt fails after it.
            try { f.btnPPTnew_Click(null, EventArgs.Empty); } catch (System.ComponentModel.Win32Exception) { }
            using (var zip = System.IO.Compression.ZipFile.OpenRead(pptx))
            {
                string xml = new StreamReader(zip.GetEntry("apresentacao.xml").Open()).ReadToEnd();
                Assert.Contains("Paciente: Maria Teste", xml);
                Assert.DoesNotContain("[slide]", xml);
            }
        }
    }

    [Fact]
    public void CydaRia_recebe_o_atendimento_e_e_aberto()
    {
        var f = Tela();
        Configuracoes.ativo.LicencaAtiva.AppID = "64";
        f.setRelatorio(Ambiente.Layout("exames", "laudo") + ".rel");
        // The CydaRia folder is the running program's (missing here), else pastaTORTEZA; CydaRia.exe stands for the program.
        string pasta = Funcoes.pastaTORTEZA, dadosCydaRia = Ambiente.Raiz + "/cydaria";
        File.WriteAllText(pasta + "CydaRia.ini", "[Config]\nAbreAuto=S\nCaminhoDados=" + dadosCydaRia + "\n");
        File.WriteAllText(pasta + "CydaRia.exe", "#!/bin/sh\necho \"$@\" > \"" + Ambiente.Raiz + "/cydaria.args\"\n");
        System.Diagnostics.Process.Start("chmod", "+x \"" + pasta + "CydaRia.exe\"").WaitForExit();
        f.chamaCydaRia();
        Assert.Equal("123;" + Ambiente.Layout("exames", "laudo").ToLower() + ".rel;" + Ambiente.Paciente + "/paci.xml",
            File.ReadAllText(dadosCydaRia + "/evolRel.dat"));
        for (int i = 0; i < 50 && !File.Exists(Ambiente.Raiz + "/cydaria.args"); i++) Thread.Sleep(100);
        Assert.Equal("direto", File.ReadAllText(Ambiente.Raiz + "/cydaria.args").Trim());
    }

    [Fact]
    public void Logon_aceita_usuario_do_dicionario_e_recusa_senha_errada()
    {
        Configuracoes.ativo.LicencaAtiva = Funcoes.getLicenca(Ambiente.Paciente + "/lic.xml");
        var l = new TORTEZALogon();
        l.setUsuarios(new Dictionary<string, string> { { "Ana", "segredo" }, { "Beto", "123" } });
        l.Show();
        Application.DoEvents();
        Assert.Equal(2, Ambiente.Campo<Telerik.WinControls.UI.RadCarousel>(l, "radCarousel1").Items.Count);
        Assert.StartsWith("Registrado para: Clinica Exemplo", Ambiente.Campo<Label>(l, "lblRegistro").Text);
        Ambiente.Campo<TextBox>(l, "txtUsuario").Text = "ana";
        Ambiente.Campo<TextBox>(l, "txtSenha").Text = "errada";
        Ambiente.Campo<Telerik.WinControls.UI.RadButton>(l, "btnLogin").PerformClick();
        Assert.Equal("Usuário ou senha inválido!", Ambiente.Campo<Label>(l, "lblSenhaIncorreta").Text);
        Assert.Equal(DialogResult.None, l.DialogResult);
        Ambiente.Campo<TextBox>(l, "txtSenha").Text = "SEGREDO";
        Assert.Equal("", Ambiente.Campo<Label>(l, "lblSenhaIncorreta").Text);
        Ambiente.Campo<Telerik.WinControls.UI.RadButton>(l, "btnLogin").PerformClick();
        Assert.Equal(DialogResult.OK, l.DialogResult);
    }

    [Fact]
    public void Splash_mostra_versao_e_registro_e_se_ajusta_ao_tamanho()
    {
        Configuracoes.ativo.VersaoAPP = "2.5";
        var s = new TORTEZASplash();
        Assert.Contains("2.5", s.TextoVersao.Text);
        Assert.DoesNotContain("{0}", s.TextoRegistro.Text);
        s.setTamanho(700, 400);
        Assert.Equal(700, s.Width);
        s.desativaTimer();
        s.Dispose();
    }
}
