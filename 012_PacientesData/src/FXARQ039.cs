using System;

namespace PacientesData
{
    /// <summary>
    /// Tabela FXARQ039: Atendimento (visita) da FotonX; as colunas levam os nomes das propriedades de quabetro.Atendimento, que Funcoes.Mapear copia.
    /// </summary>
    public class FXARQ039
    {
        public virtual int ID { get; set; }
        public virtual int? PACIENTE { get; set; }
        public virtual int? INDICACAO { get; set; }
        public virtual int? AGENDAMENTO { get; set; }
        public virtual int? ANOS { get; set; }
        public virtual int? ATEND_ORIGEM { get; set; }
        public virtual int? MESES { get; set; }
        public virtual int? DURACAO { get; set; }
        public virtual int? CIDADE_ENTREGA { get; set; }
        public virtual int? FORMAENTREGEXAM { get; set; }
        public virtual int? IDENDERECO_INDICACAO { get; set; }
        public virtual int? ATEND_DEST { get; set; }
        public virtual int? FPGTO { get; set; }
        public virtual int? ENDERECO_INDICACAO { get; set; }
        public virtual decimal? VALORMATERIAIS { get; set; }
        public virtual decimal? VALORSERVICOS { get; set; }
        public virtual decimal? VALORACRESCIMOS { get; set; }
        public virtual decimal? VALORDESCONTOS { get; set; }
        public virtual decimal? VALORCARTAO { get; set; }
        public virtual decimal? JUROS { get; set; }
        public virtual decimal? TROCO { get; set; }
        public virtual DateTime? DATA { get; set; }
        public virtual DateTime? DATAATEND { get; set; }
        public virtual DateTime? PREVISAOENTREGA { get; set; }
        public virtual DateTime? DATAENTREGA { get; set; }
        public virtual char? URGENTE { get; set; }
        public virtual char? ENVIOEMAIL { get; set; }
        public virtual char? ATESTADO { get; set; }
        public virtual char? STATUS { get; set; }
        public virtual string IDADE { get; set; }
        public virtual string CEP_ENTREGA { get; set; }
        public virtual string BAIRRO_ENTREGA { get; set; }
        public virtual string EMAIL_ENTREGA { get; set; }
        public virtual string ENDERECO_ENTREGA { get; set; }
        public virtual string ESTAGIO_TRATAMENTO { get; set; }
        public virtual string OBSERVACOES { get; set; }
        public virtual string OBSFINANCEIRA { get; set; }
        public virtual decimal? VALORPAGOPACGUIA { get; set; }
        public virtual char? WEB { get; set; }
        public virtual DateTime? DATA_RETORNO { get; set; }
        public virtual DateTime? HORA_RETORNO { get; set; }
        public virtual char? CONVENIO_WEB { get; set; }
    }
}
