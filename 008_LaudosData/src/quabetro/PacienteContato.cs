using System;
using System.Collections.Generic;

namespace LaudosData.quabetro
{
    /// <summary>
    /// Tabela PACIENTECONTATO da FotonX: telefones de contato do paciente.
    /// </summary>
    public class PacienteContato
    {
        public virtual int ID { get; set; }
        public virtual int? PACIENTE { get; set; }
        public virtual string CONTATO { get; set; }
        public virtual string FONERAMAL { get; set; }
    }
}
