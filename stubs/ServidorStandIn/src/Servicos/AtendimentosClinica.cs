// Stands for the visit lists of a clinic's own server (*.clinica.example, the Serverodonto REST API that
// PacientesData's AtendimentoZALLELOR.ListaRemotaSO reads), with its data in <pasta>/clinicas/<host>/:
//   POST /api/mobile/AgendamentoAtendimento/ListaPeriodoPost/<hash>/<pagina> {Nome, Processo, Situacao, Inicio, Fim}
//   GET  /api/mobile/AgendamentoAtendimento/ListaGeralCompacto/<hash>/<pagina>/<paciente>
// Both answer the page (50 a page, from 0) of the visits in atendimentos.json (a JSON array of
// {Id, SeqAtend, Paciente, Status, DataAtend, ..., ControleProcessos[{Processo, Situacao, ...}]}) that match,
// ordered by DataAtend, each with Regs = how many matched; 401 when the hash is not a session of
// sessoes.txt (written by PostLoginHash). Every other request of these hosts goes to ServidorClinica.
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace ServidorStandIn.Servicos
{
    public class AtendimentosClinica : IServico
    {
        const int PorPagina = 50;

        public bool Atende(string host) => host.EndsWith(".clinica.example", StringComparison.Ordinal);

        public void Responder(Pedido pedido, Resposta resposta, string pasta)
        {
            Match m = Regex.Match(pedido.Caminho, @"^/api/mobile/AgendamentoAtendimento/(ListaPeriodoPost|ListaGeralCompacto)/([^/]+)/(\d+)(?:/(.*))?$", RegexOptions.IgnoreCase);
            if (!m.Success) { new ServidorClinica().Responder(pedido, resposta, pasta); return; }
            string dados = Path.Combine(pasta, "clinicas", pedido.Host);
            string sessoes = Path.Combine(dados, "sessoes.txt");
            if (!File.Exists(sessoes) || !File.ReadAllLines(sessoes).Any(l => l.StartsWith(m.Groups[2].Value + ";", StringComparison.Ordinal)))
            { resposta.Erro(401, "sessão inválida"); return; }

            string nome = m.Groups[4].Value, processo = "", situacao = "";
            DateTime inicio = DateTime.MinValue, fim = DateTime.MaxValue;
            if (m.Groups[1].Value.Equals("ListaPeriodoPost", StringComparison.OrdinalIgnoreCase))
            {
                XElement filtro = Ler(pedido.Corpo);
                nome = (string)filtro.Element("Nome") ?? "";
                processo = (string)filtro.Element("Processo") ?? "";
                situacao = (string)filtro.Element("Situacao") ?? "";
                inicio = DateTime.Parse((string)filtro.Element("Inicio")).Date;
                fim = DateTime.Parse((string)filtro.Element("Fim")).Date.AddDays(1);
            }

            string arq = Path.Combine(dados, "atendimentos.json");
            var todos = File.Exists(arq) ? Ler(File.ReadAllBytes(arq)).Elements() : Enumerable.Empty<XElement>();
            var achados = todos.Where(a =>
            {
                string data = (string)a.Element("DataAtend");
                DateTime d = string.IsNullOrEmpty(data) ? DateTime.MinValue : DateTime.Parse(data);
                return d >= inicio && d < fim
                    && ((string)a.Element("Paciente") ?? "").IndexOf(nome, StringComparison.OrdinalIgnoreCase) >= 0
                    && (processo == "" || (a.Element("ControleProcessos")?.Elements() ?? Enumerable.Empty<XElement>()).Any(c =>
                        ((string)c.Element("Processo") == processo || (string)c.Element("IdProcesso") == processo)
                        && (situacao == "" || (string)c.Element("Situacao") == situacao)));
            }).OrderBy(a => (string)a.Element("DataAtend")).ToList();

            var pagina = new XElement("root", new XAttribute("type", "array"));
            foreach (XElement a in achados.Skip(int.Parse(m.Groups[3].Value) * PorPagina).Take(PorPagina))
            {
                var c = new XElement(a);
                c.Elements("Regs").Remove();
                c.Add(new XElement("Regs", new XAttribute("type", "number"), achados.Count));
                pagina.Add(c);
            }
            var saida = new MemoryStream();
            using (XmlDictionaryWriter w = JsonReaderWriterFactory.CreateJsonWriter(saida, Encoding.UTF8, false))
                pagina.WriteTo(w);
            resposta.Enviar(Encoding.UTF8.GetString(saida.ToArray()), "application/json; charset=utf-8");
        }

        /// <summary>JSON read as the XML of JsonReaderWriterFactory (objects' fields as elements).</summary>
        private static XElement Ler(byte[] json)
        {
            using (XmlDictionaryReader r = JsonReaderWriterFactory.CreateJsonReader(json, XmlDictionaryReaderQuotas.Max))
                return XElement.Load(r);
        }
    }
}
