using System;
using System.Collections.Generic;

namespace LaudosData.quabetro
{
    /// <summary>
    /// Tabela CONVENIO da FotonX.
    /// </summary>
    public class Convenio
    {
        public virtual int ID { get; set; }
        public virtual string NOME { get; set; }
    }
}
