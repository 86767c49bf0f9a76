/*
 * Encrypts and decrypts strings with Rijndael in CBC mode, passing ciphertext as Base64 and
 * plaintext as UTF-8. Initialize must be called first with the IV and pass phrase; until then both
 * methods return their input unchanged. Each call derives a 32-byte key by repeating the pass
 * phrase's ASCII bytes.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace Garrera.Core.Math
{
    public class Cipher : ScriptableObject
    {
        private const int keysize = 256;

        byte[] initVectorBytes;
        string passPhrase;

        public void Initialize(byte[] initVectorBytes, string passPhrase)
        {
            this.initVectorBytes = initVectorBytes;
            this.passPhrase = passPhrase;
        }

        public string EncryptString(string plainText)
        {
            if(initVectorBytes == null)
            {
                return plainText;
            }

            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            byte[] passPhraseBytes = System.Text.Encoding.ASCII.GetBytes(passPhrase);
            byte[] passPhraseFinalBytes = new byte[32];
            for (int i = 0; i < 32; i++)
            {
                // The pass phrase repeats cyclically, so "abc" gives a, b, c, a, b, c… up to 32
                // bytes, and a longer phrase is cut to its first 32. An empty phrase makes the
                // modulo divide by zero.
                passPhraseFinalBytes[i] = passPhraseBytes[i % (passPhraseBytes.Length)];
            }

            using (RijndaelManaged symmetricKey = new RijndaelManaged())
            {
                symmetricKey.Mode = CipherMode.CBC;

                // The IV must match the Rijndael block size, 16 bytes by default, or
                // CreateEncryptor throws.
                using (ICryptoTransform encryptor = symmetricKey.CreateEncryptor(passPhraseFinalBytes, initVectorBytes))
                {
                    byte[] cipherTextBytes = encryptor.TransformFinalBlock(plainTextBytes, 0, plainTextBytes.Length);

                    return System.Convert.ToBase64String(cipherTextBytes);
                }
            }
        }

        public string DecryptString(string cipherText)
        {
            if (initVectorBytes == null)
            {
                return cipherText;
            }

            // The input must be Base64 produced by EncryptString with the same IV and pass phrase;
            // otherwise decoding or padding removal throws.
            byte[] cipherTextBytes = System.Convert.FromBase64String(cipherText);
            byte[] passPhraseBytes = System.Text.Encoding.ASCII.GetBytes(passPhrase);
            byte[] passPhraseFinalBytes = new byte[32];
            for (int i = 0; i < 32; i++)
            {
                passPhraseFinalBytes[i] = passPhraseBytes[i % (passPhraseBytes.Length)];
            }

            using (RijndaelManaged symmetricKey = new RijndaelManaged())
            {
                symmetricKey.Mode = CipherMode.CBC;
                using (ICryptoTransform decryptor = symmetricKey.CreateDecryptor(passPhraseFinalBytes, initVectorBytes))
                {
                    byte[] plainTextBytes = decryptor.TransformFinalBlock(cipherTextBytes, 0, cipherTextBytes.Length);

                    return Encoding.UTF8.GetString(plainTextBytes);
                }
            }
        }
    }
}
