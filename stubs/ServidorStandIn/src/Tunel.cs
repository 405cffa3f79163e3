// HTTPS through the stand-in: a proxy client asks "CONNECT host:443"; the stand-in answers, then speaks TLS itself
// with a certificate for that host signed by its own authority (made once, kept as <pasta>/standin-ca.pfx and
// published as <pasta>/standin-ca.crt: trust that file where https requests must pass, e.g. Mono's
// "cert-sync --user standin-ca.crt"), and serves the request inside like any other.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using BcCert = Org.BouncyCastle.X509.X509Certificate;

namespace ServidorStandIn
{
    static class Tunel
    {
        static readonly ConcurrentDictionary<string, X509Certificate2> certificados = new ConcurrentDictionary<string, X509Certificate2>();
        static readonly object trava = new object();
        static AsymmetricCipherKeyPair chaveCA;
        static BcCert ca;

        /// <summary>Answers the CONNECT and replaces rede by the TLS stream of the tunnel.</summary>
        public static void Abrir(ref Stream rede, Pedido pedido, string pasta)
        {
            byte[] ok = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
            rede.Write(ok, 0, ok.Length);
            var tls = new SslStream(rede, false);
            tls.AuthenticateAsServer(certificados.GetOrAdd(pedido.Host, h => Certificado(h, pasta)), false, System.Security.Authentication.SslProtocols.Tls12, false);
            rede = tls;
        }

        /// <summary>The stand-in's authority: read from standin-ca.pfx, or made once and published as standin-ca.crt (PEM).</summary>
        public static void Autoridade(string pasta)
        {
            var random = new SecureRandom();
            lock (trava)
                if (ca == null)
                {
                    string arq = Path.Combine(pasta, "standin-ca.pfx");
                    if (File.Exists(arq))
                    {
                        var guardado = new Pkcs12StoreBuilder().Build();
                        using (var f = File.OpenRead(arq)) guardado.Load(f, new char[0]);
                        string alias = guardado.Aliases.Cast<string>().First(guardado.IsKeyEntry);
                        ca = guardado.GetCertificate(alias).Certificate;
                        chaveCA = new AsymmetricCipherKeyPair(ca.GetPublicKey(), guardado.GetKey(alias).Key);
                    }
                    else
                    {
                        chaveCA = Chaves(random);
                        ca = Emitir("CN=ServidorStandIn CA", null, chaveCA.Public, chaveCA.Private, true, random);
                        var novo = new Pkcs12StoreBuilder().Build();
                        novo.SetKeyEntry("ca", new AsymmetricKeyEntry(chaveCA.Private), new[] { new X509CertificateEntry(ca) });
                        using (var f = File.Create(arq)) novo.Save(f, new char[0], random);
                        File.WriteAllText(Path.Combine(pasta, "standin-ca.crt"), "-----BEGIN CERTIFICATE-----\n"
                            + Convert.ToBase64String(ca.GetEncoded(), Base64FormattingOptions.InsertLineBreaks) + "\n-----END CERTIFICATE-----\n");
                    }
                }
        }

        static X509Certificate2 Certificado(string host, string pasta)
        {
            var random = new SecureRandom();
            Autoridade(pasta);
            AsymmetricCipherKeyPair chaves = Chaves(random);
            BcCert cert = Emitir("CN=" + host, host, chaves.Public, chaveCA.Private, false, random);
            var store = new Pkcs12StoreBuilder().Build();
            store.SetKeyEntry("host", new AsymmetricKeyEntry(chaves.Private), new[] { new X509CertificateEntry(cert), new X509CertificateEntry(ca) });
            var ms = new MemoryStream();
            store.Save(ms, "x".ToCharArray(), random);
            return new X509Certificate2(ms.ToArray(), "x", X509KeyStorageFlags.Exportable);
        }

        static AsymmetricCipherKeyPair Chaves(SecureRandom random)
        {
            var g = new RsaKeyPairGenerator();
            g.Init(new KeyGenerationParameters(random, 2048));
            return g.GenerateKeyPair();
        }

        static BcCert Emitir(string nome, string host, AsymmetricKeyParameter publica, AsymmetricKeyParameter chaveEmissor, bool autoridade, SecureRandom random)
        {
            var g = new Org.BouncyCastle.X509.X509V3CertificateGenerator();
            g.SetSerialNumber(BigInteger.ProbablePrime(64, random));
            g.SetIssuerDN(new X509Name(autoridade ? nome : ca.SubjectDN.ToString()));
            g.SetSubjectDN(new X509Name(nome));
            g.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            g.SetNotAfter(DateTime.UtcNow.AddYears(5));
            g.SetPublicKey(publica);
            g.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(autoridade));
            if (host != null)
                g.AddExtension(X509Extensions.SubjectAlternativeName, false, new GeneralNames(new GeneralName(GeneralName.DnsName, host)));
            return g.Generate(new Asn1SignatureFactory("SHA256WithRSA", chaveEmissor, random));
        }
    }
}
