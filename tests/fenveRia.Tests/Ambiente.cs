// The folders and servers the report tests run with: a patient folder made by PastaPaciente under a new
// folder, the stand-in server on a free port as the process's proxy, and a closer of modal dialogs
// (message boxes, print preview) so that no test waits for a person.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

static class Ambiente
{
    static string paciente;
    public static ServidorStandIn.Servidor Servidor;

    /// <summary>The patient folder (made once for the test run).</summary>
    public static string Paciente
    {
        get
        {
            if (paciente != null) return paciente;
            string letras = new string(Guid.NewGuid().ToString("N").Where(char.IsLetter).ToArray());
            Raiz = Path.Combine(Path.GetTempPath(), "relatorios" + letras);
            paciente = PastaPaciente.Criar(Raiz);
            Servidor = ServidorStandIn.Servidor.Iniciar(0, Path.Combine(Raiz, "servidor"));
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Servidor.Porta);
            return paciente;
        }
    }

    public static string Raiz { get; private set; }

    /// <summary>A layout of the data folder, without ".rel" (as fenveRia takes it).</summary>
    public static string Layout(string grupo, string nome)
    {
        return Path.GetDirectoryName(Paciente) + "/3d/Impressao/" + grupo + "/" + nome;
    }

    /// <summary>Runs acao; every modal form it opens is closed once shown. Returns "Type|Text|message" of each.</summary>
    public static List<string> FechandoDialogos(Action acao)
    {
        var vistos = new List<string>();
        var t = new Timer { Interval = 200 };
        t.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                var msg = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                vistos.Add(f.GetType().Name + "|" + f.Text + "|" + msg?.GetValue(f));
                f.Close();
            }
        };
        t.Start();
        try { acao(); }
        finally { t.Stop(); t.Dispose(); }
        return vistos;
    }

    /// <summary>Calls acao on each form of type T once it is shown inside acaoQueBloqueia, then closes it.</summary>
    public static void NaJanela<T>(Action acaoQueBloqueia, Action<T> acao) where T : Form
    {
        var t = new Timer { Interval = 300 };
        Exception erro = null;
        t.Tick += (s, e) =>
        {
            foreach (T f in Application.OpenForms.OfType<T>().Where(f => f.Visible).ToList())
            {
                t.Stop();
                try { acao(f); } catch (Exception ex) { erro = ex; }
                f.Close();
            }
        };
        t.Start();
        try { acaoQueBloqueia(); }
        finally { t.Stop(); t.Dispose(); }
        if (erro != null) throw new Exception("na janela " + typeof(T).Name, erro);
    }

    public static object Chama(object o, string metodo, params object[] args)
    {
        return o.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
    }

    public static T Campo<T>(object o, string nome)
    {
        return (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
    }
}
