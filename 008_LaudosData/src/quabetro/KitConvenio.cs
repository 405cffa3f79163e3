using System;
using System.Collections.Generic;

namespace LaudosData.quabetro
{
    /// <summary>
    /// Tabela KITCONVENIO da FotonX.
    /// </summary>
    public class KitConvenio
    {
        public virtual int ID { get; set; }
    }
}
