/*
 * Reverses Encryption: it takes Base64 text, decrypts it with Rijndael in ECB mode with PKCS7
 * padding, and returns the UTF-8 string, where the one-argument overload uses the inherited Key.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Wellenor.Cryption {
    internal class Decryption : PrivateKey {

        /// <summary>
        /// 解密内容
        /// </summary>
        public string DecipheringContent(string encryptionContent) {
            return DecipheringContent(encryptionContent, Key);
        }

        /// <summary>
        /// 解密内容
        /// </summary>
        public string DecipheringContent(string encryptionContent, string strkey) {
            byte[] key = Encoding.UTF8.GetBytes(strkey);
            //Set Rijndael symmetric encryption algorithm
            using RijndaelManaged myRijndael = new RijndaelManaged();
            // The key must encode to 16, 24 or 32 UTF-8 bytes, or this assignment throws.
            myRijndael.Key = key;
            myRijndael.Mode = CipherMode.ECB;
            myRijndael.Padding = PaddingMode.PKCS7;
            //Decrypt string
            using ICryptoTransform decryptor = myRijndael.CreateDecryptor();
            byte[] encryptedData = Convert.FromBase64String(encryptionContent);
            // This throws a CryptographicException when the key differs from the one used to
            // encrypt or the padding is invalid.
            byte[] originalData = decryptor.TransformFinalBlock(encryptedData, 0, encryptedData.Length);
            return Encoding.UTF8.GetString(originalData);
        }
    }
}
