using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalteVan;
using DigitalSData;

namespace DigitalS
{
    /// <summary>
    /// First-run clinic picker: lists the servers ([sections]) of CydaRia's configcdt.ini and points
    /// DigitalS at the chosen clinic's FotonX database and images.
    /// </summary>
    public partial class FrmSelecionaClinica : Form
    {
        private readonly string arquivo = Funcoes.pastaCDT + "configcdt.ini";

        public FrmSelecionaClinica()
        {
            InitializeComponent();
            int i = 0;
            foreach (string linha in File.ReadAllLines(arquivo).Select(l => l.Trim()).Where(l => l.StartsWith("[") && l.EndsWith("]")))
                lstClinicas.Items.Add(new LClincas { id = i++, nome = linha.Substring(1, linha.Length - 2) });
            if (lstClinicas.Items.Count > 0) lstClinicas.SelectedIndex = 0;
        }

        public void Selecionar(LClincas clinica)
        {
            IniFile ini = new IniFile(arquivo);
            ConfigDS cfg = ConfigDS.ativo;
            cfg.ServerFx = ini.LerString(clinica.nome, "Server", cfg.ServerFx);
            cfg.Basefx = ini.LerString(clinica.nome, "Base", cfg.Basefx);
            cfg.CaminhoImagens = ini.LerString(clinica.nome, "Imagens", cfg.CaminhoImagens);
            cfg.FonteDados = "FotonX";
            cfg.Salvar();
            cfg.setConfigApp();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (lstClinicas.SelectedItem != null)
                Selecionar((LClincas)lstClinicas.SelectedItem);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
