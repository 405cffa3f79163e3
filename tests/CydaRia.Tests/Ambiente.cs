// The settings and data folders the CydaRia tests run in (one new folder under the temp folder), and access to
// the forms' private controls and handlers, which the tests drive as a user would.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GalteVan;
using LaudosData;

static class Ambiente
{
    /// <summary>
    /// Loads ConfigCDT from a new ini whose data, image, description and stamp folders lie in a new folder,
    /// with the given data source; returns that folder. The visit/patient controller is rebuilt on it.
    /// </summary>
    public static string Novo(string fonteDados = "Arquivo")
    {
        string raiz = Path.Combine(Path.GetTempPath(), "cydaria" + Guid.NewGuid().ToString("N").Substring(0, 8));
        string dados = Path.Combine(raiz, "dados");
        foreach (string p in new[] { "Usuario", "Paciente", "Atendimento", "Indicacao", "Impressao", "sprites", "descricao", "bk",
                                     "odontograma/adulto", "odontograma/infantil", "odontograma/numerado", "odontograma/tomografico" })
            Directory.CreateDirectory(Path.Combine(dados, p));
        Directory.CreateDirectory(Path.Combine(raiz, "imagens"));
        Directory.CreateDirectory(Path.Combine(raiz, "pastacomum"));
        string ini = Path.Combine(raiz, "CydaRia.ini");
        File.WriteAllText(ini, "[Config]\nFonteDados=" + fonteDados + "\nCaminhoDados=" + dados + "\nCaminhoImagens=" + raiz + "/imagens\n" +
            "PastaComum=" + raiz + "/pastacomum\nCaminhoOdontograma=" + dados + "/odontograma\nCaminhoDescricao=" + dados + "/descricao\nCaminhoCarimbo=" + dados + "/sprites\n" +
            "MonitorarPasta=N\nGrupoPorPasta=N\nCaminhoCursor=" + raiz + "/cursor.ico\n" +
            // The FotonX database that .ci/fotonx.sh makes.
            "ServerIB=127.0.0.1\nBaseFx=/var/lib/firebird/3.0/data/fotonx.fdb\n");
        // The drawing cursor the image views take (a plain arrow-sized icon).
        using (var b = new System.Drawing.Bitmap(32, 32))
        using (var ico = System.Drawing.Icon.FromHandle(b.GetHicon()))
        using (var fs = File.Create(Path.Combine(raiz, "cursor.ico")))
            ico.Save(fs);
        ConfigCDT.ativo.Secao = "Config";
        ConfigCDT.ativo.Carregar(ini);
        CydaRia.ctr.DiagXCTR.controlador.AtualizarTudo();
        return raiz;
    }

    /// <summary>Texts of the message boxes that Mensagens closed, in order.</summary>
    public static readonly System.Collections.Generic.List<string> Avisos = new System.Collections.Generic.List<string>();
    static System.Windows.Forms.Timer vigia;

    /// <summary>Answers to give to the next message boxes that ask (the button with that result is clicked).</summary>
    public static readonly System.Collections.Generic.Queue<System.Windows.Forms.DialogResult> Respostas =
        new System.Collections.Generic.Queue<System.Windows.Forms.DialogResult>();

    /// <summary>What to do, once, with a dialog of that Name when it opens (the dialog answers as a user would).</summary>
    public static readonly System.Collections.Generic.Dictionary<string, Action<System.Windows.Forms.Form>> Acoes =
        new System.Collections.Generic.Dictionary<string, Action<System.Windows.Forms.Form>>();

    /// <summary>
    /// From now on every message box that opens on this thread is noted in Avisos (emptied here) and closed, so a
    /// test never waits on one.
    /// </summary>
    public static void Mensagens()
    {
        Avisos.Clear();
        Respostas.Clear();
        if (vigia != null) return;
        vigia = new System.Windows.Forms.Timer { Interval = 50 };
        vigia.Tick += (s, e) =>
        {
            foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                if (Acoes.ContainsKey(f.Name))
                {
                    var acao = Acoes[f.Name];
                    Acoes.Remove(f.Name);
                    acao(f);
                }
            foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                if (f.GetType().Name == "MessageBoxForm")
                {
                    var texto = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Avisos.Add(f.Text + ": " + (texto != null ? texto.GetValue(f) : ""));
                    // The box's buttons run left to right: Yes/OK first, No/Cancel last.
                    var botoes = f.Controls.OfType<System.Windows.Forms.Button>().OrderBy(b => b.Left).ToList();
                    var botao = Respostas.Count == 0 || botoes.Count == 0 ? null
                        : Respostas.Peek() == System.Windows.Forms.DialogResult.Yes || Respostas.Peek() == System.Windows.Forms.DialogResult.OK ? botoes.First() : botoes.Last();
                    if (botao != null) { Respostas.Dequeue(); botao.PerformClick(); }
                    else f.Close();
                }
        };
        vigia.Start();
    }

    public static T Campo<T>(object o, string nome)
    {
        return (T)Achar(o, nome).GetValue(o);
    }

    public static void Poe(object o, string nome, object valor)
    {
        Achar(o, nome).SetValue(o, valor);
    }

    /// <summary>The field of that name, declared in the object's class or one of its bases.</summary>
    static FieldInfo Achar(object o, string nome)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            if (f != null) return f;
        }
        throw new MissingFieldException(o.GetType().Name, nome);
    }

    public static object Chama(object o, string metodo, params object[] args)
    {
        foreach (MethodInfo m in o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            if (m.Name == metodo && m.GetParameters().Length == args.Length)
                return m.Invoke(o, args);
        throw new MissingMethodException(o.GetType().Name, metodo);
    }

    public static System.Windows.Forms.Control[] Todos(System.Windows.Forms.Control c) => c.Controls.Cast<System.Windows.Forms.Control>().SelectMany(x => new[] { x }.Concat(Todos(x))).ToArray();

    /// <summary>A timer (for the caller to start) that answers Mono's file dialog with the path as soon as it shows.</summary>
    public static System.Windows.Forms.Timer RespondeArquivo(string caminho)
    {
        var t = new System.Windows.Forms.Timer { Interval = 100 };
        t.Tick += (s, e) =>
        {
            var dlg = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(x => x.GetType().Name == "DialogForm");
            if (dlg == null) return;
            t.Stop();
            var todos = Todos(dlg);
            todos.OfType<System.Windows.Forms.ComboBox>().First(c => c.Visible && c.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDown).Text = caminho;
            todos.OfType<System.Windows.Forms.Button>().First(b => b.Visible && b.DialogResult != System.Windows.Forms.DialogResult.Cancel && b.Enabled).PerformClick();
        };
        return t;
    }

    /// <summary>Clicks a handler with no sender, as the forms' own code does.</summary>
    public static void Clica(object form, string handler)
    {
        Chama(form, handler, null, EventArgs.Empty);
    }
}
