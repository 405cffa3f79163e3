using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LaudosData;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace CydaRia.Tests
{
    /// <summary>Signing the report's PDF with a certificate file (Arquivo > Assinar PDF).</summary>
    [Collection("ConfigCDT")]
    public class AssinaturaTests
    {
        /// <summary>A self-signed certificate with its key in a .pfx, protected by the password the program uses.</summary>
        static X509Certificate Certificado(string pfx)
        {
            var gerador = new Org.BouncyCastle.Crypto.Generators.RsaKeyPairGenerator();
            gerador.Init(new Org.BouncyCastle.Crypto.KeyGenerationParameters(new SecureRandom(), 2048));
            var chaves = gerador.GenerateKeyPair();
            var cg = new X509V3CertificateGenerator();
            var nome = new X509Name("CN=Dra. Ana Lima");
            cg.SetSerialNumber(BigInteger.One); cg.SetIssuerDN(nome); cg.SetSubjectDN(nome); cg.SetPublicKey(chaves.Public);
            cg.SetNotBefore(DateTime.Today.AddDays(-1)); cg.SetNotAfter(DateTime.Today.AddYears(1));
            X509Certificate cert = cg.Generate(new Asn1SignatureFactory("SHA256WithRSA", chaves.Private));
            var store = new Pkcs12StoreBuilder().Build();
            store.SetKeyEntry("ana", new AsymmetricKeyEntry(chaves.Private), new[] { new X509CertificateEntry(cert) });
            using (var f = File.Create(pfx)) store.Save(f, "<PDF_CERT_PASSWORD>".ToCharArray(), new SecureRandom());
            return cert;
        }

        [Fact]
        public void AssinaOPdfDoLaudoComOCertificado()
        {
            string raiz = Remoto.Novo();
            string pfx = Path.Combine(raiz, "ana.pfx");
            X509Certificate cert = Certificado(pfx);
            using (var f = FilmeTests.Exame(raiz))
            {
                string pdf = ConfigCDT.ativo.CaminhoImagens + "/001/001234" + Ambiente.Campo<string>(f, "tipoOdontograma") + ".pdf";
                var doc = new Word.ApplicationClass().Documents;
                object modelo = "", falta = null;
                Word.Document d = doc.Add(ref modelo, ref falta, ref falta, ref falta);
                d.Content.InsertAfter("Laudo de Ana Lima");
                d.SaveAs(pdf, Word.WdSaveFormat.wdFormatPDF);

                // The certificate is picked in the file dialog, which is answered as soon as it shows.
                var t = Ambiente.RespondeArquivo(pfx);
                t.Start();
                string pastaAtual = Environment.CurrentDirectory;   // Mono's file dialog moves it (the test's .config is found from it)
                Ambiente.Clica(f, "assinarPDFToolStripMenuItem_Click");
                Environment.CurrentDirectory = pastaAtual;
                t.Dispose();

                byte[] assinado = File.ReadAllBytes(pdf.Replace(".pdf", "assinado.pdf"));
                string texto = Encoding.GetEncoding("iso-8859-1").GetString(assinado);
                Match faixa = Regex.Match(texto, @"/ByteRange\s*\[\s*(\d+)\s+(\d+)\s+(\d+)\s+(\d+)\s*\]");
                int[] n = Enumerable.Range(1, 4).Select(i => int.Parse(faixa.Groups[i].Value)).ToArray();
                byte[] cobertos = assinado.Skip(n[0]).Take(n[1]).Concat(assinado.Skip(n[2]).Take(n[3])).ToArray();
                string hex = texto.Substring(n[0] + n[1] + 1, n[2] - n[0] - n[1] - 2);   // the signature, padded with zeros
                byte[] assinatura = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
                var cms = new CmsSignedData(new CmsProcessableByteArray(cobertos),
                    Org.BouncyCastle.Asn1.Cms.ContentInfo.GetInstance(new Org.BouncyCastle.Asn1.Asn1InputStream(assinatura).ReadObject()));
                Assert.True(cms.GetSignerInfos().GetSigners().Cast<SignerInformation>().Single().Verify(cert));
            }
        }
    }
}
