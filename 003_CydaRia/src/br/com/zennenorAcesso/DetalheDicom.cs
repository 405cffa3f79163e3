namespace CydaRia.br.com.zennenorAcesso {
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DetalheDicom", Namespace="http://www.diagservice.example/")]
    public class DetalheDicom : Persiste {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StudyDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PixelSpacingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransferSyntaxUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QtdImagensField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PastaField;
        
        private int RuidoField;
        
        private double DesvioPadraoField;
        
        private int ModoAberturaField;
        
        private int IdAtendimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomePacienteField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string StudyDescription {
            get {
                return this.StudyDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.StudyDescriptionField, value) != true)) {
                    this.StudyDescriptionField = value;
                    this.RaisePropertyChanged("StudyDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string PixelSpacing {
            get {
                return this.PixelSpacingField;
            }
            set {
                if ((object.ReferenceEquals(this.PixelSpacingField, value) != true)) {
                    this.PixelSpacingField = value;
                    this.RaisePropertyChanged("PixelSpacing");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string TransferSyntaxUID {
            get {
                return this.TransferSyntaxUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.TransferSyntaxUIDField, value) != true)) {
                    this.TransferSyntaxUIDField = value;
                    this.RaisePropertyChanged("TransferSyntaxUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string QtdImagens {
            get {
                return this.QtdImagensField;
            }
            set {
                if ((object.ReferenceEquals(this.QtdImagensField, value) != true)) {
                    this.QtdImagensField = value;
                    this.RaisePropertyChanged("QtdImagens");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Pasta {
            get {
                return this.PastaField;
            }
            set {
                if ((object.ReferenceEquals(this.PastaField, value) != true)) {
                    this.PastaField = value;
                    this.RaisePropertyChanged("Pasta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public int Ruido {
            get {
                return this.RuidoField;
            }
            set {
                if ((this.RuidoField.Equals(value) != true)) {
                    this.RuidoField = value;
                    this.RaisePropertyChanged("Ruido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public double DesvioPadrao {
            get {
                return this.DesvioPadraoField;
            }
            set {
                if ((this.DesvioPadraoField.Equals(value) != true)) {
                    this.DesvioPadraoField = value;
                    this.RaisePropertyChanged("DesvioPadrao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public int ModoAbertura {
            get {
                return this.ModoAberturaField;
            }
            set {
                if ((this.ModoAberturaField.Equals(value) != true)) {
                    this.ModoAberturaField = value;
                    this.RaisePropertyChanged("ModoAbertura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public int IdAtendimento {
            get {
                return this.IdAtendimentoField;
            }
            set {
                if ((this.IdAtendimentoField.Equals(value) != true)) {
                    this.IdAtendimentoField = value;
                    this.RaisePropertyChanged("IdAtendimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string NomePaciente {
            get {
                return this.NomePacienteField;
            }
            set {
                if ((object.ReferenceEquals(this.NomePacienteField, value) != true)) {
                    this.NomePacienteField = value;
                    this.RaisePropertyChanged("NomePaciente");
                }
            }
        }
    }
}
