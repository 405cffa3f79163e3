/*
 * Declares a Telerik OpenAccess unit of work with one queryable set per entity, using the same set
 * names that the BLL classes query on CnUsuarios.
 */
using System.Linq;
using Telerik.OpenAccess;

namespace SyveRo
{
    public interface ICnUsuariosUnitOfWork : IUnitOfWork
    {
        System.Linq.IQueryable<SyveRo.Clinica> Clinicas { get; }
        System.Linq.IQueryable<SyveRo.ClinicasUsuario> ClinicasUsuarios { get; }
        System.Linq.IQueryable<SyveRo.Remessas> Remessas { get; }
        System.Linq.IQueryable<SyveRo.UsuariosWeb> UsuariosWebs { get; }
        System.Linq.IQueryable<SyveRo.ATENDIMENTO> ATENDIMENTOs { get; }
    }
}
