using System;
using System.Collections.Generic;

namespace LaudosData.quabetro
{
    /// <summary>
    /// Tabela CONTROLEPROCESSO da FotonX: etapa (PROCESSO) de um atendimento, aberta (FECHADO 0) ou baixada (FECHADO 1) por um funcionário.
    /// </summary>
    public class ControleProcesso
    {
        public virtual int ID { get; set; }
        public virtual int? ATENDIMENTO { get; set; }
        public virtual int? PROCESSO { get; set; }
        public virtual int? TIPOPROC { get; set; }
        public virtual string NOMEPROCESSO { get; set; }
        public virtual int? FUNCIONARIO { get; set; }
        public virtual int? FECHADO { get; set; }
        public virtual DateTime? HORABAIXA { get; set; }
        public virtual DateTime? HORASISTEMA { get; set; }
        public virtual int? QUANTEXEC { get; set; }
    }
}
