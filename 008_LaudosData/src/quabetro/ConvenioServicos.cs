using System;
using System.Collections.Generic;

namespace LaudosData.quabetro
{
    /// <summary>
    /// Tabela CONVENIOSERVICOS da FotonX: serviços cobertos por cada convênio.
    /// </summary>
    public class ConvenioServicos
    {
        public virtual int ID { get; set; }
        public virtual int? CONVENIO { get; set; }
        public virtual int? SERVICO { get; set; }
    }
}
