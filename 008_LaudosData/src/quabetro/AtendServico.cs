using System;
using System.Collections.Generic;

namespace LaudosData.quabetro
{
    /// <summary>
    /// Tabela ATENDSERVICO da FotonX: serviços de um atendimento, com convênio e quantidade.
    /// </summary>
    public class AtendServico
    {
        public virtual int ID { get; set; }
        public virtual int? ATENDIMENTO { get; set; }
        public virtual int? SERVICO { get; set; }
        public virtual int? CONVENIO { get; set; }
        public virtual int? QTD { get; set; }
        public virtual Servico Servico1 { get; set; }
        public virtual Convenio Convenio1 { get; set; }

        public string NomeConvenio { get { return Convenio1 == null ? "" : Convenio1.NOME ?? ""; } }

        public string NomeServico { get { return Servico1 == null ? "" : Servico1.NOME ?? ""; } }
    }
}
