using System;

namespace LaudosData.quabetro
{
    /// <summary>
    /// Posição e zoom guardados de uma imagem (P1..P5 do odontograma, gravados em JSON nos .pod).
    /// </summary>
    [Serializable]
    public class PosicaoOdontograma
    {
        public string Nome { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public double Zoom { get; set; }
    }
}
