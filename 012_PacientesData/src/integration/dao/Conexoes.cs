/*
 * Enumerates four connection choices, named memoria, arquivo, firebird and postgre, for selecting
 * storage.
 */
namespace PacientesData.integration.dao
{
    public enum Conexoes
    {
        /// <summary>
        /// Being first with no explicit value, memoria is 0, the value an unassigned Conexoes field
        /// holds.
        /// </summary>
        memoria,
        arquivo,
        firebird,
        postgre
    }
}
