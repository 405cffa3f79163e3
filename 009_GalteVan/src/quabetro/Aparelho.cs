using System;
using System.Collections.Generic;
using GalteVan.ZALLELOR;

namespace GalteVan.quabetro
{
    /// <summary>X-ray device (*.apr) with the image settings of each complement it takes.</summary>
    [Serializable]
    public class Aparelho : Persiste
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Mensagem { get; set; }
        public List<AparelhoImagens> Imagens { get; set; } = new List<AparelhoImagens>();
        public override string ToString() { return Nome; }
    }

    /// <summary>Magnification and resolution of a device's images for one complement.</summary>
    [Serializable]
    public class AparelhoImagens
    {
        public string Complemento { get; set; }
        public double Magnificacao { get; set; }
        public double Resolucao { get; set; }
    }
}
