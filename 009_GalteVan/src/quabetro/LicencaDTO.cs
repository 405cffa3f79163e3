/*
 * Holds two public string fields that stay null until assigned.
 */
namespace GalteVan.quabetro {
    public class LicencaDTO {
       public  string licenca;
       public  string mensagem;
    }
}
