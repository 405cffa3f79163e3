/*
 * Keeps one shared controller that builds and hands out the program's data-access objects. On
 * first access to controlador, the private constructor runs AtualizarTudo, which reads the active
 * configuration and chooses where attendance and referral data come from. Calling AtualizarTudo
 * again rebuilds all four objects it creates from the current settings.
 */
using System;
using PacientesData.ZALLELOR;
using GalteVan.ZALLELOR;
using DigitalSData.ZALLELOR;

namespace DigitalS.ctr
{
    public class DigitalSCTR {
        private AtendimentoZALLELOR atendimentoZALLELOR;
        private IndicacaoZALLELOR indicacaoZALLELOR;
        private RelatorioCDTPST relatorioCDTPST;
        private LicencaZALLELOR licencaZALLELOR;
        private BaseDadosZALLELOR baseDadosZALLELOR;

        /// <summary>
        /// Created lazily by controlador and null until its first read.
        /// </summary>
        private static DigitalSCTR instancia;
        private DigitalSCTR() {
            this.AtualizarTudo();
        }

        private string caminhoDados;

        public void AtualizarTudo() {
            // The active configuration must be a GalteVan.Configuracoes, or this cast throws.
            this.caminhoDados =  ((GalteVan.Configuracoes)DigitalSData.ConfigDS.ativo).CaminhoDados;

            // The comparison is exact and case-sensitive, so any other value, including null,
            // takes the else branch.
            if (DigitalSData.ConfigDS.ativo.FonteDados == "CefX")
            {
                // The filter keeps attendances from the last three months, with the cutoff written
                // as month/day/year between # delimiters.
                this.atendimentoZALLELOR = new AtendimentoZALLELOR(DigitalSData.ConfigDS.ativo.CaminhoTORTEZA2000 + "\\", true, "  where dataatendimento>=#"+DateTime.Now.AddMonths(-3).ToString("MM/dd/yyyy")+"#");
                this.indicacaoZALLELOR = new IndicacaoZALLELOR(caminhoDados);
            }
            else
            {
                // Otherwise each store sits in its own subfolder under caminhoDados.
                this.atendimentoZALLELOR = new AtendimentoZALLELOR(caminhoDados + "\\Atendimento");
                this.indicacaoZALLELOR = new IndicacaoZALLELOR(caminhoDados + "\\Indicacao");
            }

            this.licencaZALLELOR = new LicencaZALLELOR();
            this.baseDadosZALLELOR = new BaseDadosZALLELOR();
        }

        /// <summary>
        /// Builds the instance on first read and returns that same one afterwards.
        /// </summary>
        public static DigitalSCTR controlador {
            get {
                if (instancia == null) {
                    instancia = new DigitalSCTR();
                }
                return DigitalSCTR.instancia;
            }
        }
        
        /// <summary>
        /// There is no setter, so this object changes only when AtualizarTudo rebuilds it.
        /// </summary>
        public AtendimentoZALLELOR AtendimentoZALLELOR {
            get {
                return this.atendimentoZALLELOR;
            }
        }

        public IndicacaoZALLELOR IndicacaoZALLELOR {
            get {
                return this.indicacaoZALLELOR;
            }
            set {
                this.indicacaoZALLELOR = value;
            }
        }
        
        /// <summary>
        /// This field is assigned only through this setter, so it stays null until a caller sets
        /// it.
        /// </summary>
        public RelatorioCDTPST RelatorioCDTPST {
            get {
                return this.relatorioCDTPST;
            }
            set {
                this.relatorioCDTPST = value;
            }
        }

        public LicencaZALLELOR LicencaZALLELOR {
            get {
                return this.licencaZALLELOR;
            }
            set {
                this.licencaZALLELOR = value;
            }
        }

        public BaseDadosZALLELOR BaseDadosZALLELOR {
            get {
                return this.baseDadosZALLELOR;
            }
            set {
                this.baseDadosZALLELOR = value;
            }
        }
    }
}
