using System;
using System.Collections.Generic;

namespace GalteVan.quabetro
{
    /// <summary>DICOM elements of the exam (dicom.xml next to the patient's files), read for "=Element" tags.</summary>
    [Serializable]
    public class DicomInfo
    {
        public List<DicomElemento> Elements { get; set; } = new List<DicomElemento>();
    }

    [Serializable]
    public class DicomElemento
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }
}
