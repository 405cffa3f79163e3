namespace SyveRo
{
    using System;

    /// <summary>
    /// A shipment of exams sent by a professional to a clinic (table remessas).
    /// </summary>
    public partial class Remessas
    {
        public Remessas()
        {
        }

        public virtual int Id { get; set; }

        public virtual string Idprofissional { get; set; }

        public virtual DateTime? Data { get; set; }

        public virtual int? IdClinica { get; set; }

        public virtual Clinica Clinica { get; set; }
    }
}
