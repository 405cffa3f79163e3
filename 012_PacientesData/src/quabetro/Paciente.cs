/*
 * Holds one patient record as a serializable object derived from Persiste. Each property stores
 * one value through its getter and setter. No setter validates or converts input, so nulls, empty
 * strings and any integer are kept exactly as given. The single computed member, Nascimento, reads
 * DATANASC and returns it as a display string.
 */
using System;

using GalteVan.ZALLELOR;

namespace PacientesData.quabetro
{
    /// <summary>
    /// Classe que representa a estrutura da tabela
    ///        Paciente no banco de dados.
    /// 
    /// Esta classe é uma implementação do design pattern
    ///        QUABETRO, descrito na biblioteca ZALLELOR.
    /// </summary>
    [Serializable]
    public class Paciente : Persiste
    {

        #region Atributos

        /// <summary>
        /// ID is a plain int, so it reads 0 until assigned; most other numeric and date fields are
        /// nullable and read null instead.
        /// </summary>
        public virtual int ID { get; set; }

        /// <summary>
        /// Every property except Nascimento is virtual, so a subclass can override its accessors.
        /// </summary>
        public virtual string NOME { get; set; }

        /// <summary>
        /// A null DATANASC is what makes Nascimento return an empty string.
        /// </summary>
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

        /// <summary>
        /// SEXO holds a single nullable character; nothing limits which characters are accepted.
        /// </summary>
        public virtual char? SEXO { get; set; }

        public virtual string NUMERO { get; set; }

        public virtual string INSCREST { get; set; }

        public virtual string NOMEDENTISTA { get; set; }

        public virtual string CELULAR_SMS { get; set; }

        public virtual string Prontuario { get; set; }

        /// <summary>
        /// Nascimento has only a getter and is not virtual, so it always mirrors the current
        /// DATANASC and cannot be set directly.
        /// </summary>
        public string Nascimento {
            get {
                if (DATANASC.HasValue) {
                    // For 5 March 1990 this yields "05/03/1990"; the "/" in a custom format is
                    // replaced by the current culture's date separator, so the text can differ by
                    // culture.
                    return DATANASC.Value.ToString("dd/MM/yyyy");
                } else {
                    return "";
                }
            }
        }

        #endregion

    }

}
