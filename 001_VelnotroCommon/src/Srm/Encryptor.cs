using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace Velnotro.Common.Srm
{
    /// <summary>
    /// Encrypts and decrypts strings with DES, using the first eight characters of a key.
    /// </summary>
    public class Encryptor
    {
        /// <summary>
        /// Instance variable to hold key
        /// </summary>
        private byte[] key = { };
        /// <summary>
        /// An array for holding Initialisation Vectors.
        /// </summary>
        private readonly byte[] IV = { 10, 20, 30, 40, 50, 60, 70, 80 };

        /// <summary>
        /// Method to decrypt string using Key
        /// </summary>
        public string Decrypt(string stringToDecrypt, string sEncryptionKey)
        {
            try
            {
                key = System.Text.Encoding.UTF8.GetBytes(sEncryptionKey.Substring(0, 8));

                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                byte[] inputByteArray = Convert.FromBase64String(stringToDecrypt);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(key, IV), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();
                Encoding encoding = System.Text.Encoding.UTF8;
                return encoding.GetString(ms.ToArray());
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
        /// <summary>
        /// Method to encrypt using key
        /// </summary>
        public string Encrypt(string stringToEncrypt, string sEncryptionKey)
        {
            try
            {
                key = System.Text.Encoding.UTF8.GetBytes(sEncryptionKey.Substring(0, 8));
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                byte[] inputByteArray = Encoding.UTF8.GetBytes(stringToEncrypt);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(key, IV), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();
                return Convert.ToBase64String(ms.ToArray());
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
    }
}
