namespace CydaRia.br.com.zennenorAcesso
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="Indicacao", Namespace="http://www.exames-portal.example/")]
	[System.Serializable()]
	public class Indicacao : Persiste
	{
        private int IDField;

        private System.Nullable<int> ID2Field;

        private System.Nullable<int> IDCIDADEField;

        private System.Nullable<int> PRIMEIROATENDIMENTOField;

        private System.Nullable<short> ENVIAEMAILField;

        private System.Nullable<System.DateTime> DATANASCIMENTOField;

        private System.Nullable<System.DateTime> ULTIMAATUALIZACAOField;

        private System.Nullable<char> CORREIOField;

        private System.Nullable<char> ATIVOField;

        private System.Nullable<char> RELATORIOMENSALField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRATAMENTOField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NOMEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NOMEPESSOALField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LOGONField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SENHAField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REGISTROPROFISSIONALField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EMAILATENDIMENTOField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EMAILORCAMENTOField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EMAILENTREGAEXAMESField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ENDERECOField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string COMPLEMENTOField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CEPField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BAIRROField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OBSERVACOESField;

        private System.Nullable<int> COMISSAOField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PARTICULARIDADESField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FONE_SMSField;

		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public int ID
		{
			get
			{
				return this.IDField;
			}
			set
			{
				if ((this.IDField.Equals(value) != true))
				{
					this.IDField = value;
					this.RaisePropertyChanged("ID");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public System.Nullable<int> ID2
		{
			get
			{
				return this.ID2Field;
			}
			set
			{
				if ((this.ID2Field.Equals(value) != true))
				{
					this.ID2Field = value;
					this.RaisePropertyChanged("ID2");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public System.Nullable<int> IDCIDADE
		{
			get
			{
				return this.IDCIDADEField;
			}
			set
			{
				if ((this.IDCIDADEField.Equals(value) != true))
				{
					this.IDCIDADEField = value;
					this.RaisePropertyChanged("IDCIDADE");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
		public System.Nullable<int> PRIMEIROATENDIMENTO
		{
			get
			{
				return this.PRIMEIROATENDIMENTOField;
			}
			set
			{
				if ((this.PRIMEIROATENDIMENTOField.Equals(value) != true))
				{
					this.PRIMEIROATENDIMENTOField = value;
					this.RaisePropertyChanged("PRIMEIROATENDIMENTO");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
		public System.Nullable<short> ENVIAEMAIL
		{
			get
			{
				return this.ENVIAEMAILField;
			}
			set
			{
				if ((this.ENVIAEMAILField.Equals(value) != true))
				{
					this.ENVIAEMAILField = value;
					this.RaisePropertyChanged("ENVIAEMAIL");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
		public System.Nullable<System.DateTime> DATANASCIMENTO
		{
			get
			{
				return this.DATANASCIMENTOField;
			}
			set
			{
				if ((this.DATANASCIMENTOField.Equals(value) != true))
				{
					this.DATANASCIMENTOField = value;
					this.RaisePropertyChanged("DATANASCIMENTO");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
		public System.Nullable<System.DateTime> ULTIMAATUALIZACAO
		{
			get
			{
				return this.ULTIMAATUALIZACAOField;
			}
			set
			{
				if ((this.ULTIMAATUALIZACAOField.Equals(value) != true))
				{
					this.ULTIMAATUALIZACAOField = value;
					this.RaisePropertyChanged("ULTIMAATUALIZACAO");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
		public System.Nullable<char> CORREIO
		{
			get
			{
				return this.CORREIOField;
			}
			set
			{
				if ((this.CORREIOField.Equals(value) != true))
				{
					this.CORREIOField = value;
					this.RaisePropertyChanged("CORREIO");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
		public System.Nullable<char> ATIVO
		{
			get
			{
				return this.ATIVOField;
			}
			set
			{
				if ((this.ATIVOField.Equals(value) != true))
				{
					this.ATIVOField = value;
					this.RaisePropertyChanged("ATIVO");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
		public System.Nullable<char> RELATORIOMENSAL
		{
			get
			{
				return this.RELATORIOMENSALField;
			}
			set
			{
				if ((this.RELATORIOMENSALField.Equals(value) != true))
				{
					this.RELATORIOMENSALField = value;
					this.RaisePropertyChanged("RELATORIOMENSAL");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
		public string TRATAMENTO
		{
			get
			{
				return this.TRATAMENTOField;
			}
			set
			{
				if ((object.ReferenceEquals(this.TRATAMENTOField, value) != true))
				{
					this.TRATAMENTOField = value;
					this.RaisePropertyChanged("TRATAMENTO");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
		public string NOME
		{
			get
			{
				return this.NOMEField;
			}
			set
			{
				if ((object.ReferenceEquals(this.NOMEField, value) != true))
				{
					this.NOMEField = value;
					this.RaisePropertyChanged("NOME");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
		public string NOMEPESSOAL
		{
			get
			{
				return this.NOMEPESSOALField;
			}
			set
			{
				if ((object.ReferenceEquals(this.NOMEPESSOALField, value) != true))
				{
					this.NOMEPESSOALField = value;
					this.RaisePropertyChanged("NOMEPESSOAL");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
		public string LOGON
		{
			get
			{
				return this.LOGONField;
			}
			set
			{
				if ((object.ReferenceEquals(this.LOGONField, value) != true))
				{
					this.LOGONField = value;
					this.RaisePropertyChanged("LOGON");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
		public string SENHA
		{
			get
			{
				return this.SENHAField;
			}
			set
			{
				if ((object.ReferenceEquals(this.SENHAField, value) != true))
				{
					this.SENHAField = value;
					this.RaisePropertyChanged("SENHA");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
		public string REGISTROPROFISSIONAL
		{
			get
			{
				return this.REGISTROPROFISSIONALField;
			}
			set
			{
				if ((object.ReferenceEquals(this.REGISTROPROFISSIONALField, value) != true))
				{
					this.REGISTROPROFISSIONALField = value;
					this.RaisePropertyChanged("REGISTROPROFISSIONAL");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
		public string EMAILATENDIMENTO
		{
			get
			{
				return this.EMAILATENDIMENTOField;
			}
			set
			{
				if ((object.ReferenceEquals(this.EMAILATENDIMENTOField, value) != true))
				{
					this.EMAILATENDIMENTOField = value;
					this.RaisePropertyChanged("EMAILATENDIMENTO");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
		public string EMAILORCAMENTO
		{
			get
			{
				return this.EMAILORCAMENTOField;
			}
			set
			{
				if ((object.ReferenceEquals(this.EMAILORCAMENTOField, value) != true))
				{
					this.EMAILORCAMENTOField = value;
					this.RaisePropertyChanged("EMAILORCAMENTO");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
		public string EMAILENTREGAEXAMES
		{
			get
			{
				return this.EMAILENTREGAEXAMESField;
			}
			set
			{
				if ((object.ReferenceEquals(this.EMAILENTREGAEXAMESField, value) != true))
				{
					this.EMAILENTREGAEXAMESField = value;
					this.RaisePropertyChanged("EMAILENTREGAEXAMES");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
		public string ENDERECO
		{
			get
			{
				return this.ENDERECOField;
			}
			set
			{
				if ((object.ReferenceEquals(this.ENDERECOField, value) != true))
				{
					this.ENDERECOField = value;
					this.RaisePropertyChanged("ENDERECO");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
		public string COMPLEMENTO
		{
			get
			{
				return this.COMPLEMENTOField;
			}
			set
			{
				if ((object.ReferenceEquals(this.COMPLEMENTOField, value) != true))
				{
					this.COMPLEMENTOField = value;
					this.RaisePropertyChanged("COMPLEMENTO");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
		public string CEP
		{
			get
			{
				return this.CEPField;
			}
			set
			{
				if ((object.ReferenceEquals(this.CEPField, value) != true))
				{
					this.CEPField = value;
					this.RaisePropertyChanged("CEP");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
		public string BAIRRO
		{
			get
			{
				return this.BAIRROField;
			}
			set
			{
				if ((object.ReferenceEquals(this.BAIRROField, value) != true))
				{
					this.BAIRROField = value;
					this.RaisePropertyChanged("BAIRRO");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
		public string OBSERVACOES
		{
			get
			{
				return this.OBSERVACOESField;
			}
			set
			{
				if ((object.ReferenceEquals(this.OBSERVACOESField, value) != true))
				{
					this.OBSERVACOESField = value;
					this.RaisePropertyChanged("OBSERVACOES");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=24)]
		public System.Nullable<int> COMISSAO
		{
			get
			{
				return this.COMISSAOField;
			}
			set
			{
				if ((this.COMISSAOField.Equals(value) != true))
				{
					this.COMISSAOField = value;
					this.RaisePropertyChanged("COMISSAO");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
		public string PARTICULARIDADES
		{
			get
			{
				return this.PARTICULARIDADESField;
			}
			set
			{
				if ((object.ReferenceEquals(this.PARTICULARIDADESField, value) != true))
				{
					this.PARTICULARIDADESField = value;
					this.RaisePropertyChanged("PARTICULARIDADES");
				}
			}
		}
        
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=26)]
		public string FONE_SMS
		{
			get
			{
				return this.FONE_SMSField;
			}
			set
			{
				if ((object.ReferenceEquals(this.FONE_SMSField, value) != true))
				{
					this.FONE_SMSField = value;
					this.RaisePropertyChanged("FONE_SMS");
				}
			}
		}
	}
}
