using System;
using GalteVan.ZALLELOR;

namespace GalteVan.quabetro
{
    /// <summary>Group of report layouts (*.gpo).</summary>
    [Serializable]
    public class Grupo : Persiste
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public override string ToString() { return Nome; }
    }
}
