// Stands for BurnMedia's CDTWrite (burning a CD/DVD through IMAPI2). The burner is a device: here
// the disc is a folder (CDTWrite.PastaDisco, or the CDT_DISCO environment variable). The window
// lists the queued folders and files; "Gravar" copies them into that folder as the disc's root,
// writes "<disc folder>.gravacao.log" beside it with what was burnt, and shows the result in the window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BurnMedia
{
    public class CDTWrite
    {
        /// <summary>The folder that stands for the disc in the burner.</summary>
        public static string PastaDisco = Environment.GetEnvironmentVariable("CDT_DISCO")
            ?? Path.Combine(Path.GetTempPath(), "CDTDisco");

        private readonly List<string> itens = new List<string>();
        private Form form;
        private ListBox lista;
        private Label lblStatus;

        public IList<string> Itens => itens.AsReadOnly();

        /// <summary>Queues a folder: it goes onto the disc as a folder of the same name.</summary>
        public void addDir(string pasta) { itens.Add(pasta); lista?.Items.Add(pasta); }

        /// <summary>Queues a file for the disc's root.</summary>
        public void add(string arquivo) { itens.Add(arquivo); lista?.Items.Add(arquivo); }

        public Form getForm()
        {
            if (form != null && !form.IsDisposed) return form;
            form = new Form { Text = "Gravar CD/DVD", Size = new Size(520, 360), StartPosition = FormStartPosition.CenterScreen };
            lista = new ListBox { Dock = DockStyle.Fill, Name = "lstItens" };
            lista.Items.AddRange(itens.ToArray());
            lblStatus = new Label { Dock = DockStyle.Bottom, Height = 24, Name = "lblStatus", Text = "Gravador: " + PastaDisco };
            var btnGravar = new Button { Dock = DockStyle.Bottom, Height = 32, Name = "btnGravar", Text = "Gravar" };
            btnGravar.Click += (s, e) => lblStatus.Text = Gravar();
            form.Controls.Add(lista);
            form.Controls.Add(btnGravar);
            form.Controls.Add(lblStatus);
            return form;
        }

        /// <summary>Burns the queue onto the disc folder, which is emptied first as a blank disc would be.</summary>
        public string Gravar()
        {
            if (itens.Count == 0) return "Nada para gravar.";
            try
            {
                if (Directory.Exists(PastaDisco)) Directory.Delete(PastaDisco, true);
                Directory.CreateDirectory(PastaDisco);
                long bytes = 0;
                var log = new List<string>();
                foreach (string item in itens)
                {
                    if (Directory.Exists(item))
                        bytes += Copiar(new DirectoryInfo(item), Path.Combine(PastaDisco, Path.GetFileName(item.TrimEnd('/', '\\'))));
                    else
                    {
                        var fi = new FileInfo(item);
                        fi.CopyTo(Path.Combine(PastaDisco, fi.Name), true);
                        bytes += fi.Length;
                    }
                    log.Add(item);
                }
                log.Insert(0, DateTime.Now.ToString("s") + " " + bytes + " bytes");
                File.WriteAllLines(PastaDisco.TrimEnd('/', '\\') + ".gravacao.log", log);
                return "Gravação concluída: " + itens.Count + " itens, " + bytes + " bytes.";
            }
            catch (Exception ex)
            {
                return "Erro na gravação: " + ex.Message;
            }
        }

        private static long Copiar(DirectoryInfo origem, string destino)
        {
            long bytes = 0;
            Directory.CreateDirectory(destino);
            foreach (var f in origem.GetFiles())
            {
                f.CopyTo(Path.Combine(destino, f.Name), true);
                bytes += f.Length;
            }
            foreach (var d in origem.GetDirectories()) bytes += Copiar(d, Path.Combine(destino, d.Name));
            return bytes;
        }
    }
}
