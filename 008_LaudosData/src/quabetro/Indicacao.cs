using System;
using System.Collections.Generic;

namespace LaudosData.quabetro
{
    /// <summary>
    /// Tabela INDICACAO da FotonX: dentista ou clínica que indica o paciente.
    /// </summary>
    public class Indicacao
    {
        public virtual int ID { get; set; }
        public virtual string NOME { get; set; }
        public virtual string TRATAMENTO { get; set; }
        public virtual string LOGON { get; set; }
        public virtual string SENHA { get; set; }
        public virtual string ENDERECO { get; set; }
        public virtual string BAIRRO { get; set; }
    }
}
