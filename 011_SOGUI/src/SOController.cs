using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using GalteVan;
using LaudosData;
using LaudosData.ZALLELOR;
using DigitalSData;
using PelraRex;

namespace SOGUI
{
    /// <summary>
    /// Base of a program's controller: holds its settings, builds the SO main window (frmConsulta)
    /// and runs the splash, the licence check and the logon before it.
    /// </summary>
    public class SOController
    {
        /// <summary>What the program hands to the shared screens: its icon, images and data source.</summary>
        public class DadosInstancia
        {
            public Icon Icone { get; set; }
            public string FonteDados { get; set; }
            public Image ImagemSplash { get; set; }
            public Image ImagemLogon { get; set; }
        }

        private int appID;
        private ConfigCDT configCDT;
        private ConfigDS config;
        private TORTEZASplash splash;

        public DadosInstancia Instancia { get; } = new DadosInstancia();
        public frmConsulta consultaFrm { get; private set; }

        public void setParameters(int appID, ConfigCDT configCDT, ConfigDS config)
        {
            this.appID = appID;
            this.configCDT = configCDT;
            this.config = config;
            consultaFrm = new frmConsulta();
            consultaFrm.Controlador = this;
        }

        /// <summary>Takes the splash and logon art from the program's resources (blank when missing).</summary>
        public void carregaImagens(ResourceManager rm)
        {
            Instancia.ImagemSplash = (rm.GetObject("splash") as Image) ?? new Bitmap(600, 350);
            Instancia.ImagemLogon = (rm.GetObject("logon") as Image) ?? new Bitmap(400, 300);
        }

        public void showSplash()
        {
            splash = new TORTEZASplash();
            splash.setImagemFundo(Instancia.ImagemSplash, Instancia.Icone);
            splash.setTamanho(Instancia.ImagemSplash.Width, Instancia.ImagemSplash.Height);
            splash.desativaTimer();
            splash.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Checks the licence as CydaRia does, closes the splash and asks for the user. False ends
        /// the program.
        /// </summary>
        public bool showLogon()
        {
            try
            {
                if (!config.GerenciaLicencas(appID, config, new DigitalSData.ZALLELOR.BaseDadosZALLELOR(), Instancia.ImagemSplash, false))
                {
                    ArqLog.GeraLog(Application.ProductName, "log", "GerenciaLicencas Falhou em SOController");
                    return false;
                }
            }
            finally
            {
                if (splash != null) splash.Close();
            }

            TORTEZALogon logon = new TORTEZALogon();
            logon.setImagemFundo(Instancia.ImagemLogon, Instancia.Icone);
            logon.setUsuarios(usuarios());
            return logon.ShowDialog() == DialogResult.OK;
        }

        /// <summary>Login and password of each user of the data source (FotonX staff or the user files).</summary>
        private Dictionary<string, string> usuarios()
        {
            Dictionary<string, string> lista = new Dictionary<string, string>();
            if (Instancia.FonteDados == "FotonX")
            {
                foreach (var f in new FuncionarioZALLELOR(configCDT.ConexaoFB).Lista("NOME"))
                    lista[f.ACESSO ?? ""] = f.SENHA ?? "";
            }
            else
            {
                foreach (var u in new UsuarioZALLELOR(((Configuracoes)config).CaminhoDados + "\\Usuario").listar())
                    lista[u.Login ?? ""] = u.Senha ?? "";
            }
            return lista;
        }

        public object getGUI()
        {
            consultaFrm.Icon = Instancia.Icone;
            return consultaFrm;
        }
    }
}
