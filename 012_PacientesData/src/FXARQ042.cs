using System;

namespace PacientesData
{
    /// <summary>
    /// Tabela FXARQ042: Liga o código de atendimento (SEQATEND) à visita FXARQ039 (ATENDIMENTO).
    /// </summary>
    public class FXARQ042
    {
        public virtual int? SEQATEND { get; set; }
        public virtual int? ATENDIMENTO { get; set; }
    }
}
