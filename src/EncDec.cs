/*
 * Encrypts and decrypts with Rijndael, either with a caller-supplied key and IV or with a key and
 * IV derived from a password. The password overloads feed one fixed ASCII salt to
 * PasswordDeriveBytes, so the same password gives the same key and IV on both sides. The string
 * overloads turn UTF-16 text into Base64 ciphertext and back.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;


namespace melvinix
{
    class EncDec
    {
        //Encryption  
        public static byte[] Encrypt(byte[] clearData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            // The encryptor writes into the memory stream, so the result is read from that stream
            // only after the crypto stream is closed.
            CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(clearData, 0, clearData.Length);
            // Closing flushes the final padded block; reading the memory stream before this would
            // lose it.
            cs.Close();
            byte[] encryptedData = ms.ToArray();
            return encryptedData;
        }
        public static string Encrypt(string clearText, string Password)
        {
            byte[] clearBytes = Encoding.Unicode.GetBytes(clearText);
            byte[] IV = Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, IV);
            // Key and IV come from successive GetBytes calls on one generator: the first 32 bytes
            // are the key and the next 16 the IV, so decryption must request them in the same
            // order. With four UTF-16 bytes from "ab", padding gives one 16-byte block, which is
            // 24 Base64 characters.
            string EncryptedData = Convert.ToBase64String(Encrypt(clearBytes, pdb.GetBytes(32), pdb.GetBytes(16)));
            return EncryptedData;
        }
        public static byte[] Encrypt(byte[] clearData, string Password)
        {
            byte[] IV = Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, IV);
            return Encrypt(clearData, pdb.GetBytes(32), pdb.GetBytes(16));
        }


        //Decryption 
        public static byte[] Decrypt(byte[] cipherData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(cipherData, 0, cipherData.Length);
            cs.Close();
            byte[] decryptedData = ms.ToArray();
            return decryptedData;
        }
        public static string Decrypt(string cipherText, string Password)
        {
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            byte[] IV = Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, IV);
            byte[] decryptedData = Decrypt(cipherBytes, pdb.GetBytes(32), pdb.GetBytes(16));
            // Decoding has to use UTF-16, the encoding used by the string Encrypt.
            return Encoding.Unicode.GetString(decryptedData);
        }
        public static byte[] Decrypt(byte[] cipherData, string Password)
        {
            byte[] IV = Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password, IV);
            return Decrypt(cipherData, pdb.GetBytes(32), pdb.GetBytes(16));
        }

    }
}
