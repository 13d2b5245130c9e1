/*
 * Turns strings into Base64 text with Triple DES and back, using one provider and one fixed key
 * and IV that both methods share. Text becomes UTF-16 bytes before encryption and is read back the
 * same way, so DecryptString restores only text that EncryptString produced with this key and IV.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace JalteLio.Common.Classes
{

    /// <summary>
    /// Class for Encrypting and Decrypting string values.
    /// </summary>
    public class EncryptData
    {

        # region Declaration
        private TripleDESCryptoServiceProvider TripleDes = new TripleDESCryptoServiceProvider();
        private byte[] rgbKey = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F, 0x10 };
        private byte[] rgbIV = new byte[] { 0x10, 0x0F, 0x0E, 0x0D, 0x0C, 0x0B, 0x0A, 0x09, 0x08, 0x07, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01 };
        #endregion 

        #region Functions and Methods
        /// <summary>
        /// Encrypt the string.
        /// </summary>
        /// <param name="plainText">String object to convert</param>
        /// <returns>The string converted to encrypt</returns>
        public string EncryptString(string plainText)
        {
            // Encoding.Unicode gives two bytes per character, so "ab" becomes 4 bytes and is
            // padded to one 8-byte block, which Base64 writes as 12 characters; an empty string
            // still yields one full padding block.
            Byte[] inputByteArray = Encoding.Unicode.GetBytes(plainText);
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, TripleDes.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // Without FlushFinalBlock the last partial block and its padding never reach the
            // memory stream.
            cs.FlushFinalBlock();
            return Convert.ToBase64String(ms.ToArray());
        }
        /// <summary>
        /// Decrypt the string.
        /// </summary>
        /// <param name="encryptedText">The string value to convert</param>
        /// <returns>The string converted to decrypted</returns>
        public string DecryptString(string encryptedText)
        {
            // Malformed Base64 throws here; a wrong key or damaged data fails at FlushFinalBlock
            // when the padding is checked.
            Byte[] inputByteArray = Convert.FromBase64String(encryptedText);
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, TripleDes.CreateDecryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();
            return Encoding.Unicode.GetString(ms.ToArray());
        } 
        #endregion
    }
}
