// Stands for the Central Diagnóstico servers that CydaRia reaches (SOAP 1.1, namespace http://tempuri.org/):
//   centraldiagnostico.example /wsClientesZALLELOR.asmx: validaLoginZenneNor and ListaClinicas through SyveRo
//       (web users, clinics and the clinics of a user, database cnUsuarios of ServidorStandIn.exe.config);
//       ListaAtendLaudoPorIdProfPeriodo, AtendLaudoDisponivel, AtualizaStatusAtendLaudo and
//       AtualizaAtendLaudoProfRealizado on <pasta>/centraldiagnostico/atendlaudos.xml (a root holding
//       <Atendimentolaudo> elements with Id, Clinica, Idprofissionalrealizado, Status and ATENDIMENTO1,
//       which is the service's ATENDIMENTO with its elements in the contract's order);
//   centraldiagnostico.example /wsRemessas.asmx: ListaImagensPaciente, the files sent for a visit;
//   www.imagens-remotas.example /CDT/<clinic>/<seq3>/<file>: those files, kept in <pasta>/centraldiagnostico/CDT.
// Every call needs the SegurancaClientes header (Usuario and Senha), as the real service asks.
using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Xml.Linq;
using SyveRo.BLL;

namespace ServidorStandIn.Servicos
{
    public class CentralDiagnostico : IServico
    {
        static readonly XNamespace tns = "http://tempuri.org/";
        static readonly object trava = new object();

        public bool Atende(string host) => host == "centraldiagnostico.example" || host == "www.imagens-remotas.example";

        public void Responder(Pedido pedido, Resposta resposta, string pasta)
        {
            string raiz = Path.Combine(pasta, "centraldiagnostico");
            if (pedido.Host == "www.imagens-remotas.example")
            {
                if (!pedido.Caminho.StartsWith("/CDT/", StringComparison.OrdinalIgnoreCase)) { resposta.Erro(404, "não existe"); return; }
                resposta.Arquivo(raiz, "CDT/" + pedido.Caminho.Substring(5));
                return;
            }
            if (pedido.Metodo != "POST") { resposta.Erro(405, "só POST (SOAP)"); return; }
            XDocument doc = XDocument.Parse(pedido.Texto);
            XElement corpo = doc.Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
            string Campo(string nome) => corpo.Elements().FirstOrDefault(e => e.Name.LocalName == nome)?.Value ?? "";
            XElement seguranca = doc.Descendants().FirstOrDefault(e => e.Name.LocalName == "SegurancaClientes");
            if (seguranca == null || seguranca.Elements().Count(e => e.Value != "") < 2)
            { resposta.Enviar(Falha("acesso negado"), "text/xml; charset=utf-8"); resposta.Status = 500; return; }

            string op = corpo.Name.LocalName;
            object resultado;
            lock (trava)
            {
                switch (op)
                {
                    case "validaLoginZenneNor":
                        var usr = new UsuariosWebBLL().getItem(Campo("login"), Campo("senha"));
                        resultado = usr == null ? null : new XElement(tns + "Id", usr.Id);
                        break;
                    case "ListaClinicas":
                        var clinicas = new ClinicasBLL();
                        resultado = new ClinicasUsuariosBLL().ListaPorUsuario(int.Parse(Campo("idLicenca")))
                            .Select(cu => clinicas.getItem(cu.IdClinica)).Where(c => c != null)
                            .Select(c => new XElement(tns + "Cliente", new XElement(tns + "Id", c.Id),
                                new XElement(tns + "Nome_fantasia", c.NomeFantasia), new XElement(tns + "Razao_social", c.RazaoSocial))).ToList();
                        break;
                    case "ListaImagensPaciente":
                        string seq = Path.GetFileName(Campo("seqAtend"));
                        string dir = seq.Length < 3 ? "" : Path.Combine(raiz, "CDT", Path.GetFileName(Campo("idClinica")), seq.Substring(0, 3));
                        resultado = !Directory.Exists(dir) ? new object[0] : Directory.GetFiles(dir, seq + "*").Select(Path.GetFileName).OrderBy(n => n)
                            .Select(n => new XElement(tns + "string", n)).ToArray();
                        break;
                    default:
                        resultado = Laudos(op, Campo, Path.Combine(raiz, "atendlaudos.xml"));
                        break;
                }
            }
            if (resultado is string erro && erro.StartsWith("?")) { resposta.Enviar(Falha(erro.Substring(1)), "text/xml; charset=utf-8"); resposta.Status = 500; return; }
            var env = new XElement(XNamespace.Get("http://schemas.xmlsoap.org/soap/envelope/") + "Envelope",
                new XElement(XNamespace.Get("http://schemas.xmlsoap.org/soap/envelope/") + "Body",
                    new XElement(tns + (op + "Response"), resultado == null ? null : new XElement(tns + (op + "Result"), resultado))));
            resposta.Enviar("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + env, "text/xml; charset=utf-8");
        }

        /// <summary>The report (Atendimentolaudo) operations; a result starting with '?' is a fault.</summary>
        static object Laudos(string op, Func<string, string> campo, string arquivo)
        {
            XDocument dados = File.Exists(arquivo) ? XDocument.Load(arquivo) : new XDocument(new XElement("Atendimentos"));
            var todos = dados.Root.Elements("Atendimentolaudo");
            XElement Laudo() => todos.FirstOrDefault(a => (string)a.Element("Id") == campo("id"));
            switch (op)
            {
                case "ListaAtendLaudoPorIdProfPeriodo":
                    DateTime ini = DateTime.Parse(campo("dataInicio")).Date, fim = DateTime.Parse(campo("dataFim")).Date.AddDays(1);
                    string status = campo("status");
                    return todos.Where(a => (string)a.Element("Clinica") == campo("idClinica") && (string)a.Element("Status") == status
                            && (status == "Pendente" || (string)a.Element("Idprofissionalrealizado") == campo("idProfissional")))
                        .Where(a => { var d = (DateTime?)a.Element("ATENDIMENTO1")?.Element("DATAATEND"); return d >= ini && d < fim; })
                        .Select(a => NoContrato(a)).ToList();
                case "AtendLaudoDisponivel":
                    XElement l = Laudo();
                    return l == null ? "?atendimento não encontrado" : ((string)l.Element("Status") == "Laudando" ? "false" : "true");
                case "AtualizaStatusAtendLaudo":
                case "AtualizaAtendLaudoProfRealizado":
                    XElement at = Laudo();
                    if (at == null) return "Atendimento não encontrado";
                    if (op == "AtualizaStatusAtendLaudo") at.SetElementValue("Status", campo("status"));
                    at.SetElementValue("Idprofissionalrealizado", campo("idProfissional"));
                    Directory.CreateDirectory(Path.GetDirectoryName(arquivo));
                    dados.Save(arquivo);
                    return "Ok!";
                default:
                    return "?operação não atendida pelo stand-in: " + op;
            }
        }

        /// <summary>A stored element with every name put in the service's namespace.</summary>
        static XElement NoContrato(XElement e) =>
            new XElement(tns + e.Name.LocalName, e.HasElements ? e.Elements().Select(NoContrato) : (object)e.Value);

        static string Falha(string texto) =>
            "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault>" +
            "<faultcode>soap:Server</faultcode><faultstring>" + SecurityElement.Escape(texto) + "</faultstring></soap:Fault></soap:Body></soap:Envelope>";
    }
}
