namespace SyveRo
{
    /// <summary>
    /// A clinic's visit as the web side keeps it (table atendimento); only its link to the clinic is used.
    /// </summary>
    public partial class ATENDIMENTO
    {
        public ATENDIMENTO()
        {
        }

        public virtual int ID { get; set; }

        public virtual int? IDCLINICA { get; set; }

        public virtual Clinica Clinica { get; set; }
    }
}
