using System;

namespace PacientesData
{
    /// <summary>
    /// Tabela FXARQ032: Paciente da FotonX; as colunas levam os nomes das propriedades de quabetro.Paciente.
    /// </summary>
    public class FXARQ032
    {
        public virtual int ID { get; set; }
        public virtual string NOME { get; set; }
        public virtual DateTime? DATANASC { get; set; }
        public virtual int? CODIGORACA { get; set; }
        public virtual string INICIAISNOME { get; set; }
        public virtual string NATURALIDADE { get; set; }
        public virtual string NATURALSIGLA { get; set; }
        public virtual string ATIVIDADE { get; set; }
        public virtual string ENDERECO { get; set; }
        public virtual int? CIDADE { get; set; }
        public virtual string BAIRRO { get; set; }
        public virtual string CEP { get; set; }
        public virtual string CGCCPF { get; set; }
        public virtual string LOCALTRABALHO { get; set; }
        public virtual string CONJUGE { get; set; }
        public virtual string LOCALTRABCONJUGE { get; set; }
        public virtual string ATIVIDADECONJUGE { get; set; }
        public virtual string RESPONSAVEL { get; set; }
        public virtual string NOMEPAI { get; set; }
        public virtual string LOCALTRABALHOPAI { get; set; }
        public virtual string ATIVIDADEPAI { get; set; }
        public virtual string NOMEMAE { get; set; }
        public virtual string LOCALTRABMAE { get; set; }
        public virtual string ATIVIDADEMAE { get; set; }
        public virtual int? DENTISTA { get; set; }
        public virtual string ESCOLA { get; set; }
        public virtual string CURSO { get; set; }
        public virtual string HORARIO { get; set; }
        public virtual string ESPORTEHOBBY { get; set; }
        public virtual string DIAS { get; set; }
        public virtual string HORARIOE { get; set; }
        public virtual string ESTADOCIVIL { get; set; }
        public virtual int? CODIGOBARRAS { get; set; }
        public virtual DateTime? DATACADASTRO { get; set; }
        public virtual string OBSERVACOESCENTRO { get; set; }
        public virtual char? SEXO { get; set; }
        public virtual string NUMERO { get; set; }
        public virtual string INSCREST { get; set; }
        public virtual string NOMEDENTISTA { get; set; }
        public virtual string CELULAR_SMS { get; set; }
    }
}
