using System;
using GalteVan.ZALLELOR;

namespace GalteVan.quabetro
{
    /// <summary>Exam complement (*.cmp): code and description.</summary>
    [Serializable]
    public class Complemento : Persiste
    {
        public int ID { get; set; }
        public string COMPLEMENTO { get; set; }
        public string DESCRICAO { get; set; }
        public override string ToString() { return DESCRICAO; }
    }
}
