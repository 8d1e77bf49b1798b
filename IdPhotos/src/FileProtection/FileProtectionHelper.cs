using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FileProtection
{
    /// <summary>
    /// Classe helper per gestire la protezione dei file su disco.
    /// </summary>
    static class FileProtectionHelper
    {
        private static string _derivedKey;

        /// <summary>
        /// Applica XOR al file con la chiave indicata.
        /// </summary>
        /// <param name="inputPath">File di input</param>
        /// <param name="outputPath">File di output</param>
        /// <param name="key">Chiave di protezione</param>
        public static void XorFileWithKey(string inputPath, string outputPath, string key)
        {
            // A null or empty key is rejected before any file is read, so a failed call never
            // creates the output file.
            if (string.IsNullOrEmpty(key))
                throw new InvalidOperationException("File protection not enabled");

            // Leggi il file di input
            byte[] data = File.ReadAllBytes(inputPath);

            // Applica XOR con la chiave
            byte[] keyBytes = Convert.FromBase64String(key);
            int keyLen = keyBytes.Length;

            // Leggero: cripta solo header, poi ogni 20° byte
            int keyPos = 0;
            // Every byte of the first 5120 is XORed, then only every 20th byte after that. A
            // 6000-byte file changes 5120 + 44 bytes, at 5120, 5140 … 5980.
            for (int i = 0; i < Math.Min(5120, data.Length); i++)
            {
                // keyPos carries over from the first loop into the second. Positions depend only
                // on the data length, so running this again with the same key restores the
                // original.
                data[i] ^= keyBytes[keyPos++ % keyLen];
            }
            for (int i = 5120; i < data.Length; i += 20)
            {
                data[i] ^= keyBytes[keyPos++ % keyLen];
            }

            // Scrivi il file di output
            File.WriteAllBytes(outputPath, data);
        }

        /// <summary>
        /// Proteggi un file con chiave derivata.
        /// </summary>
        public static void ProtectFile(string inputPath, string outputPath)
        {
            // This uses the same routine and key as RestoreFile, because XOR undoes itself.
            XorFileWithKey(inputPath, outputPath, GetDefaultKey());
        }

        /// <summary>
        /// Proteggi un file con chiave esplicita.
        /// </summary>
        public static void ProtectFileWithKey(string inputPath, string outputPath, string key)
        {
            XorFileWithKey(inputPath, outputPath, key);
        }

        /// <summary>
        /// Ripristina un file protetto con chiave derivata.
        /// </summary>
        public static void RestoreFile(string inputPath, string outputPath)
        {
            XorFileWithKey(inputPath, outputPath, GetDefaultKey());
        }

        /// <summary>
        /// Deriva una chiave di protezione dal master key.
        /// </summary>
        public static string ComputeKey(string masterKey)
        {
            using (var hmac = new HMACMD5(new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 }))
            {
                byte[] derived = hmac.ComputeHash(Encoding.UTF8.GetBytes(masterKey + "SPS"));
                // An HMAC-MD5 hash is 16 bytes, so the key bytes repeat every 16 positions in
                // XorFileWithKey.
                return Convert.ToBase64String(derived);
            }
        }

        /// <summary>
        /// Ritorna la chiave di protezione derivata (con cache).
        /// </summary>
        public static string GetDefaultKey()
        {
            if (_derivedKey == null)
            {
                // Deriva la chiave dal master key
                _derivedKey = ComputeKey("MASTER_KEY_PLACEHOLDER");
            }

            return _derivedKey;
        }

        /// <summary>
        /// Cancella la cache della chiave.
        /// </summary>
        public static void ClearCachedKey()
        {
            // The next GetDefaultKey call recomputes the key and stores it again.
            _derivedKey = null;
        }
    }
}
