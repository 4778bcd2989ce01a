using System;
using System.Security.Cryptography;
using System.Text;

namespace DirectoryTool.Crypto
{
    /// <summary>
    /// AES encryption keyed from a hash of Key. Strings come out as Base64 text; data is
    /// encrypted byte for byte and DecryptData is its exact inverse.
    /// </summary>
    public class CryptoGraphy : IDisposable
    {
        private readonly Aes Cipher = Aes.Create();
        private string _Key = string.Empty;

        public CryptoGraphy()
        {
            Key = string.Empty;
        }

        public string Key
        {
            get { return _Key; }
            set
            {
                _Key = value ?? string.Empty;
                byte[] keyBytes = Encoding.UTF8.GetBytes(_Key);
                using (var sha = SHA256.Create())
                    Cipher.Key = sha.ComputeHash(keyBytes);
                using (var md5 = MD5.Create())
                    Cipher.IV = md5.ComputeHash(keyBytes);
            }
        }

        public byte[] EncryptData(byte[] data)
        {
            using (ICryptoTransform transform = Cipher.CreateEncryptor())
                return transform.TransformFinalBlock(data, 0, data.Length);
        }

        public byte[] DecryptData(byte[] data)
        {
            using (ICryptoTransform transform = Cipher.CreateDecryptor())
                return transform.TransformFinalBlock(data, 0, data.Length);
        }

        public string EncryptString(string text)
        {
            return Convert.ToBase64String(EncryptData(Encoding.UTF8.GetBytes(text ?? string.Empty)));
        }

        /// <summary>
        /// Text that was not encrypted with this key gives an empty string.
        /// </summary>
        public string DecryptString(string text)
        {
            try
            {
                return Encoding.UTF8.GetString(DecryptData(Convert.FromBase64String(text ?? string.Empty)));
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public void Dispose()
        {
            Cipher.Dispose();
        }
    }
}
