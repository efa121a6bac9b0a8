/*
 * Encrypts a string with DES into Base64 text and decrypts such text back to the string, both
 * methods building their cipher from the same static byte array.
 */
using System;
using System.Security.Cryptography;
using System.IO;

namespace Vortex.Common
{
    public static class Criptografia
    {
        /// <summary>
        /// Serves as both key and IV in both methods, so text decrypts only with the same array it
        /// was encrypted with.
        /// </summary>
        private static byte[] bytes = System.Text.ASCIIEncoding.ASCII.GetBytes("KEY_HERE");

        public static string Encrypt(string valor)
        {
            if (string.IsNullOrEmpty(valor))
                throw new ArgumentNullException("Valor não pode ser nulo");

            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();

            MemoryStream ms = new MemoryStream();

            CryptoStream cs = new CryptoStream(ms, DES.CreateEncryptor(bytes, bytes), CryptoStreamMode.Write);

            StreamWriter sw = new StreamWriter(cs);

            sw.Write(valor);

            // Pushes the writer's buffered characters into the cipher; FlushFinalBlock must come
            // after, or it would seal an incomplete stream.
            sw.Flush();

            // Pads and writes the last block: with the default PKCS7 padding, 5 input bytes become
            // 8 cipher bytes (12 Base64 chars), and 8 become 16.
            cs.FlushFinalBlock();

            sw.Flush();

            // GetBuffer can be longer than the data written, so only the first Length bytes are
            // encoded.
            return Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);
        }

        public static string Decrypt(string valor)
        {
            if (string.IsNullOrEmpty(valor))
                throw new ArgumentNullException("Valor não pode ser nulo");

            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();

            MemoryStream ms = new MemoryStream(Convert.FromBase64String(valor));

            CryptoStream cs = new CryptoStream(ms, DES.CreateDecryptor(bytes, bytes), CryptoStreamMode.Read);

            StreamReader sr = new StreamReader(cs);

            return sr.ReadToEnd();
        }
    }
}
