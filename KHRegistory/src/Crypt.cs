using System;
using System.Security.Cryptography;
using System.Text;

namespace KHRegistory
{
    /// <summary>
    /// Encrypts text with a password: AES, with the key and IV derived from the password, giving
    /// base64 text that fits a registry string or a text column.
    /// </summary>
    public static class Crypt
    {
        private static readonly byte[] salt = Encoding.UTF8.GetBytes("KHRegistory.Crypt");

        public static string EncryptString(string sourceString, string password)
        {
            byte[] plain = Encoding.UTF8.GetBytes(sourceString);
            using (var aes = CreateAes(password))
            {
                return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        /// <summary>
        /// An empty text, as read from a missing registry value, gives an empty text.
        /// </summary>
        public static string DecryptString(string sourceString, string password)
        {
            if (string.IsNullOrEmpty(sourceString))
            {
                return string.Empty;
            }
            byte[] cipher = Convert.FromBase64String(sourceString);
            using (var aes = CreateAes(password))
            {
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        private static Aes CreateAes(string password)
        {
            using (var derived = new Rfc2898DeriveBytes(password, salt, 1000))
            {
                var aes = Aes.Create();
                aes.Key = derived.GetBytes(32);
                aes.IV = derived.GetBytes(16);
                return aes;
            }
        }
    }
}
