namespace CydaRia.br.com.zennenorClienteZALLELOR {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class INDICACAO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<System.DateTime> uLTIMAATUALIZACAOField;
        
        private string tRATAMENTOField;
        
        private string sENHAField;
        
        private System.Nullable<char> rELATORIOMENSALField;
        
        private string rEGISTROPROFISSIONALField;
        
        private System.Nullable<int> pRIMEIROATENDIMENTOField;
        
        private string pARTICULARIDADESField;
        
        private string oBSERVACOESField;
        
        private string nOMEPESSOALField;
        
        private string nOMEField;
        
        private string lOGONField;
        
        private System.Nullable<int> idClinicaField;
        
        private System.Nullable<int> iDCIDADEField;
        
        private System.Nullable<int> iD2Field;
        
        private int idField;
        
        private string fONE_SMSField;
        
        private System.Nullable<short> eNVIAEMAILField;
        
        private string eNDERECOField;
        
        private string eMAILORCAMENTOField;
        
        private string eMAILENTREGAEXAMESField;
        
        private string eMAILATENDIMENTOField;
        
        private System.Nullable<System.DateTime> dATANASCIMENTOField;
        
        private System.Nullable<char> cORREIOField;
        
        private string cOMPLEMENTOField;
        
        private System.Nullable<int> cOMISSAOField;
        
        private string cEPField;
        
        private string bAIRROField;
        
        private System.Nullable<char> aTIVOField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<System.DateTime> ULTIMAATUALIZACAO {
            get {
                return this.uLTIMAATUALIZACAOField;
            }
            set {
                this.uLTIMAATUALIZACAOField = value;
                this.RaisePropertyChanged("ULTIMAATUALIZACAO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TRATAMENTO {
            get {
                return this.tRATAMENTOField;
            }
            set {
                this.tRATAMENTOField = value;
                this.RaisePropertyChanged("TRATAMENTO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SENHA {
            get {
                return this.sENHAField;
            }
            set {
                this.sENHAField = value;
                this.RaisePropertyChanged("SENHA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<char> RELATORIOMENSAL {
            get {
                return this.rELATORIOMENSALField;
            }
            set {
                this.rELATORIOMENSALField = value;
                this.RaisePropertyChanged("RELATORIOMENSAL");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string REGISTROPROFISSIONAL {
            get {
                return this.rEGISTROPROFISSIONALField;
            }
            set {
                this.rEGISTROPROFISSIONALField = value;
                this.RaisePropertyChanged("REGISTROPROFISSIONAL");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<int> PRIMEIROATENDIMENTO {
            get {
                return this.pRIMEIROATENDIMENTOField;
            }
            set {
                this.pRIMEIROATENDIMENTOField = value;
                this.RaisePropertyChanged("PRIMEIROATENDIMENTO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string PARTICULARIDADES {
            get {
                return this.pARTICULARIDADESField;
            }
            set {
                this.pARTICULARIDADESField = value;
                this.RaisePropertyChanged("PARTICULARIDADES");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string OBSERVACOES {
            get {
                return this.oBSERVACOESField;
            }
            set {
                this.oBSERVACOESField = value;
                this.RaisePropertyChanged("OBSERVACOES");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string NOMEPESSOAL {
            get {
                return this.nOMEPESSOALField;
            }
            set {
                this.nOMEPESSOALField = value;
                this.RaisePropertyChanged("NOMEPESSOAL");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string NOME {
            get {
                return this.nOMEField;
            }
            set {
                this.nOMEField = value;
                this.RaisePropertyChanged("NOME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string LOGON {
            get {
                return this.lOGONField;
            }
            set {
                this.lOGONField = value;
                this.RaisePropertyChanged("LOGON");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<int> IdClinica {
            get {
                return this.idClinicaField;
            }
            set {
                this.idClinicaField = value;
                this.RaisePropertyChanged("IdClinica");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<int> IDCIDADE {
            get {
                return this.iDCIDADEField;
            }
            set {
                this.iDCIDADEField = value;
                this.RaisePropertyChanged("IDCIDADE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<int> ID2 {
            get {
                return this.iD2Field;
            }
            set {
                this.iD2Field = value;
                this.RaisePropertyChanged("ID2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string FONE_SMS {
            get {
                return this.fONE_SMSField;
            }
            set {
                this.fONE_SMSField = value;
                this.RaisePropertyChanged("FONE_SMS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<short> ENVIAEMAIL {
            get {
                return this.eNVIAEMAILField;
            }
            set {
                this.eNVIAEMAILField = value;
                this.RaisePropertyChanged("ENVIAEMAIL");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string ENDERECO {
            get {
                return this.eNDERECOField;
            }
            set {
                this.eNDERECOField = value;
                this.RaisePropertyChanged("ENDERECO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string EMAILORCAMENTO {
            get {
                return this.eMAILORCAMENTOField;
            }
            set {
                this.eMAILORCAMENTOField = value;
                this.RaisePropertyChanged("EMAILORCAMENTO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string EMAILENTREGAEXAMES {
            get {
                return this.eMAILENTREGAEXAMESField;
            }
            set {
                this.eMAILENTREGAEXAMESField = value;
                this.RaisePropertyChanged("EMAILENTREGAEXAMES");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string EMAILATENDIMENTO {
            get {
                return this.eMAILATENDIMENTOField;
            }
            set {
                this.eMAILATENDIMENTOField = value;
                this.RaisePropertyChanged("EMAILATENDIMENTO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<System.DateTime> DATANASCIMENTO {
            get {
                return this.dATANASCIMENTOField;
            }
            set {
                this.dATANASCIMENTOField = value;
                this.RaisePropertyChanged("DATANASCIMENTO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public System.Nullable<char> CORREIO {
            get {
                return this.cORREIOField;
            }
            set {
                this.cORREIOField = value;
                this.RaisePropertyChanged("CORREIO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string COMPLEMENTO {
            get {
                return this.cOMPLEMENTOField;
            }
            set {
                this.cOMPLEMENTOField = value;
                this.RaisePropertyChanged("COMPLEMENTO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public System.Nullable<int> COMISSAO {
            get {
                return this.cOMISSAOField;
            }
            set {
                this.cOMISSAOField = value;
                this.RaisePropertyChanged("COMISSAO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string CEP {
            get {
                return this.cEPField;
            }
            set {
                this.cEPField = value;
                this.RaisePropertyChanged("CEP");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string BAIRRO {
            get {
                return this.bAIRROField;
            }
            set {
                this.bAIRROField = value;
                this.RaisePropertyChanged("BAIRRO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public System.Nullable<char> ATIVO {
            get {
                return this.aTIVOField;
            }
            set {
                this.aTIVOField = value;
                this.RaisePropertyChanged("ATIVO");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
