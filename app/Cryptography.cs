using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Cryptographys
{
    /// <summary>Encrypts and decrypts short texts (the mail password) with AES; the key is derived from the given key text.</summary>
    public static class Cryptography
    {
        static Aes Cipher(string key)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key ?? ""));
            }
            return aes;
        }

        public static string Encrypt(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            using (Aes aes = Cipher(key))
            using (MemoryStream output = new MemoryStream())
            {
                aes.GenerateIV();
                output.Write(aes.IV, 0, aes.IV.Length);
                using (CryptoStream crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(text);
                    crypto.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }

        /// <summary>The text back; throws when the text was not encrypted with this key.</summary>
        public static string Decrypt(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            byte[] data = Convert.FromBase64String(text);
            using (Aes aes = Cipher(key))
            {
                byte[] iv = new byte[16];
                Array.Copy(data, iv, 16);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 16, data.Length - 16));
                }
            }
        }
    }
}

/// <summary>Decrypts the licence file and the scheduled-report query values: the same cipher as Cryptographys.Cryptography.</summary>
public static class Encryption
{
    public static string Decrypt(string text, string key)
    {
        return Cryptographys.Cryptography.Decrypt(text, key);
    }
}
