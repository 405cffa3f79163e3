namespace SyveRo
{
    using System.Collections.Generic;

    /// <summary>
    /// Link between a web user and a clinic the user may reach (table clinicas_usuarios).
    /// </summary>
    public partial class ClinicasUsuario
    {
        public ClinicasUsuario()
        {
        }

        public virtual int Id { get; set; }

        public virtual int IdUsuarioWeb { get; set; }

        public virtual int IdClinica { get; set; }

        public virtual Clinica Clinica { get; set; }

        public virtual UsuariosWeb UsuariosWeb { get; set; }
    }
}
