using System;
using System.Collections.Generic;

namespace LaudosData.quabetro
{
    /// <summary>
    /// Tabela FUNCIONARIOLAUDO da FotonX: anotação de um funcionário (USUARIO) sobre o laudo de um atendimento (IDATEND).
    /// </summary>
    public class FuncionarioLaudo
    {
        public virtual int ID { get; set; }
        public virtual int? IDATEND { get; set; }
        public virtual int USUARIO { get; set; }
        public virtual string OBSERVACAO { get; set; }
        public virtual Funcionario Funcionario { get; set; }
    }
}
