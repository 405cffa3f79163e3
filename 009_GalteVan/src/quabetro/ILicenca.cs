/*
 * Contract for a licence record. It holds customer and company contact data, the validity date,
 * the machine serial, the encrypted activation key and a logo. It also declares the key operations
 * that Licenca implements: fetching the record, associating a key, generating it and validating it
 * against an application.
 */
using System; 
namespace GalteVan.quabetro {
    public interface ILicenca {
    	#region Propriedades
    	string AppID { get; set; }
    	string Bairro { get; set; }
    	string Cep { get; set; }
    	string Cgc { get; set; }
    	string ChaveAtivacao { get; set; }
    	string Cidade { get; set; }
    	string Estado { get; set; }
    	string Contato { get; set; }
    	DateTime DataValidade { get; set; }
    	string Email { get; set; }
    	string Endereco { get; set; }
    	string Fax { get; set; }
    	int Id { get; set; }
    	string Inscricao { get; set; }
    	System.Drawing.Bitmap Logotipo { get; set; }
    	string NomeFantasia { get; set; }
    	string NumeroSerieCientificos { get; set; }
    	string Pais { get; set; }
    	string RazaoSocial { get; set; }
    	string SerialMaquina { get; set; }
    	string Site { get; set; }
    	string Telefone { get; set; }
    	#endregion

    	#region Metodos
    	void AssociarChave(string chave);
    	void baixaChave();
    	void gerarChave();
    	bool validar(string aplicacao);
    	#endregion
    }
}
