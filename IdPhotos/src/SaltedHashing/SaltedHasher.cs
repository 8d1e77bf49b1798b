/*
 * Produces salted SHA-256 hashes as Base64 text holding the 32-byte digest followed by the raw
 * salt, so a stored value carries its own salt. HashText turns a string salt into UTF-8 bytes
 * before hashing. VerifySaltedHash reads the salt back from everything after the first 32 bytes,
 * recomputes the hash, and compares the two Base64 strings.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace SaltedHashing
{
    internal class SaltedHasher
    {
        /// <summary>
        /// Hashes the UTF-8 bytes of text followed by salt. For example, with text "ab" (2 bytes)
        /// and a 3-byte salt, 5 bytes are hashed, and the 35-byte result becomes 48 Base64
        /// characters.
        /// </summary>
        internal static string ComputeSaltedHash(string text, byte[] salt)
        {
            // Combineer data
            byte[] combinedData = new byte[Encoding.UTF8.GetBytes(text).Length + salt.Length];
            int num;

            for (num = 0; num < Encoding.UTF8.GetBytes(text).Length; num++)
            {
                combinedData[num] = Encoding.UTF8.GetBytes(text)[num];
            }
            for (int i = 0; i < salt.Length; i++)
            {
                // The salt is placed directly after the text bytes, at the offset given by the
                // text's byte length.
                combinedData[Encoding.UTF8.GetBytes(text).Length + i] = salt[i];
            }

            // Bereken SHA-256  
            using (var sha256 = new SHA256Managed())
            {
                byte[] hash = sha256.ComputeHash(combinedData);
                // The digest comes first and the salt last, the layout that VerifySaltedHash
                // relies on when it splits at byte 32.
                byte[] resultData = new byte[hash.Length + salt.Length];
                for (num = 0; num < hash.Length; num++)
                {
                    resultData[num] = hash[num]; 
                }
                for (int i = 0; i < salt.Length; i++)
                {
                    resultData[hash.Length + i] = salt[i];
                }
                return Convert.ToBase64String(resultData);
            }
        }

        internal static string HashText(string text, string salt)
        {
            byte[] saltBytes = Encoding.UTF8.GetBytes(salt);
            string hash = ComputeSaltedHash(text, saltBytes);
            return hash;
        }

        /// <summary>
        /// Throws FormatException if storedHash is not valid Base64. A value of exactly 32 bytes
        /// gives an empty salt, so the text is hashed alone.
        /// </summary>
        internal static bool VerifySaltedHash(string text, string storedHash)
        {
            // Decodeer string naar byte-array
            byte[] hashBytes = Convert.FromBase64String(storedHash);

            // Ten minste 32 bytes verwacht
            if (hashBytes.Length < 32)
                return false;

            // Haal de originele data terug
            byte[] saltBytes = new byte[hashBytes.Length - 32];
            // Copies the salt from byte 32 onward, 32 being the SHA-256 digest length.
            for (int i = 0; i < saltBytes.Length; i++)
            {
                saltBytes[i] = hashBytes[32 + i];
            }

            // Bereken de verwachte waarde
            string expectedHash = ComputeSaltedHash(text, saltBytes);

            // Vergelijk met originele string
            return storedHash == expectedHash;
        }
    }
}
