using System;

namespace PacientesData
{
    /// <summary>
    /// Tabela FXARQ005: Indicação (dentista) da FotonX; as colunas levam os nomes das propriedades de quabetro.Indicacao.
    /// </summary>
    public class FXARQ005
    {
        public virtual int ID { get; set; }
        public virtual int? ID2 { get; set; }
        public virtual int? IDCIDADE { get; set; }
        public virtual int? PRIMEIROATENDIMENTO { get; set; }
        public virtual short? ENVIAEMAIL { get; set; }
        public virtual DateTime? DATANASCIMENTO { get; set; }
        public virtual DateTime? ULTIMAATUALIZACAO { get; set; }
        public virtual char? CORREIO { get; set; }
        public virtual char? ATIVO { get; set; }
        public virtual char? RELATORIOMENSAL { get; set; }
        public virtual string TRATAMENTO { get; set; }
        public virtual string NOME { get; set; }
        public virtual string NOMEPESSOAL { get; set; }
        public virtual string LOGON { get; set; }
        public virtual string SENHA { get; set; }
        public virtual string REGISTROPROFISSIONAL { get; set; }
        public virtual string EMAILATENDIMENTO { get; set; }
        public virtual string EMAILORCAMENTO { get; set; }
        public virtual string EMAILENTREGAEXAMES { get; set; }
        public virtual string ENDERECO { get; set; }
        public virtual string COMPLEMENTO { get; set; }
        public virtual string CEP { get; set; }
        public virtual string BAIRRO { get; set; }
        public virtual string OBSERVACOES { get; set; }
        public virtual int? COMISSAO { get; set; }
        public virtual string PARTICULARIDADES { get; set; }
        public virtual string FONE_SMS { get; set; }
    }
}
