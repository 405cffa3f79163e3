using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace CydaRia.br.com
{
    /// <summary>
    /// Calls one operation of the Central Diagnóstico SOAP services (ASP.NET web services,
    /// namespace http://tempuri.org/): the credential travels in the SegurancaClientes header,
    /// the parameters in the body, and the element &lt;Op&gt;Result of the answer is returned.
    /// The address is the endpoint of that name in the program's .config.
    /// </summary>
    internal static class SoapCliente
    {
        const string ns = "http://tempuri.org/";

        internal static string Endereco(string nomeEndpoint)
        {
            // Read from the .config file itself (system.serviceModel/client/endpoint).
            XElement ep = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Descendants("endpoint")
                .FirstOrDefault(e => (string)e.Attribute("name") == nomeEndpoint);
            if (ep == null)
                throw new InvalidOperationException("Endpoint não configurado: " + nomeEndpoint);
            return (string)ep.Attribute("address");
        }

        internal static T Chamar<T>(string nomeEndpoint, string operacao, object seguranca, params object[] nomesEValores)
        {
            StringBuilder corpo = new StringBuilder();
            for (int i = 0; i < nomesEValores.Length; i += 2)
                corpo.AppendFormat("<{0}>{1}</{0}>", nomesEValores[i], Valor(nomesEValores[i + 1]));
            string envelope = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">"
                + "<soap:Header>" + Cabecalho(seguranca) + "</soap:Header>"
                + "<soap:Body><" + operacao + " xmlns=\"" + ns + "\">" + corpo + "</" + operacao + "></soap:Body></soap:Envelope>";

            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Endereco(nomeEndpoint));
            req.Method = "POST";
            req.ContentType = "text/xml; charset=utf-8";
            req.Headers.Add("SOAPAction", "\"" + ns + operacao + "\"");
            byte[] dados = Encoding.UTF8.GetBytes(envelope);
            using (Stream s = req.GetRequestStream())
                s.Write(dados, 0, dados.Length);
            XDocument resposta;
            using (WebResponse r = req.GetResponse())
            using (Stream s = r.GetResponseStream())
                resposta = XDocument.Load(s);

            XElement resultado = resposta.Descendants().FirstOrDefault(e => e.Name.LocalName == operacao + "Result");
            if (resultado == null || resultado.Attributes().Any(a => a.Name.LocalName == "nil" && a.Value == "true"))
                return default(T);
            if (typeof(T) == typeof(string))
                return (T)(object)resultado.Value;
            XmlSerializer xs = new XmlSerializer(typeof(T), new XmlRootAttribute(operacao + "Result") { Namespace = ns });
            using (XmlReader xr = resultado.CreateReader())
                return (T)xs.Deserialize(xr);
        }

        static string Cabecalho(object seguranca)
        {
            if (seguranca == null) return "";
            XmlSerializer xs = new XmlSerializer(seguranca.GetType(), new XmlRootAttribute("SegurancaClientes") { Namespace = ns });
            StringBuilder sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
                xs.Serialize(w, seguranca);
            return sb.ToString();
        }

        static string Valor(object v)
        {
            if (v is DateTime) return XmlConvert.ToString((DateTime)v, XmlDateTimeSerializationMode.RoundtripKind);
            return System.Security.SecurityElement.Escape(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
