/*
 * Turns a text into Base64 that carries a 4-byte IV length, a fresh random IV and the AES cipher
 * text, and turns such Base64 back into the text. Both directions derive the key from the shared
 * secret and the fixed salt with PBKDF2 at 1000 iterations, so only the same secret gives back the
 * text. Decryption hands back its input unchanged whenever the input does not parse as that layout
 * or cannot be decrypted.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace K3Daten
{
    /// <summary>
    /// Encrypts texts of person records with AES under a shared secret. The result is Base64:
    /// the length of the IV, the IV, then the cipher text.
    /// </summary>
    public static class Crypto
    {
        /// <summary>
        /// The derived key depends on this salt, so changing it makes all stored texts
        /// undecryptable; they would then be returned as they are.
        /// </summary>
        private static readonly byte[] salt = Encoding.ASCII.GetBytes("K3DatenCryptoSalt");

        public static string EncryptStringAES(string plainText, string sharedSecret)
        {
            // Null and empty texts are returned unchanged, so they are never written as cipher
            // text.
            if (string.IsNullOrEmpty(plainText)) return plainText;
            using (Aes aes = Aes.Create())
            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sharedSecret, salt, 1000))
            {
                // KeySize / 8 gives the key length in bytes, for example 256 bits gives 32 bytes
                // from the derivation.
                aes.Key = key.GetBytes(aes.KeySize / 8);
                // A new random IV on every call means the same text encrypts to a different result
                // each time.
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    // BitConverter uses the machine's byte order; DecryptStringAES reads the
                    // length back with the same converter.
                    ms.Write(BitConverter.GetBytes(aes.IV.Length), 0, sizeof(int));
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    // Disposing the writer and the CryptoStream writes the final padded block, so
                    // ToArray must come after this block.
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    using (StreamWriter sw = new StreamWriter(cs))
                    {
                        sw.Write(plainText);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        /// <summary>
        /// Reverses <see cref="EncryptStringAES"/>. A text that is not of that form is returned
        /// as it is (records that were never encrypted).
        /// </summary>
        public static string DecryptStringAES(string cipherText, string sharedSecret)
        {
            if (string.IsNullOrEmpty(cipherText)) return cipherText;
            try
            {
                byte[] bytes = Convert.FromBase64String(cipherText);
                using (MemoryStream ms = new MemoryStream(bytes))
                using (Aes aes = Aes.Create())
                using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sharedSecret, salt, 1000))
                {
                    byte[] lengthBytes = new byte[sizeof(int)];
                    // Too few bytes for the length field means the text was never encrypted here.
                    if (ms.Read(lengthBytes, 0, lengthBytes.Length) != lengthBytes.Length) return cipherText;
                    int ivLength = BitConverter.ToInt32(lengthBytes, 0);
                    // Only an IV of exactly one AES block (16 bytes) is accepted; any other length
                    // is taken as plain text.
                    if (ivLength != aes.BlockSize / 8) return cipherText;
                    byte[] iv = new byte[ivLength];
                    if (ms.Read(iv, 0, iv.Length) != iv.Length) return cipherText;
                    aes.Key = key.GetBytes(aes.KeySize / 8);
                    aes.IV = iv;
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Read))
                    using (StreamReader sr = new StreamReader(cs))
                    {
                        // A wrong secret normally fails at the padding check with a
                        // CryptographicException, which returns the input unchanged.
                        return sr.ReadToEnd();
                    }
                }
            }
            catch (FormatException)
            {
                return cipherText;
            }
            catch (CryptographicException)
            {
                return cipherText;
            }
        }
    }
}
