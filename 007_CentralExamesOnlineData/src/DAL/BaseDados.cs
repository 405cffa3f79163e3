using System;
using System.Collections.Generic;
using PacientesData.quabetro;
using System.IO;
using PacientesData.ZALLELOR;
using GalteVan.ZALLELOR;

namespace CentralExamesOnlineData.DAL
{
    /// <summary>
    /// Backup container holding a full list of appointments. It is serialized as a whole by
    /// BaseDadosZALLELOR.
    /// </summary>
    [Serializable]
    public class BaseDados : GalteVan.ZALLELOR.Persiste
    {
        private List<Atendimento> atendimento;
        public List<Atendimento> Atendimento
        {
            get => atendimento;
            set => atendimento = value;
        }
        /// <summary>
        /// Writes every appointment in the backup into the Atendimento folder, creating the folder
        /// if needed. The list must not be null. Records are saved one by one through
        /// AtendimentoZALLELOR.
        /// </summary>
        public void RestaurarBK()
        {
            if (!Directory.Exists(ConfigCDT.ativo.CaminhoDados + "\\Atendimento"))
            {
                Directory.CreateDirectory(ConfigCDT.ativo.CaminhoDados + "\\Atendimento");
            }
            AtendimentoZALLELOR atendimentoZALLELOR = new AtendimentoZALLELOR(ConfigCDT.ativo.CaminhoDados + "\\Atendimento");

            //Salva novos registros
            foreach (var item in atendimento)
            {
                atendimentoZALLELOR.Salvar(item);
            }
        }
    }
}
