/*
 * Plain settable properties describing one item; nothing here validates or relates them to each
 * other.
 */
using System;

namespace GalteVan.Remoto {
    public class DTOImagemPaciente {
        public string Icone { get; set; }
        public string Nome { get; set; }
        public string Link { get; set; }
        public string Complemento { get; set; }
        /// <summary>
        /// Int64 holds sizes beyond the Int32 limit.
        /// </summary>
        public Int64 Tamanho { get; set; }
        public DateTime DataAlteracao { get; set; }
        public bool Existe { get; set; }
    }
}
