using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalteVan.quabetro
{
    /// <summary>One undo step of DesfazerZALLELOR: the kind of task and its points.</summary>
    [Serializable]
    public class Desfazer
    {
        public string Tipo { get; set; }
        public List<Point> Lista { get; set; } = new List<Point>();
        public bool Realizado { get; set; }
        public int Grupo { get; set; }
    }
}
