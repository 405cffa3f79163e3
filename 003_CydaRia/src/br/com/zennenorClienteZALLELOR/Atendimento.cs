namespace CydaRia.br.com.zennenorClienteZALLELOR {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ATENDIMENTO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<char> wEBField;
        
        private System.Nullable<decimal> vALORSERVICOSField;
        
        private System.Nullable<decimal> vALORPAGOPACGUIAField;
        
        private System.Nullable<decimal> vALORMATERIAISField;
        
        private System.Nullable<decimal> vALORDESCONTOSField;
        
        private System.Nullable<decimal> vALORCARTAOField;
        
        private System.Nullable<decimal> vALORACRESCIMOSField;
        
        private System.Nullable<char> uRGENTEField;
        
        private System.Nullable<decimal> tROCOField;
        
        private System.Nullable<int> seqAtendField;
        
        private System.Nullable<char> sTATUSField;
        
        private System.Nullable<System.DateTime> pREVISAOENTREGAField;
        
        private System.Nullable<int> pACIENTEField;
        
        private string oBSFINANCEIRAField;
        
        private string oBSERVACOESField;
        
        private System.Nullable<int> mESESField;
        
        private System.Nullable<decimal> jUROSField;
        
        private System.Nullable<int> idClinicaField;
        
        private System.Nullable<int> iNDICACAOField;
        
        private System.Nullable<int> iDENDERECO_INDICACAOField;
        
        private string iDADEField;
        
        private int idField;
        
        private System.Nullable<System.DateTime> hORA_RETORNOField;
        
        private System.Nullable<int> fPGTOField;
        
        private System.Nullable<int> fORMAENTREGEXAMField;
        
        private string eSTAGIO_TRATAMENTOField;
        
        private System.Nullable<char> eNVIOEMAILField;
        
        private System.Nullable<int> eNDERECO_INDICACAOField;
        
        private string eNDERECO_ENTREGAField;
        
        private string eMAIL_ENTREGAField;
        
        private System.Nullable<int> dURACAOField;
        
        private System.Nullable<System.DateTime> dATA_RETORNOField;
        
        private System.Nullable<System.DateTime> dATAENTREGAField;
        
        private System.Nullable<System.DateTime> dATAATENDField;
        
        private System.Nullable<System.DateTime> dATAField;
        
        private System.Nullable<char> cONVENIO_WEBField;
        
        private System.Nullable<int> cIDADE_ENTREGAField;
        
        private string cEP_ENTREGAField;
        
        private string bAIRRO_ENTREGAField;
        
        private System.Nullable<char> aTESTADOField;
        
        private System.Nullable<int> aTEND_ORIGEMField;
        
        private System.Nullable<int> aTEND_DESTField;
        
        private System.Nullable<int> aNOSField;
        
        private System.Nullable<int> aGENDAMENTOField;
        
        private INDICACAO iNDICACAO1Field;
        
        private Cliente clienteField;
        
        private PACIENTE pACIENTE1Field;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<char> WEB {
            get {
                return this.wEBField;
            }
            set {
                this.wEBField = value;
                this.RaisePropertyChanged("WEB");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<decimal> VALORSERVICOS {
            get {
                return this.vALORSERVICOSField;
            }
            set {
                this.vALORSERVICOSField = value;
                this.RaisePropertyChanged("VALORSERVICOS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<decimal> VALORPAGOPACGUIA {
            get {
                return this.vALORPAGOPACGUIAField;
            }
            set {
                this.vALORPAGOPACGUIAField = value;
                this.RaisePropertyChanged("VALORPAGOPACGUIA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<decimal> VALORMATERIAIS {
            get {
                return this.vALORMATERIAISField;
            }
            set {
                this.vALORMATERIAISField = value;
                this.RaisePropertyChanged("VALORMATERIAIS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<decimal> VALORDESCONTOS {
            get {
                return this.vALORDESCONTOSField;
            }
            set {
                this.vALORDESCONTOSField = value;
                this.RaisePropertyChanged("VALORDESCONTOS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<decimal> VALORCARTAO {
            get {
                return this.vALORCARTAOField;
            }
            set {
                this.vALORCARTAOField = value;
                this.RaisePropertyChanged("VALORCARTAO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<decimal> VALORACRESCIMOS {
            get {
                return this.vALORACRESCIMOSField;
            }
            set {
                this.vALORACRESCIMOSField = value;
                this.RaisePropertyChanged("VALORACRESCIMOS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<char> URGENTE {
            get {
                return this.uRGENTEField;
            }
            set {
                this.uRGENTEField = value;
                this.RaisePropertyChanged("URGENTE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<decimal> TROCO {
            get {
                return this.tROCOField;
            }
            set {
                this.tROCOField = value;
                this.RaisePropertyChanged("TROCO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<int> SeqAtend {
            get {
                return this.seqAtendField;
            }
            set {
                this.seqAtendField = value;
                this.RaisePropertyChanged("SeqAtend");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<char> STATUS {
            get {
                return this.sTATUSField;
            }
            set {
                this.sTATUSField = value;
                this.RaisePropertyChanged("STATUS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<System.DateTime> PREVISAOENTREGA {
            get {
                return this.pREVISAOENTREGAField;
            }
            set {
                this.pREVISAOENTREGAField = value;
                this.RaisePropertyChanged("PREVISAOENTREGA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<int> PACIENTE {
            get {
                return this.pACIENTEField;
            }
            set {
                this.pACIENTEField = value;
                this.RaisePropertyChanged("PACIENTE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string OBSFINANCEIRA {
            get {
                return this.oBSFINANCEIRAField;
            }
            set {
                this.oBSFINANCEIRAField = value;
                this.RaisePropertyChanged("OBSFINANCEIRA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string OBSERVACOES {
            get {
                return this.oBSERVACOESField;
            }
            set {
                this.oBSERVACOESField = value;
                this.RaisePropertyChanged("OBSERVACOES");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<int> MESES {
            get {
                return this.mESESField;
            }
            set {
                this.mESESField = value;
                this.RaisePropertyChanged("MESES");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<decimal> JUROS {
            get {
                return this.jUROSField;
            }
            set {
                this.jUROSField = value;
                this.RaisePropertyChanged("JUROS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public System.Nullable<int> IdClinica {
            get {
                return this.idClinicaField;
            }
            set {
                this.idClinicaField = value;
                this.RaisePropertyChanged("IdClinica");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public System.Nullable<int> INDICACAO {
            get {
                return this.iNDICACAOField;
            }
            set {
                this.iNDICACAOField = value;
                this.RaisePropertyChanged("INDICACAO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<int> IDENDERECO_INDICACAO {
            get {
                return this.iDENDERECO_INDICACAOField;
            }
            set {
                this.iDENDERECO_INDICACAOField = value;
                this.RaisePropertyChanged("IDENDERECO_INDICACAO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string IDADE {
            get {
                return this.iDADEField;
            }
            set {
                this.iDADEField = value;
                this.RaisePropertyChanged("IDADE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public System.Nullable<System.DateTime> HORA_RETORNO {
            get {
                return this.hORA_RETORNOField;
            }
            set {
                this.hORA_RETORNOField = value;
                this.RaisePropertyChanged("HORA_RETORNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public System.Nullable<int> FPGTO {
            get {
                return this.fPGTOField;
            }
            set {
                this.fPGTOField = value;
                this.RaisePropertyChanged("FPGTO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public System.Nullable<int> FORMAENTREGEXAM {
            get {
                return this.fORMAENTREGEXAMField;
            }
            set {
                this.fORMAENTREGEXAMField = value;
                this.RaisePropertyChanged("FORMAENTREGEXAM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string ESTAGIO_TRATAMENTO {
            get {
                return this.eSTAGIO_TRATAMENTOField;
            }
            set {
                this.eSTAGIO_TRATAMENTOField = value;
                this.RaisePropertyChanged("ESTAGIO_TRATAMENTO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public System.Nullable<char> ENVIOEMAIL {
            get {
                return this.eNVIOEMAILField;
            }
            set {
                this.eNVIOEMAILField = value;
                this.RaisePropertyChanged("ENVIOEMAIL");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public System.Nullable<int> ENDERECO_INDICACAO {
            get {
                return this.eNDERECO_INDICACAOField;
            }
            set {
                this.eNDERECO_INDICACAOField = value;
                this.RaisePropertyChanged("ENDERECO_INDICACAO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string ENDERECO_ENTREGA {
            get {
                return this.eNDERECO_ENTREGAField;
            }
            set {
                this.eNDERECO_ENTREGAField = value;
                this.RaisePropertyChanged("ENDERECO_ENTREGA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string EMAIL_ENTREGA {
            get {
                return this.eMAIL_ENTREGAField;
            }
            set {
                this.eMAIL_ENTREGAField = value;
                this.RaisePropertyChanged("EMAIL_ENTREGA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public System.Nullable<int> DURACAO {
            get {
                return this.dURACAOField;
            }
            set {
                this.dURACAOField = value;
                this.RaisePropertyChanged("DURACAO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public System.Nullable<System.DateTime> DATA_RETORNO {
            get {
                return this.dATA_RETORNOField;
            }
            set {
                this.dATA_RETORNOField = value;
                this.RaisePropertyChanged("DATA_RETORNO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public System.Nullable<System.DateTime> DATAENTREGA {
            get {
                return this.dATAENTREGAField;
            }
            set {
                this.dATAENTREGAField = value;
                this.RaisePropertyChanged("DATAENTREGA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public System.Nullable<System.DateTime> DATAATEND {
            get {
                return this.dATAATENDField;
            }
            set {
                this.dATAATENDField = value;
                this.RaisePropertyChanged("DATAATEND");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public System.Nullable<System.DateTime> DATA {
            get {
                return this.dATAField;
            }
            set {
                this.dATAField = value;
                this.RaisePropertyChanged("DATA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public System.Nullable<char> CONVENIO_WEB {
            get {
                return this.cONVENIO_WEBField;
            }
            set {
                this.cONVENIO_WEBField = value;
                this.RaisePropertyChanged("CONVENIO_WEB");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public System.Nullable<int> CIDADE_ENTREGA {
            get {
                return this.cIDADE_ENTREGAField;
            }
            set {
                this.cIDADE_ENTREGAField = value;
                this.RaisePropertyChanged("CIDADE_ENTREGA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string CEP_ENTREGA {
            get {
                return this.cEP_ENTREGAField;
            }
            set {
                this.cEP_ENTREGAField = value;
                this.RaisePropertyChanged("CEP_ENTREGA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string BAIRRO_ENTREGA {
            get {
                return this.bAIRRO_ENTREGAField;
            }
            set {
                this.bAIRRO_ENTREGAField = value;
                this.RaisePropertyChanged("BAIRRO_ENTREGA");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public System.Nullable<char> ATESTADO {
            get {
                return this.aTESTADOField;
            }
            set {
                this.aTESTADOField = value;
                this.RaisePropertyChanged("ATESTADO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public System.Nullable<int> ATEND_ORIGEM {
            get {
                return this.aTEND_ORIGEMField;
            }
            set {
                this.aTEND_ORIGEMField = value;
                this.RaisePropertyChanged("ATEND_ORIGEM");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public System.Nullable<int> ATEND_DEST {
            get {
                return this.aTEND_DESTField;
            }
            set {
                this.aTEND_DESTField = value;
                this.RaisePropertyChanged("ATEND_DEST");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public System.Nullable<int> ANOS {
            get {
                return this.aNOSField;
            }
            set {
                this.aNOSField = value;
                this.RaisePropertyChanged("ANOS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public System.Nullable<int> AGENDAMENTO {
            get {
                return this.aGENDAMENTOField;
            }
            set {
                this.aGENDAMENTOField = value;
                this.RaisePropertyChanged("AGENDAMENTO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public INDICACAO INDICACAO1 {
            get {
                return this.iNDICACAO1Field;
            }
            set {
                this.iNDICACAO1Field = value;
                this.RaisePropertyChanged("INDICACAO1");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public Cliente Cliente {
            get {
                return clienteField;
            }
            set {
                clienteField = value;
                RaisePropertyChanged("Cliente");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public PACIENTE PACIENTE1 {
            get {
                return pACIENTE1Field;
            }
            set {
                pACIENTE1Field = value;
                RaisePropertyChanged("PACIENTE1");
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
