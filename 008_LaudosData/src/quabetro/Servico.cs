using System;
using System.Collections.Generic;

namespace LaudosData.quabetro
{
    /// <summary>
    /// Tabela SERVICO da FotonX: exame ou serviço prestado.
    /// </summary>
    public class Servico
    {
        public virtual int ID { get; set; }
        public virtual string NOME { get; set; }
    }
}
