/*
 * Declares an empty class in the business transfer-object namespace, with no members or behavior.
 */
namespace PacientesData.business.to
{
    public class PacienteQUABETRO
    {
    }
}
