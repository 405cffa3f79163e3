namespace CydaRia.br.com.zennenorClienteZALLELOR {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    public class PACIENTE : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<char> sEXOField;
        
        private string rESPONSAVELField;
        
        private string oBSERVACOESCENTROField;
        
        private string nUMEROField;
        
        private string nOMEPAIField;
        
        private string nOMEMAEField;
        
        private string nOMEDENTISTAField;
        
        private string nOMEField;
        
        private string nATURALSIGLAField;
        
        private string nATURALIDADEField;
        
        private string lOCALTRABMAEField;
        
        private string lOCALTRABCONJUGEField;
        
        private string lOCALTRABALHOPAIField;
        
        private string lOCALTRABALHOField;
        
        private System.Nullable<int> idClinicaField;
        
        private string iNSCRESTField;
        
        private string iNICIAISNOMEField;
        
        private int idField;
        
        private string hORARIOEField;
        
        private string hORARIOField;
        
        private string fONE2Field;
        
        private string fONEField;
        
        private string eSTADOCIVILField;
        
        private string eSPORTEHOBBYField;
        
        private string eSCOLAField;
        
        private string eNDERECOField;
        
        private string dIASField;
        
        private System.Nullable<int> dENTISTAField;
        
        private System.Nullable<System.DateTime> dATANASCField;
        
        private System.Nullable<System.DateTime> dATACADASTROField;
        
        private string cURSOField;
        
        private string cONJUGEField;
        
        private System.Nullable<int> cODIGORACAField;

        private System.Nullable<int> cODIGOBARRASField;

        private System.Nullable<int> cIDADEField;
        
        private string cGCCPFField;
        
        private string cEPField;
        
        private string cELULAR_SMSField;
        
        private string bAIRROField;
        
        private string aTIVIDADEPAIField;
        
        private string aTIVIDADEMAEField;
        
        private string aTIVIDADECONJUGEField;
        
        private string aTIVIDADEField;
        
        private br.com.zennenorClienteZALLELOR.INDICACAO iNDICACAOField;
        
        private br.com.zennenorClienteZALLELOR.CIDADE cIDADE1Field;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<char> SEXO {
            get {
                return this.sEXOField;
            }
            set {
                this.sEXOField = value;
                this.RaisePropertyChanged("SEXO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RESPONSAVEL {
            get {
                return this.rESPONSAVELField;
            }
            set {
                this.rESPONSAVELField = value;
                this.RaisePropertyChanged("RESPONSAVEL");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string OBSERVACOESCENTRO {
            get {
                return this.oBSERVACOESCENTROField;
            }
            set {
                this.oBSERVACOESCENTROField = value;
                this.RaisePropertyChanged("OBSERVACOESCENTRO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string NUMERO {
            get {
                return this.nUMEROField;
            }
            set {
                this.nUMEROField = value;
                this.RaisePropertyChanged("NUMERO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string NOMEPAI {
            get {
                return this.nOMEPAIField;
            }
            set {
                this.nOMEPAIField = value;
                this.RaisePropertyChanged("NOMEPAI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string NOMEMAE {
            get {
                return this.nOMEMAEField;
            }
            set {
                this.nOMEMAEField = value;
                this.RaisePropertyChanged("NOMEMAE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string NOMEDENTISTA {
            get {
                return this.nOMEDENTISTAField;
            }
            set {
                this.nOMEDENTISTAField = value;
                this.RaisePropertyChanged("NOMEDENTISTA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string NOME {
            get {
                return this.nOMEField;
            }
            set {
                this.nOMEField = value;
                this.RaisePropertyChanged("NOME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string NATURALSIGLA {
            get {
                return this.nATURALSIGLAField;
            }
            set {
                this.nATURALSIGLAField = value;
                this.RaisePropertyChanged("NATURALSIGLA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string NATURALIDADE {
            get {
                return this.nATURALIDADEField;
            }
            set {
                this.nATURALIDADEField = value;
                this.RaisePropertyChanged("NATURALIDADE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string LOCALTRABMAE {
            get {
                return this.lOCALTRABMAEField;
            }
            set {
                this.lOCALTRABMAEField = value;
                this.RaisePropertyChanged("LOCALTRABMAE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string LOCALTRABCONJUGE {
            get {
                return this.lOCALTRABCONJUGEField;
            }
            set {
                this.lOCALTRABCONJUGEField = value;
                this.RaisePropertyChanged("LOCALTRABCONJUGE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string LOCALTRABALHOPAI {
            get {
                return this.lOCALTRABALHOPAIField;
            }
            set {
                this.lOCALTRABALHOPAIField = value;
                this.RaisePropertyChanged("LOCALTRABALHOPAI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string LOCALTRABALHO {
            get {
                return this.lOCALTRABALHOField;
            }
            set {
                this.lOCALTRABALHOField = value;
                this.RaisePropertyChanged("LOCALTRABALHO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<int> IdClinica {
            get {
                return this.idClinicaField;
            }
            set {
                this.idClinicaField = value;
                this.RaisePropertyChanged("IdClinica");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string INSCREST {
            get {
                return this.iNSCRESTField;
            }
            set {
                this.iNSCRESTField = value;
                this.RaisePropertyChanged("INSCREST");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string INICIAISNOME {
            get {
                return this.iNICIAISNOMEField;
            }
            set {
                this.iNICIAISNOMEField = value;
                this.RaisePropertyChanged("INICIAISNOME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string HORARIOE {
            get {
                return this.hORARIOEField;
            }
            set {
                this.hORARIOEField = value;
                this.RaisePropertyChanged("HORARIOE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string HORARIO {
            get {
                return this.hORARIOField;
            }
            set {
                this.hORARIOField = value;
                this.RaisePropertyChanged("HORARIO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string FONE2 {
            get {
                return this.fONE2Field;
            }
            set {
                this.fONE2Field = value;
                this.RaisePropertyChanged("FONE2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string FONE {
            get {
                return this.fONEField;
            }
            set {
                this.fONEField = value;
                this.RaisePropertyChanged("FONE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string ESTADOCIVIL {
            get {
                return this.eSTADOCIVILField;
            }
            set {
                this.eSTADOCIVILField = value;
                this.RaisePropertyChanged("ESTADOCIVIL");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string ESPORTEHOBBY {
            get {
                return this.eSPORTEHOBBYField;
            }
            set {
                this.eSPORTEHOBBYField = value;
                this.RaisePropertyChanged("ESPORTEHOBBY");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string ESCOLA {
            get {
                return this.eSCOLAField;
            }
            set {
                this.eSCOLAField = value;
                this.RaisePropertyChanged("ESCOLA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string ENDERECO {
            get {
                return this.eNDERECOField;
            }
            set {
                this.eNDERECOField = value;
                this.RaisePropertyChanged("ENDERECO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string DIAS {
            get {
                return this.dIASField;
            }
            set {
                this.dIASField = value;
                this.RaisePropertyChanged("DIAS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public System.Nullable<int> DENTISTA {
            get {
                return this.dENTISTAField;
            }
            set {
                this.dENTISTAField = value;
                this.RaisePropertyChanged("DENTISTA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public System.Nullable<System.DateTime> DATANASC {
            get {
                return this.dATANASCField;
            }
            set {
                this.dATANASCField = value;
                this.RaisePropertyChanged("DATANASC");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public System.Nullable<System.DateTime> DATACADASTRO {
            get {
                return this.dATACADASTROField;
            }
            set {
                this.dATACADASTROField = value;
                this.RaisePropertyChanged("DATACADASTRO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string CURSO {
            get {
                return this.cURSOField;
            }
            set {
                this.cURSOField = value;
                this.RaisePropertyChanged("CURSO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string CONJUGE {
            get {
                return this.cONJUGEField;
            }
            set {
                this.cONJUGEField = value;
                this.RaisePropertyChanged("CONJUGE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public System.Nullable<int> CODIGORACA {
            get {
                return this.cODIGORACAField;
            }
            set {
                this.cODIGORACAField = value;
                this.RaisePropertyChanged("CODIGORACA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public System.Nullable<int> CODIGOBARRAS {
            get {
                return this.cODIGOBARRASField;
            }
            set {
                this.cODIGOBARRASField = value;
                this.RaisePropertyChanged("CODIGOBARRAS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public System.Nullable<int> CIDADE {
            get {
                return this.cIDADEField;
            }
            set {
                this.cIDADEField = value;
                this.RaisePropertyChanged("CIDADE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string CGCCPF {
            get {
                return this.cGCCPFField;
            }
            set {
                this.cGCCPFField = value;
                this.RaisePropertyChanged("CGCCPF");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string CEP {
            get {
                return this.cEPField;
            }
            set {
                this.cEPField = value;
                this.RaisePropertyChanged("CEP");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string CELULAR_SMS {
            get {
                return this.cELULAR_SMSField;
            }
            set {
                this.cELULAR_SMSField = value;
                this.RaisePropertyChanged("CELULAR_SMS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string BAIRRO {
            get {
                return this.bAIRROField;
            }
            set {
                this.bAIRROField = value;
                this.RaisePropertyChanged("BAIRRO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string ATIVIDADEPAI {
            get {
                return this.aTIVIDADEPAIField;
            }
            set {
                this.aTIVIDADEPAIField = value;
                this.RaisePropertyChanged("ATIVIDADEPAI");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string ATIVIDADEMAE {
            get {
                return this.aTIVIDADEMAEField;
            }
            set {
                this.aTIVIDADEMAEField = value;
                this.RaisePropertyChanged("ATIVIDADEMAE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public string ATIVIDADECONJUGE {
            get {
                return this.aTIVIDADECONJUGEField;
            }
            set {
                this.aTIVIDADECONJUGEField = value;
                this.RaisePropertyChanged("ATIVIDADECONJUGE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string ATIVIDADE {
            get {
                return this.aTIVIDADEField;
            }
            set {
                this.aTIVIDADEField = value;
                this.RaisePropertyChanged("ATIVIDADE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public br.com.zennenorClienteZALLELOR.INDICACAO INDICACAO {
            get {
                return this.iNDICACAOField;
            }
            set {
                this.iNDICACAOField = value;
                this.RaisePropertyChanged("INDICACAO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public br.com.zennenorClienteZALLELOR.CIDADE CIDADE1 {
            get {
                return this.cIDADE1Field;
            }
            set {
                this.cIDADE1Field = value;
                this.RaisePropertyChanged("CIDADE1");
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    public class CIDADE : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ufField;
        
        private System.Nullable<short> sTATUSField;
        
        private string nOMEField;
        
        private int idField;
        
        private string cEPGERALField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UF {
            get {
                return this.ufField;
            }
            set {
                this.ufField = value;
                this.RaisePropertyChanged("UF");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<short> STATUS {
            get {
                return this.sTATUSField;
            }
            set {
                this.sTATUSField = value;
                this.RaisePropertyChanged("STATUS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string NOME {
            get {
                return this.nOMEField;
            }
            set {
                this.nOMEField = value;
                this.RaisePropertyChanged("NOME");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CEPGERAL {
            get {
                return this.cEPGERALField;
            }
            set {
                this.cEPGERALField = value;
                this.RaisePropertyChanged("CEPGERAL");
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
