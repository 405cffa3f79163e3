using LaudosData;
using PacientesData.ZALLELOR;

namespace CydaRia.ctr
{
    /// <summary>
    /// Controller of the local file stores (data source "Arquivo"): visits and patients under
    /// CaminhoDados, rebuilt from the active configuration by AtualizarTudo.
    /// </summary>
    public class DiagXCTR
    {
        private AtendimentoZALLELOR atendimentoZALLELOR;
        private PacientesZALLELOR pacienteZALLELOR;

        private static DiagXCTR instancia;
        private DiagXCTR()
        {
            this.AtualizarTudo();
        }

        public void AtualizarTudo()
        {
            string caminhoDados = ConfigCDT.ativo.CaminhoDados;
            this.atendimentoZALLELOR = new AtendimentoZALLELOR(caminhoDados + "\\Atendimento");
            this.pacienteZALLELOR = new PacientesZALLELOR(caminhoDados + "\\Paciente");
        }

        public static DiagXCTR controlador
        {
            get
            {
                if (instancia == null)
                    instancia = new DiagXCTR();
                return instancia;
            }
        }

        public AtendimentoZALLELOR AtendimentoZALLELOR
        {
            get { return this.atendimentoZALLELOR; }
        }

        public PacientesZALLELOR PacienteZALLELOR
        {
            get { return this.pacienteZALLELOR; }
        }
    }
}
