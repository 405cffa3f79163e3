using System;
using System.Collections.Generic;

namespace LaudosData.quabetro
{
    /// <summary>
    /// Tabela COMPLEMENTOS da FotonX: complementos de exame (sigla e descrição).
    /// </summary>
    public class Complementos
    {
        public virtual int ID { get; set; }
        public virtual string COMPLEMENTO { get; set; }
        public virtual string DESCRICAO { get; set; }

        public string DescComp { get { return COMPLEMENTO + " (" + DESCRICAO + ")"; } }
    }
}
