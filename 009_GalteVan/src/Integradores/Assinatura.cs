extern alias PdfCore;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.X509;
using PdfCore::PdfSharp.Pdf.IO;
using PdfCore::PdfSharp.Pdf.Signatures;

namespace GalteVan.Integradores
{
    /// <summary>
    /// Digital signature of a finished report: PDFsharp adds the signature field and computes the byte ranges;
    /// the PKCS#7 (CMS, detached, SHA-256) signature of those bytes is made with the certificate's private key
    /// by BouncyCastle, which reads the .pfx/.p12 file (PDFsharp's own signer needs Windows' crypt32).
    /// </summary>
    public static class Assinatura
    {
        public static void assinarPDF(string arquivoPdf, string arquivoCertificado, string senha, string arquivoAssinado)
        {
            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            using (FileStream f = File.OpenRead(arquivoCertificado))
                store.Load(f, (senha ?? "").ToCharArray());
            string alias = store.Aliases.Cast<string>().First(store.IsKeyEntry);
            var assinante = new Assinante(store, alias);

            var doc = PdfReader.Open(arquivoPdf, PdfDocumentOpenMode.Modify);
            DigitalSignatureHandler.ForDocument(doc, assinante, new DigitalSignatureOptions
            {
                ContactInfo = assinante.CertificateName,
                Reason = "Laudo assinado",
                Location = "",
                AppName = "CydaRia",
            });
            doc.Save(arquivoAssinado);
        }

        class Assinante : IDigitalSigner
        {
            readonly Pkcs12Store store;
            readonly string alias;
            readonly X509Certificate certificado;

            public Assinante(Pkcs12Store store, string alias)
            {
                this.store = store;
                this.alias = alias;
                certificado = store.GetCertificate(alias).Certificate;
            }

            public string CertificateName => certificado.SubjectDN.ToString();

            public Task<int> GetSignatureSizeAsync()
            {
                using (var vazio = new MemoryStream(new byte[1]))
                    return Task.FromResult(Assinar(vazio).Length + 1024);
            }

            public Task<byte[]> GetSignatureAsync(Stream stream) => Task.FromResult(Assinar(stream));

            byte[] Assinar(Stream dados)
            {
                var ms = new MemoryStream();
                // read from its start by hand: PDFsharp's ranged stream (the bytes around the signature) throws on CanSeek
                dados.Position = 0;
                byte[] buf = new byte[81920];
                for (int n; (n = dados.Read(buf, 0, buf.Length)) > 0; ) ms.Write(buf, 0, n);
                var gerador = new CmsSignedDataGenerator();
                gerador.AddSigner(store.GetKey(alias).Key, certificado, CmsSignedGenerator.DigestSha256);
                gerador.AddCertificates(Org.BouncyCastle.Utilities.Collections.CollectionUtilities.CreateStore(
                    store.GetCertificateChain(alias).Select(c => c.Certificate).ToList()));
                return gerador.Generate(new CmsProcessableByteArray(ms.ToArray()), false).GetEncoded();
            }
        }
    }
}
