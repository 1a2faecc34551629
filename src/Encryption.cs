/*
 * Turns a string into UTF-8 bytes, encrypts them with Rijndael in ECB mode with PKCS7 padding, and
 * returns Base64 text that Decryption reads back with the same key.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Wellenor.Cryption {
    internal class Encryption : PrivateKey {
        /// <summary>
        /// 加密内容
        /// </summary>
        public string EncipheringContent(string cryptionContent) {
            return EncipheringContent(cryptionContent, Key);
        }

        /// <summary>
        /// 加密内容
        /// </summary>
        public string EncipheringContent(string cryptionContent, string strkey) {
            byte[] key = Encoding.UTF8.GetBytes(strkey);
            //Set Rijndael symmetric encryption algorithm
            using RijndaelManaged myRijndael = new RijndaelManaged();
            myRijndael.Key = key;
            // ECB takes no IV, so the same plaintext and key always give the same output.
            myRijndael.Mode = CipherMode.ECB;
            myRijndael.Padding = PaddingMode.PKCS7;

            //Encrypt string
            using ICryptoTransform encryptor = myRijndael.CreateEncryptor();
            byte[] originalData = UTF8Encoding.UTF8.GetBytes(cryptionContent);
            // PKCS7 pads to whole 16-byte blocks, so a 5-byte input becomes 16 bytes and a 16-byte
            // input becomes 32.
            byte[] encryptedData = encryptor.TransformFinalBlock(originalData, 0, originalData.Length);
            return Convert.ToBase64String(encryptedData, 0, encryptedData.Length);
        }
    }
}
