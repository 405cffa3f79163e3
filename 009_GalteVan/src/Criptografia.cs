using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace GalteVan
{
    /// <summary>
    /// AES text encryption used by the licence exchange, QR links and stored passwords: base64 of the IV length, the IV
    /// and the cipher text, with the key drawn from a shared secret. The TORTEZA and CDT names are one implementation.
    /// </summary>
    public static class Criptografia
    {
        private static readonly byte[] sal = Encoding.ASCII.GetBytes("GalteVan.Criptografia");
        private const string segredoPadrao = "TORTEZA";

        public static string EncryptStringAES(string texto, string segredo)
        {
            if (string.IsNullOrEmpty(texto)) throw new ArgumentNullException("texto");
            if (string.IsNullOrEmpty(segredo)) throw new ArgumentNullException("segredo");
            using (var chave = new Rfc2898DeriveBytes(segredo, sal))
            using (var aes = Aes.Create())
            {
                aes.Key = chave.GetBytes(aes.KeySize / 8);
                using (var ms = new MemoryStream())
                {
                    ms.Write(BitConverter.GetBytes(aes.IV.Length), 0, sizeof(int));
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    using (var sw = new StreamWriter(cs))
                        sw.Write(texto);
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        public static string DecryptStringAES(string cifrado, string segredo)
        {
            if (string.IsNullOrEmpty(cifrado)) throw new ArgumentNullException("cifrado");
            if (string.IsNullOrEmpty(segredo)) throw new ArgumentNullException("segredo");
            using (var chave = new Rfc2898DeriveBytes(segredo, sal))
            using (var ms = new MemoryStream(Convert.FromBase64String(cifrado.Trim())))
            using (var aes = Aes.Create())
            {
                aes.Key = chave.GetBytes(aes.KeySize / 8);
                byte[] tam = new byte[sizeof(int)];
                if (ms.Read(tam, 0, tam.Length) != tam.Length) throw new CryptographicException("Texto cifrado inválido");
                byte[] iv = new byte[BitConverter.ToInt32(tam, 0)];
                if (iv.Length != aes.BlockSize / 8 || ms.Read(iv, 0, iv.Length) != iv.Length) throw new CryptographicException("Texto cifrado inválido");
                aes.IV = iv;
                using (var cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (var sr = new StreamReader(cs))
                    return sr.ReadToEnd();
            }
        }

        public static string EncryptTORTEZA(string texto) { return EncryptStringAES(texto, segredoPadrao); }
        public static string DecryptTORTEZA(string cifrado) { return DecryptStringAES(cifrado, segredoPadrao); }
        public static string DecryptCDT(string cifrado) { return DecryptTORTEZA(cifrado); }
    }
}
