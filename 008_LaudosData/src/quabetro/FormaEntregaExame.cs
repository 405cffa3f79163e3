using System;
using System.Collections.Generic;

namespace LaudosData.quabetro
{
    /// <summary>
    /// Tabela FORMAENTREGAEXAME da FotonX: forma de entrega do exame ao paciente.
    /// </summary>
    public class FormaEntregaExame
    {
        public virtual int ID { get; set; }
        public virtual string DESCRICAO { get; set; }
    }
}
