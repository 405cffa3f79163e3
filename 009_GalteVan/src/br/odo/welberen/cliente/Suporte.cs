namespace GalteVan.br.odo.welberen.cliente {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    // Base types of the wsClientes proxy classes (Licenca, Cliente, Image), as the service's WSDL describes them.

    [Serializable]
    [XmlInclude(typeof(Licenca))]
    [XmlInclude(typeof(Cliente))]
    [XmlType(Namespace = "http://tempuri.org/")]
    public abstract partial class Persiste : INotifyPropertyChanged {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [XmlInclude(typeof(Image))]
    [XmlType(Namespace = "http://tempuri.org/")]
    public abstract partial class MarshalByRefObject : INotifyPropertyChanged {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public sealed partial class ColorPalette : MarshalByRefObject {
    }
}
