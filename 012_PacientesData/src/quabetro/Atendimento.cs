/*
 * Atendimento carries one visit record: nullable column-style properties over private backing
 * fields, plus linked Paciente and Indicacao objects that the constructor creates. getDicionario
 * flattens some of these into a string dictionary with fixed keys, and setDicionario reads most of
 * those keys back, so key names and date formats must stay in step between the two. Read-only
 * properties such as NomePaciente pass through to the linked objects. DetalheDicom and Indicacao
 * are plain property bags, and all three classes derive from GalteVan.ZALLELOR.Persiste.
 */
using System;
using System.Collections.Generic;
using PacientesData.Data;

namespace PacientesData.quabetro
{

    #region DTO Atendimento - Hibernate
	
		/// <summary>
		/// This object corresponds to the TORTEZA11.CDTABCADASTRO.ATENDIMENTO table.
        /// Classe DTO que guarda os atendimentos. Tabela TORTEZA11.CDTABCADASTRO.ATENDIMENTO.
		/// </summary>
        [Serializable]
		public class Atendimento : GalteVan.ZALLELOR.Persiste
		{
			/// <summary>
			/// ID is separate from seqAtend. setDicionario overwrites ID with the parsed Codigo so
			/// both hold the same number after a load, while getDicionario uses only seqAtend.
			/// </summary>
			public virtual int ID
			{
				get
				{
					return iD;
				}
				set
				{
					this.iD = value;
				}
			}
			
			/// <summary>
			/// PACIENTE holds a number independent of the Paciente object below, and nothing here
			/// keeps the two in step. getDicionario builds the FotoPaciente path from this number,
			/// not from the object.
			/// </summary>
			public virtual Nullable<int> PACIENTE
			{
				get
				{
					return pACIENTE;
				}
				set
				{
					this.pACIENTE = value;
				}
			}
			
			/// <summary>
			/// INDICACAO is likewise a number separate from the Indicacao object, and it feeds only
			/// the FotoDentista path in getDicionario.
			/// </summary>
			public virtual Nullable<int> INDICACAO
			{
				get
				{
					return iNDICACAO;
				}
				set
				{
					this.iNDICACAO = value;
				}
			}
			
			public virtual Nullable<int> AGENDAMENTO
			{
				get
				{
					return aGENDAMENTO;
				}
				set
				{
					this.aGENDAMENTO = value;
				}
			}
			
			public virtual Nullable<int> ANOS
			{
				get
				{
					return aNOS;
				}
				set
				{
					this.aNOS = value;
				}
			}
			
			public virtual Nullable<int> ATEND_ORIGEM
			{
				get
				{
					return aTENDORIGEM;
				}
				set
				{
					this.aTENDORIGEM = value;
				}
			}
			
			public virtual Nullable<int> MESES
			{
				get
				{
					return mESES;
				}
				set
				{
					this.mESES = value;
				}
			}
			
			public virtual Nullable<int> DURACAO
			{
				get
				{
					return dURACAO;
				}
				set
				{
					this.dURACAO = value;
				}
			}
			
			public virtual Nullable<int> CIDADE_ENTREGA
			{
				get
				{
					return cIDADEENTREGA;
				}
				set
				{
					this.cIDADEENTREGA = value;
				}
			}
			
			public virtual Nullable<int> FORMAENTREGEXAM
			{
				get
				{
					return fORMAENTREGEXAM;
				}
				set
				{
					this.fORMAENTREGEXAM = value;
				}
			}
			
			public virtual Nullable<int> IDENDERECO_INDICACAO
			{
				get
				{
					return iDENDERECOINDICACAO;
				}
				set
				{
					this.iDENDERECOINDICACAO = value;
				}
			}
			
			public virtual Nullable<int> ATEND_DEST
			{
				get
				{
					return aTENDDEST;
				}
				set
				{
					this.aTENDDEST = value;
				}
			}
			
			public virtual Nullable<int> FPGTO
			{
				get
				{
					return fPGTO;
				}
				set
				{
					this.fPGTO = value;
				}
			}
			
			public virtual Nullable<int> ENDERECO_INDICACAO
			{
				get
				{
					return eNDERECOINDICACAO;
				}
				set
				{
					this.eNDERECOINDICACAO = value;
				}
			}
			
			/// <summary>
			/// The money values are nullable decimals, and no property here combines them, so any
			/// total must be computed by the caller with nulls handled.
			/// </summary>
			public virtual Nullable<decimal> VALORMATERIAIS
			{
				get
				{
					return vALORMATERIAIS;
				}
				set
				{
					this.vALORMATERIAIS = value;
				}
			}
			
			public virtual Nullable<decimal> VALORSERVICOS
			{
				get
				{
					return vALORSERVICOS;
				}
				set
				{
					this.vALORSERVICOS = value;
				}
			}
			
			public virtual Nullable<decimal> VALORACRESCIMOS
			{
				get
				{
					return vALORACRESCIMOS;
				}
				set
				{
					this.vALORACRESCIMOS = value;
				}
			}
			
			public virtual Nullable<decimal> VALORDESCONTOS
			{
				get
				{
					return vALORDESCONTOS;
				}
				set
				{
					this.vALORDESCONTOS = value;
				}
			}
			
			public virtual Nullable<decimal> VALORCARTAO
			{
				get
				{
					return vALORCARTAO;
				}
				set
				{
					this.vALORCARTAO = value;
				}
			}
			
			public virtual Nullable<decimal> JUROS
			{
				get
				{
					return jUROS;
				}
				set
				{
					this.jUROS = value;
				}
			}
			
			public virtual Nullable<decimal> TROCO
			{
				get
				{
					return tROCO;
				}
				set
				{
					this.tROCO = value;
				}
			}
			
			public virtual Nullable<DateTime> DATA
			{
				get
				{
					return dATA;
				}
				set
				{
					this.dATA = value;
				}
			}
			
			/// <summary>
			/// getDicionario writes DateTime.Now into DATAATEND when it is null, so reading the
			/// dictionary can change this property.
			/// </summary>
			public virtual Nullable<DateTime> DATAATEND
			{
				get
				{
					return dATAATEND;
				}
				set
				{
					this.dATAATEND = value;
				}
			}
			
			public virtual Nullable<DateTime> PREVISAOENTREGA
			{
				get
				{
					return pREVISAOENTREGA;
				}
				set
				{
					this.pREVISAOENTREGA = value;
				}
			}
			
			public virtual Nullable<DateTime> DATAENTREGA
			{
				get
				{
					return dATAENTREGA;
				}
				set
				{
					this.dATAENTREGA = value;
				}
			}
			
			/// <summary>
			/// The single-character flags are nullable chars, and this class gives their values no
			/// meaning.
			/// </summary>
			public virtual Nullable<char> URGENTE
			{
				get
				{
					return uRGENTE;
				}
				set
				{
					this.uRGENTE = value;
				}
			}
			
			public virtual Nullable<char> ENVIOEMAIL
			{
				get
				{
					return eNVIOEMAIL;
				}
				set
				{
					this.eNVIOEMAIL = value;
				}
			}
			
			public virtual Nullable<char> ATESTADO
			{
				get
				{
					return aTESTADO;
				}
				set
				{
					this.aTESTADO = value;
				}
			}
			
			public virtual Nullable<char> STATUS
			{
				get
				{
					return sTATUS;
				}
				set
				{
					this.sTATUS = value;
				}
			}
			
			public virtual string IDADE
			{
				get
				{
					return iDADE;
				}
				set
				{
					this.iDADE = value;
				}
			}
			
			public virtual string CEP_ENTREGA
			{
				get
				{
					return cEPENTREGA;
				}
				set
				{
					this.cEPENTREGA = value;
				}
			}
			
			public virtual string BAIRRO_ENTREGA
			{
				get
				{
					return bAIRROENTREGA;
				}
				set
				{
					this.bAIRROENTREGA = value;
				}
			}
			
			public virtual string EMAIL_ENTREGA
			{
				get
				{
					return eMAILENTREGA;
				}
				set
				{
					this.eMAILENTREGA = value;
				}
			}
			
			public virtual string ENDERECO_ENTREGA
			{
				get
				{
					return eNDERECOENTREGA;
				}
				set
				{
					this.eNDERECOENTREGA = value;
				}
			}
			
			public virtual string ESTAGIO_TRATAMENTO
			{
				get
				{
					return eSTAGIOTRATAMENTO;
				}
				set
				{
					this.eSTAGIOTRATAMENTO = value;
				}
			}
			
			public virtual string OBSERVACOES
			{
				get
				{
					return oBSERVACOES;
				}
				set
				{
					this.oBSERVACOES = value;
				}
			}
			
			public virtual string OBSFINANCEIRA
			{
				get
				{
					return oBSFINANCEIRA;
				}
				set
				{
					this.oBSFINANCEIRA = value;
				}
			}
			
			public virtual Nullable<decimal> VALORPAGOPACGUIA
			{
				get
				{
					return vALORPAGOPACGUIA;
				}
				set
				{
					this.vALORPAGOPACGUIA = value;
				}
			}
			
			public virtual Nullable<char> WEB
			{
				get
				{
					return wEB;
				}
				set
				{
					this.wEB = value;
				}
			}
			
			public virtual Nullable<DateTime> DATA_RETORNO
			{
				get
				{
					return dATARETORNO;
				}
				set
				{
					this.dATARETORNO = value;
				}
			}
			
			/// <summary>
			/// DATA_RETORNO and HORA_RETORNO are two separate DateTime values, and nothing here
			/// combines them into one moment.
			/// </summary>
			public virtual Nullable<DateTime> HORA_RETORNO
			{
				get
				{
					return hORARETORNO;
				}
				set
				{
					this.hORARETORNO = value;
				}
			}

            public virtual Nullable<char> CONVENIO_WEB
            {
                get
                {
                    return cONVENIOWEB;
                }
                set
                {
                    this.cONVENIOWEB = value;
                }
            }

            /// <summary>
            /// SeqAtend, Paciente and Indicacao are not virtual, unlike the column properties
            /// above. seqAtend is what getDicionario formats as the Codigo key.
            /// </summary>
            public int SeqAtend { get => seqAtend; set => seqAtend = value; }
            public Paciente Paciente { get => paciente; set => paciente = value; }
            public Indicacao Indicacao { get => indicacao; set => indicacao = value; }

            /// <summary>
            /// Paciente and Indicacao come from the constructor, but if a caller sets either to
            /// null through the setters, the first lines here throw NullReferenceException.
            /// </summary>
            public Dictionary<string, string> getDicionario() {
                var dic = new Dictionary<string, string>();
                dic.Add("Nome", this.Paciente.NOME);
                // A null TRATAMENTO concatenates as empty, leaving a leading space before the
                // name, and both parts go into one value.
                dic.Add("Indicacao", this.Indicacao.TRATAMENTO + " " + this.Indicacao.NOME);
                dic.Add("Idade", this.IDADE);
                // Codigo is seqAtend padded to six digits, so 1234 gives "001234", and FinalCodigo
                // takes Substring(3), the last three digits, "234". A number with more than six
                // digits is not cut, so 1234567 gives "4567" for FinalCodigo.
                dic.Add("Codigo", this.seqAtend.ToString("000000"));
                dic.Add("FinalCodigo", this.seqAtend.ToString("000000").Substring(3));
                // The DataNasc key is omitted when there is no birth date, which is why
                // setDicionario checks ContainsKey before reading it.
                if (paciente.DATANASC != null) 
                    dic.Add("DataNasc", this.Paciente.DATANASC.Value.ToString("dd/MM/yyyy"));

                // Only 'F' maps to "Feminino", and every other value maps to "Masculino".
                // setDicionario stores the first character of this text back, so 'F' round-trips
                // but any other value comes back as 'M'.
                try { dic.Add("Sexo", paciente.SEXO == 'F' ? "Feminino" : "Masculino"); } catch (Exception) { dic.Add("Sexo", paciente.SEXO.ToString()); }

                // This assignment mutates the object: a visit with no date is stamped with the
                // current time, and later reads of DATAATEND see that value.
                if (this.DATAATEND == null) DATAATEND = DateTime.Now;
                // Only the date part is written, as dd/MM/yyyy, which is the first format
                // setDicionario tries.
                dic.Add("DataAtendimento", this.DATAATEND.Value.ToString("dd/MM/yyyy"));                
                // The photo path uses the six-digit padded number, with its first three digits as
                // a subfolder, so PACIENTE 1234 gives "[imagens]\ftcad\001\001234pac.jpg". A null
                // number yields an empty string, so the key is always present.
                if (this.pACIENTE != null)
                    dic.Add("FotoPaciente", string.Format(@"[imagens]\ftcad\{0}\{1}pac.jpg", this.pACIENTE.Value.ToString("000000").Substring(0, 3), this.pACIENTE.Value.ToString("000000")));
                else
                    dic.Add("FotoPaciente", "");
                // Same layout with an "indic.jpg" suffix: INDICACAO 56 gives
                // "[imagens]\ftcad\000\000056indic.jpg".
                if (this.iNDICACAO != null)
                    dic.Add("FotoDentista", string.Format(@"[imagens]\ftcad\{0}\{1}indic.jpg", this.iNDICACAO.Value.ToString("000000").Substring(0, 3), this.iNDICACAO.Value.ToString("000000")));
                else
                    dic.Add("FotoDentista", "");

                return dic;
            }

            /// <summary>
            /// Nome, Indicacao, Idade, Codigo, Sexo and DataAtendimento must all be present.
            /// Otherwise the indexer throws KeyNotFoundException, and fields set before that point
            /// keep their new values. DataNasc is optional, and FinalCodigo and the photo keys are
            /// not read.
            /// </summary>
            public void setDicionario(Dictionary<string, string> dicionario)
            {
                this.Paciente.NOME = dicionario["Nome"];
                // The whole Indicacao text, including any treatment prefix getDicionario added,
                // goes into NOME, and TRATAMENTO is left as it was.
                this.Indicacao.NOME = dicionario["Indicacao"];
                this.IDADE = dicionario["Idade"];
                // Convert.ToInt32 turns "001234" back into 1234, and ID is then copied from
                // seqAtend so both agree. Non-numeric text throws FormatException.
                this.seqAtend = Convert.ToInt32(dicionario["Codigo"]);
                ID = seqAtend;
                // ParseExact with a null provider uses the current culture, so the "/" in the
                // format matches that culture's date separator.
                if (dicionario.ContainsKey("DataNasc"))
                    this.Paciente.DATANASC = DateTime.ParseExact(dicionario["DataNasc"], "dd/MM/yyyy", null);
                // Takes the first character, so "Feminino" gives 'F' and "Masculino" gives 'M'. An
                // empty Sexo value throws IndexOutOfRangeException.
                this.paciente.SEXO = dicionario["Sexo"][0];
                //tentar resolver o Exception ao abrir um atendimento do BalcaoPacientesWeb
                try{
                // The date-only format is tried first. Text that also carries a time of day fails
                // it and is parsed in the catch with "dd/MM/yyyy HH:mm:ss". If both fail, the
                // second FormatException escapes.
                this.DATAATEND = DateTime.ParseExact(dicionario["DataAtendimento"], "dd/MM/yyyy", null);
                }catch{
                    this.DATAATEND = DateTime.ParseExact(dicionario["DataAtendimento"], "dd/MM/yyyy HH:mm:ss", null);
                }
                
            }

            /// <summary>
            /// DetalhesDicom starts as an empty list from the constructor, so callers can add to it
            /// without a null check.
            /// </summary>
            public virtual List<DetalheDicom> DetalhesDicom { get => detalhesDicom; set => detalhesDicom = value; }
            public int IdClinica { get => idClinica; set => idClinica = value; }

            /// <summary>
            /// NomeIndicacao, NomePaciente, Prontuario and DataNasc are read-only pass-throughs to
            /// the linked objects. To change them, change Indicacao or Paciente.
            /// </summary>
            public string NomeIndicacao
            {
                get
                {
                    return Indicacao.NOME;
                }
            }

            public string NomePaciente
            {
                get
                {
                    return paciente.NOME;
                }
            }

            public string Prontuario
            {
                get
                {
                    return paciente.Prontuario;
                }
            }

            public DateTime? DataNasc
            {
                get
                {
                    return paciente.DATANASC;
                }
            }
            /// <summary>
            /// Exames is an auto-property that the constructor does not set, so it is null until
            /// assigned.
            /// </summary>
            public List<Exame> Exames { get; set; }

            /// <summary>
            /// Each private field backs the property of the same name with different casing, and
            /// the properties add no checks.
            /// </summary>
            private int iD;			
			private Nullable<int> pACIENTE;			
        	private Nullable<int> iNDICACAO;			
			private Nullable<int> aGENDAMENTO;			
			private Nullable<int> aNOS;			
			private Nullable<int> aTENDORIGEM;			
			private Nullable<int> mESES;			
			private Nullable<int> dURACAO;			
			private Nullable<int> cIDADEENTREGA;			
			private Nullable<int> fORMAENTREGEXAM;			
			private Nullable<int> iDENDERECOINDICACAO;			
			private Nullable<int> aTENDDEST;			
			private Nullable<int> fPGTO;			
			private Nullable<int> eNDERECOINDICACAO;			
			private Nullable<decimal> vALORMATERIAIS;			
			private Nullable<decimal> vALORSERVICOS;			
			private Nullable<decimal> vALORACRESCIMOS;			
			private Nullable<decimal> vALORDESCONTOS;			
			private Nullable<decimal> vALORCARTAO;			
			private Nullable<decimal> jUROS;			
			private Nullable<decimal> tROCO;			
			private Nullable<DateTime> dATA;			
			private Nullable<DateTime> dATAATEND;			
			private Nullable<DateTime> pREVISAOENTREGA;			
			private Nullable<DateTime> dATAENTREGA;			
			private Nullable<char> uRGENTE;			
			private Nullable<char> eNVIOEMAIL;			
			private Nullable<char> aTESTADO;			
			private Nullable<char> sTATUS;			
			private string iDADE;			
			private string cEPENTREGA;			
			private string bAIRROENTREGA;			
			private string eMAILENTREGA;			
			private string eNDERECOENTREGA;			
			private string eSTAGIOTRATAMENTO;			
			private string oBSERVACOES;			
			private string oBSFINANCEIRA;			
			private Nullable<decimal> vALORPAGOPACGUIA;			
			private Nullable<char> wEB;			
			private Nullable<DateTime> dATARETORNO;			
			private Nullable<DateTime> hORARETORNO;			
			private Nullable<char> cONVENIOWEB;

            /// <summary>
            /// seqAtend backs SeqAtend and the Codigo key. paciente and indicacao back the object
            /// properties and are read directly by getDicionario and the pass-throughs.
            /// </summary>
            private int seqAtend;
            private Paciente paciente;
            private Indicacao indicacao;
            private List<DetalheDicom> detalhesDicom;
            private int idClinica;

            /// <summary>
            /// Creating paciente, indicacao and detalhesDicom here keeps getDicionario,
            /// setDicionario and the pass-through properties from hitting null on a fresh instance.
            /// </summary>
            public Atendimento()
            {
                paciente = new Paciente();
                indicacao = new Indicacao();
                detalhesDicom = new List<DetalheDicom>();
            }
        }
	#endregion

    #region DTO DetalheDicom

    /// <summary>
    /// This object corresponds to the DetalheDICOM class.
    /// Classe DTO que guarda os detalhes dos atendimentos dicom. 
    /// </summary>
    [Serializable]
    public class DetalheDicom : GalteVan.ZALLELOR.Persiste
    {
        /// <summary>
        /// The empty constructor leaves every string null and every number zero.
        /// </summary>
        public DetalheDicom()
        {
        }

        /// <summary>
        /// These three hold DICOM attribute values as plain text. Nothing here parses them, so
        /// PixelSpacing keeps whatever string form it was given.
        /// </summary>
        public string StudyDescription { get => studyDescription; set => studyDescription = value; }
        public string PixelSpacing { get => pixelSpacing; set => pixelSpacing = value; }
        public string TransferSyntaxUID { get => transferSyntaxUID; set => transferSyntaxUID = value; }
        /// <summary>
        /// QtdImagens is a string, not a number, so any counting needs a parse by the caller.
        /// </summary>
        public string QtdImagens { get => qtdImagens; set => qtdImagens = value; }
        public string Pasta { get => pasta; set => pasta = value; }
        public int Ruido { get => ruido; set => ruido = value; }
        public double DesvioPadrao { get => desvioPadrao; set => desvioPadrao = value; }
        public int ModoAbertura { get => modoAbertura; set => modoAbertura = value; }
        /// <summary>
        /// IdAtendimento and NomePaciente are plain values, not a link to an Atendimento, so
        /// nothing here keeps them in step with one.
        /// </summary>
        public int IdAtendimento { get => idAtendimento; set => idAtendimento = value; }
        public string NomePaciente { get => nomePaciente; set => nomePaciente = value; }

        private int idAtendimento;
        private string nomePaciente;
        private string studyDescription;
        private string pixelSpacing;
        private string qtdImagens;
        private string pasta;
        private int ruido;
        private double desvioPadrao;
        private int modoAbertura;
        private string transferSyntaxUID;
    }
    #endregion DTO DetalheDicom

    #region DTO Indicacao

    /// <summary>
    /// This object corresponds to the Indicacao class.
    /// Classe DTO que guarda as indicações e dentistas. Tabela TORTEZA11.CDTABCADASTRO.INDICACAO.
    /// </summary>
    [Serializable]
    public class Indicacao : GalteVan.ZALLELOR.Persiste
    {
        /// <summary>
        /// ID is expression-bodied while the other members use full getters and setters, and both
        /// kinds read and write the field directly with no checks.
        /// </summary>
        public virtual int ID { get => iD; set => iD = value; }

        public virtual Nullable<int> ID2
        {
            get
            {
                return iD2;
            }
            set
            {
                this.iD2 = value;
            }
        }

        public virtual Nullable<int> IDCIDADE
        {
            get
            {
                return iDCIDADE;
            }
            set
            {
                this.iDCIDADE = value;
            }
        }

        public virtual Nullable<int> PRIMEIROATENDIMENTO
        {
            get
            {
                return pRIMEIROATENDIMENTO;
            }
            set
            {
                this.pRIMEIROATENDIMENTO = value;
            }
        }

        /// <summary>
        /// ENVIAEMAIL is a nullable short, while CORREIO, ATIVO and RELATORIOMENSAL below are
        /// nullable chars.
        /// </summary>
        public virtual Nullable<short> ENVIAEMAIL
        {
            get
            {
                return eNVIAEMAIL;
            }
            set
            {
                this.eNVIAEMAIL = value;
            }
        }

        public virtual Nullable<DateTime> DATANASCIMENTO
        {
            get
            {
                return dATANASCIMENTO;
            }
            set
            {
                this.dATANASCIMENTO = value;
            }
        }

        public virtual Nullable<DateTime> ULTIMAATUALIZACAO
        {
            get
            {
                return uLTIMAATUALIZACAO;
            }
            set
            {
                this.uLTIMAATUALIZACAO = value;
            }
        }

        public virtual Nullable<char> CORREIO
        {
            get
            {
                return cORREIO;
            }
            set
            {
                this.cORREIO = value;
            }
        }

        public virtual Nullable<char> ATIVO
        {
            get
            {
                return aTIVO;
            }
            set
            {
                this.aTIVO = value;
            }
        }

        public virtual Nullable<char> RELATORIOMENSAL
        {
            get
            {
                return rELATORIOMENSAL;
            }
            set
            {
                this.rELATORIOMENSAL = value;
            }
        }

        /// <summary>
        /// Atendimento.getDicionario puts TRATAMENTO in front of NOME, separated by a space, to
        /// build its Indicacao value.
        /// </summary>
        public virtual string TRATAMENTO
        {
            get
            {
                return tRATAMENTO;
            }
            set
            {
                this.tRATAMENTO = value;
            }
        }

        /// <summary>
        /// Atendimento.setDicionario writes the combined Indicacao text back here, so NOME may end
        /// up holding the treatment prefix too.
        /// </summary>
        public virtual string NOME
        {
            get
            {
                return nOME;
            }
            set
            {
                this.nOME = value;
            }
        }

        public virtual string NOMEPESSOAL
        {
            get
            {
                return nOMEPESSOAL;
            }
            set
            {
                this.nOMEPESSOAL = value;
            }
        }

        public virtual string LOGON
        {
            get
            {
                return lOGON;
            }
            set
            {
                this.lOGON = value;
            }
        }

        public virtual string SENHA
        {
            get
            {
                return sENHA;
            }
            set
            {
                this.sENHA = value;
            }
        }

        public virtual string REGISTROPROFISSIONAL
        {
            get
            {
                return rEGISTROPROFISSIONAL;
            }
            set
            {
                this.rEGISTROPROFISSIONAL = value;
            }
        }

        public virtual string EMAILATENDIMENTO
        {
            get
            {
                return eMAILATENDIMENTO;
            }
            set
            {
                this.eMAILATENDIMENTO = value;
            }
        }

        public virtual string EMAILORCAMENTO
        {
            get
            {
                return eMAILORCAMENTO;
            }
            set
            {
                this.eMAILORCAMENTO = value;
            }
        }

        public virtual string EMAILENTREGAEXAMES
        {
            get
            {
                return eMAILENTREGAEXAMES;
            }
            set
            {
                this.eMAILENTREGAEXAMES = value;
            }
        }

        public virtual string ENDERECO
        {
            get
            {
                return eNDERECO;
            }
            set
            {
                this.eNDERECO = value;
            }
        }

        public virtual string COMPLEMENTO
        {
            get
            {
                return cOMPLEMENTO;
            }
            set
            {
                this.cOMPLEMENTO = value;
            }
        }

        public virtual string CEP
        {
            get
            {
                return cEP;
            }
            set
            {
                this.cEP = value;
            }
        }

        public virtual string BAIRRO
        {
            get
            {
                return bAIRRO;
            }
            set
            {
                this.bAIRRO = value;
            }
        }

        public virtual string OBSERVACOES
        {
            get
            {
                return oBSERVACOES;
            }
            set
            {
                this.oBSERVACOES = value;
            }
        }

        public virtual Nullable<int> COMISSAO
        {
            get
            {
                return cOMISSAO;
            }
            set
            {
                this.cOMISSAO = value;
            }
        }

        public virtual string PARTICULARIDADES
        {
            get
            {
                return pARTICULARIDADES;
            }
            set
            {
                this.pARTICULARIDADES = value;
            }
        }

        public virtual string FONE_SMS
        {
            get
            {
                return fONESMS;
            }
            set
            {
                this.fONESMS = value;
            }
        }
    
        /// <summary>
        /// Backing fields for the properties above. Unset ones stay null, or zero for iD.
        /// </summary>
        private int iD;
		private Nullable<int> iD2;
		private Nullable<int> iDCIDADE;
		private Nullable<int> pRIMEIROATENDIMENTO;
		private Nullable<short> eNVIAEMAIL;
		private Nullable<DateTime> dATANASCIMENTO;
		private Nullable<DateTime> uLTIMAATUALIZACAO;
		private Nullable<char> cORREIO;
		private Nullable<char> aTIVO;
		private Nullable<char> rELATORIOMENSAL;
		private string tRATAMENTO;
		private string nOME;
		private string nOMEPESSOAL;
		private string lOGON;
		private string sENHA;
		private string rEGISTROPROFISSIONAL;
		private string eMAILATENDIMENTO;
		private string eMAILORCAMENTO;
		private string eMAILENTREGAEXAMES;
		private string eNDERECO;
		private string cOMPLEMENTO;
		private string cEP;
		private string bAIRRO;
		private string oBSERVACOES;
		private Nullable<int> cOMISSAO;
		private string pARTICULARIDADES;
		private string fONESMS;
    }
    #endregion DTO Indicacao


}
