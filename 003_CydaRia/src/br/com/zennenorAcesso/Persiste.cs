namespace CydaRia.br.com.zennenorAcesso {
    using System.Runtime.Serialization;

    /// <summary>Base of the service's data contracts: the unknown members kept for the round trip and change notification.</summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="Persiste", Namespace="http://www.exames-portal.example/")]
    [System.SerializableAttribute()]
    public class Persiste : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
