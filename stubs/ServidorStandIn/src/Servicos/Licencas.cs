// Stands for the licence server (gd.licencas.example: validar.aspx for associar / BaixaChave / usage
// pings, see GalteVan's Licenca and Funcoes.getURLValidar). It always refuses: every answer is the
// validation page with an empty lblSaida, so no key, validity or client data ever reaches the program.
namespace ServidorStandIn.Servicos
{
    public class Licencas : IServico
    {
        public bool Atende(string host) => host == "gd.licencas.example";

        public void Responder(Pedido pedido, Resposta resposta, string pasta)
            => resposta.Enviar("<html><body><form><span id=\"lblSaida\"></span></form></body></html>", "text/html; charset=utf-8");
    }
}
