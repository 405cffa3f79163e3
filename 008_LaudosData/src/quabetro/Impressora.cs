using System;
using System.Collections.Generic;

namespace LaudosData.quabetro
{
    /// <summary>
    /// Tabela IMPRESSORA da FotonX.
    /// </summary>
    public class Impressora
    {
        public virtual int ID { get; set; }
        public virtual string DESCRICAO { get; set; }
    }
}
