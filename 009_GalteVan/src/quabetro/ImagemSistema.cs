using System;
using GalteVan.ZALLELOR;

namespace GalteVan.quabetro
{
    /// <summary>Image kept by the system (*.ims).</summary>
    [Serializable]
    public class ImagemSistema : Persiste
    {
        public int Id { get; set; }
    }
}
