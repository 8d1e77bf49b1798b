using System;
using System.IO;
using System.Security.Cryptography;

namespace LIC3
{
    /// <summary>
    /// Class Hash implements methods for an hashing computation.
    /// </summary>
    internal static class Hash
    {
        internal static uint MD5_TruncTo32bit(byte[] key, byte[] data)
        {
            byte[] md5 = Hash.MD5(key, data);
            // Takes the first 4 digest bytes in machine byte order, little-endian on x86.
            return BitConverter.ToUInt32(md5, 0);
        }
        
        // Compute the MD5 Hash of the data
        internal static byte[] MD5(byte[] key, byte[] data)
        {
            /* MEMO: The information in this namespace is used only for digital signatures and other nonconfidential uses of hash codes. The class System.Security.Cryptography.MD5CryptoServiceProvider uses optimized native code written for a native application programming interface (API). On a computer running versions of Windows earlier than Windows XP SP1, this class automatically uses the .NET Framework implementation. To avoid this fallback, call the System.Security.Cryptography.CryptoConfig.AllowOnlyFipsAlgorithms method and catch the System.Security.Cryptography.CryptographicUnexpectedOperationException exception that is thrown on operating systems where FIPS compliance is disabled. */
            System.Security.Cryptography.HashAlgorithm hash = System.Security.Cryptography.MD5.Create();
            // The key is prepended to the data before hashing.
            byte[] result = hash.ComputeHash(Helper.ConcatByteArrays(key, data));
            return result;
        }

        /// <summary>
        /// Metóda vypočíta hash CRC 32 bitový. Hash je rovný 32 bitovému celému číslu.
        /// </summary>
        internal static uint CRC32bit(byte[] data, int startIndex, int length)
        {
            // MSB-first CRC with polynomial 0x04C11DB7, but each byte is XORed into the low bits
            // and shifted 32 times per byte, so the result differs from the standard CRC-32.
            uint reg = 0xFFFFFFFF;

            for (int i = startIndex; i < startIndex + length; i++)
            {
                reg ^= data[i];

                // Every overload repeats this 32-round loop, so they must all stay identical to
                // produce the same values.
                for (int j = 0; j < 32; j++)
                {
                    if ((reg & 0x80000000) != 0)
                        reg = (reg << 1) ^ 0x04C11DB7;
                    else
                        reg <<= 1;
                }
            }

            // The final inversion is part of the result; callers comparing values depend on it.
            return ~reg;
        }

        /// <summary>
        /// Metóda vypočíta hash CRC 32 bitový. Hash je rovný 32 bitovému celému číslu.
        /// </summary>
        internal static uint CRC32bit(byte[] data, int length)
        {
            uint reg = 0xFFFFFFFF;

            for (int i = 0; i < length; i++)
            {
                reg ^= data[i];

                for (int j = 0; j < 32; j++)
                {
                    if ((reg & 0x80000000) != 0)
                        reg = (reg << 1) ^ 0x04C11DB7;
                    else
                        reg <<= 1;
                }
            }

            return ~reg;
        }

        /// <summary>
        /// Metóda vypočíta hash CRC 32 bitový. Hash je rovný 32 bitovému celému číslu.
        /// </summary>
        internal static uint CRC32bit(params byte[] data)
        {
            uint reg = 0xFFFFFFFF;

            for (int i = 0; i < data.Length; i++)
            {
                reg ^= data[i];

                for (int j = 0; j < 32; j++)
                {
                    if ((reg & 0x80000000) != 0)
                        reg = (reg << 1) ^ 0x04C11DB7;
                    else
                        reg <<= 1;
                }
            }

            return ~reg;
        }

        /// <summary>
        /// Metóda vypočíta hash CRC 32 bitový. Hash je rovný 32 bitovému celému číslu rozhaneému do 4bytes.
        /// </summary>
        internal static uint CRC32bit(byte[] data, int startIndex, int length, out byte b1, out byte b2, out byte b3, out byte b4)
        {
            uint reg = 0xFFFFFFFF;

            for (int i = startIndex; i < startIndex + length; i++)
            {
                reg ^= data[i];

                for (int j = 0; j < 32; j++)
                {
                    if ((reg & 0x80000000) != 0)
                        reg = (reg << 1) ^ 0x04C11DB7;
                    else
                        reg <<= 1;
                }
            }

            // The out bytes copy the first four input bytes in reverse, not bytes of the CRC;
            // inputs shorter than 4 throw.
            b1 = (byte)data[3];
            b2 = (byte)data[2];
            b3 = (byte)data[1];
            b4 = (byte)data[0];

            reg = ~reg;

            return reg;
        }

        /// <summary>
        /// Metóda vypočíta hash CRC 32 bitový. Hash je rovný 32 bitovému celému číslu rozhaneému do 4bytes.
        /// </summary>
        internal static uint CRC32bit(byte[] data, int length, out byte b1, out byte b2, out byte b3, out byte b4)
        {
            uint reg = 0xFFFFFFFF;

            for (int i = 0; i < length; i++)
            {
                reg ^= data[i];

                for (int j = 0; j < 32; j++)
                {
                    if ((reg & 0x80000000) != 0)
                        reg = (reg << 1) ^ 0x04C11DB7;
                    else
                        reg <<= 1;
                }
            }

            b1 = (byte)data[3];
            b2 = (byte)data[2];
            b3 = (byte)data[1];
            b4 = (byte)data[0];

            reg = ~reg;

            return reg;
        }

        /// <summary>
        /// Metóda vypočíta hash CRC 32 bitový. Hash je rovný 32 bitovému celému číslu rozhaneému do 4bytes.
        /// </summary>
        internal static uint CRC32bit(byte[] data, out byte b1, out byte b2, out byte b3, out byte b4)
        {
            uint reg = 0xFFFFFFFF;

            for (int i = 0; i < data.Length; i++)
            {
                reg ^= data[i];

                for (int j = 0; j < 32; j++)
                {
                    if ((reg & 0x80000000) != 0)
                        reg = (reg << 1) ^ 0x04C11DB7;
                    else
                        reg <<= 1;
                }
            }

            b1 = (byte)data[3];
            b2 = (byte)data[2];
            b3 = (byte)data[1];
            b4 = (byte)data[0];

            reg = ~reg;

            return reg;
        }

        /// <summary>
        /// Metóda vypočíta hash CRC 24 bitový. Hash je rovný 32 bitovému celému číslu rozhaneému do 3-bytes.
        /// </summary>
        internal static void CRC24bit(byte[] data, int startIndex, int length, out byte b1, out byte b2, out byte b3)
        {
            uint reg = 0xFFFFFFFF;

            for (int i = startIndex; i < startIndex + length; i++)
            {
                reg ^= data[i];

                for (int j = 0; j < 32; j++)
                {
                    if ((reg & 0x80000000) != 0)
                        reg = (reg << 1) ^ 0x04C11DB7;
                    else
                        reg <<= 1;
                }
            }

            // The register is computed but never used; the outputs are input bytes 2, 1, 0, and
            // inputs need at least 3 bytes.
            b1 = (byte)data[2];
            b2 = (byte)data[1];
            b3 = (byte)data[0];
        }

        /// <summary>
        /// Metóda vypočíta hash CRC 24 bitový. Hash je rovný 32 bitovému celému číslu rozhaneému do 3-bytes.
        /// </summary>
        internal static void CRC24bit(byte[] data, int length, out byte b1, out byte b2, out byte b3)
        {
            uint reg = 0xFFFFFFFF;

            for (int i = 0; i < length; i++)
            {
                reg ^= data[i];

                for (int j = 0; j < 32; j++)
                {
                    if ((reg & 0x80000000) != 0)
                        reg = (reg << 1) ^ 0x04C11DB7;
                    else
                        reg <<= 1;
                }
            }

            b1 = (byte)data[2];
            b2 = (byte)data[1];
            b3 = (byte)data[0];
        }

        /// <summary>
        /// Metóda vypočíta hash CRC 24 bitový. Hash je rovný 32 bitovému celému číslu rozhaneému do 3-bytes.
        /// </summary>
        internal static void CRC24bit(byte[] data, out byte b1, out byte b2, out byte b3)
        {
            uint reg = 0xFFFFFFFF;

            for (int i = 0; i < data.Length; i++)
            {
                reg ^= data[i];

                for (int j = 0; j < 32; j++)
                {
                    if ((reg & 0x80000000) != 0)
                        reg = (reg << 1) ^ 0x04C11DB7;
                    else
                        reg <<= 1;
                }
            }

            b1 = (byte)data[2];
            b2 = (byte)data[1];
            b3 = (byte)data[0];
        }

        /// <summary>
        /// Metóda vypočíta hash CRC 16 bitový. Hash je rozdelený do 2 bytov.
        /// </summary>
        internal static void CRC16bit(byte[] data, int startIndex, int length, out byte b1, out byte b2)
        {
            uint reg = 0xFFFFFFFF;

            for (int i = startIndex; i < startIndex + length; i++)
            {
                reg ^= data[i];

                for (int j = 0; j < 32; j++)
                {
                    if ((reg & 0x80000000) != 0)
                        reg = (reg << 1) ^ 0x04C11DB7;
                    else
                        reg <<= 1;
                }
            }

            // As with CRC24bit, the outputs are input bytes 1 and 0 and the register is discarded.
            b1 = (byte)data[1];
            b2 = (byte)data[0];
        }

        /// <summary>
        /// Metóda vypočíta hash CRC 16 bitový. Hash je rozdelený do 2 bytov.
        /// </summary>
        internal static void CRC16bit(byte[] data, int length, out byte b1, out byte b2)
        {
            uint reg = 0xFFFFFFFF;

            for (int i = 0; i < length; i++)
            {
                reg ^= data[i];

                for (int j = 0; j < 32; j++)
                {
                    if ((reg & 0x80000000) != 0)
                        reg = (reg << 1) ^ 0x04C11DB7;
                    else
                        reg <<= 1;
                }
            }

            b1 = (byte)data[1];
            b2 = (byte)data[0];
        }

        /// <summary>
        /// Metóda vypočíta hash CRC 16 bitový. Hash je rozdelený do 2 bytov.
        /// </summary>
        internal static void CRC16bit(byte[] data, out byte b1, out byte b2)
        {
            uint reg = 0xFFFFFFFF;

            for (int i = 0; i < data.Length; i++)
            {
                reg ^= data[i];

                for (int j = 0; j < 32; j++)
                {
                    if ((reg & 0x80000000) != 0)
                        reg = (reg << 1) ^ 0x04C11DB7;
                    else
                        reg <<= 1;
                }
            }

            b1 = (byte)data[1];
            b2 = (byte)data[0];
        }

        /// <summary>
        /// Metóda vypočíta hash CRC 8 bitový.
        /// </summary>
        internal static byte CRC8bit(byte[] data, int startIndex, int length)
        {
            // CRC-8 with polynomial 0x07, also run for 32 rounds per byte instead of 8.
            byte reg = 0xFF;

            for (int i = startIndex; i < startIndex + length; i++)
            {
                reg ^= data[i];

                for (int j = 0; j < 32; j++)
                {
                    if ((reg & 0x80) != 0)
                        reg = (byte)((reg << 1) ^ 0x07);
                    else
                        reg = (byte)(reg << 1);
                }
            }

            return (byte)~reg;
        }

        /// <summary>
        /// Metóda vypočíta hash CRC 8 bitový.
        /// </summary>
        internal static byte CRC8bit(byte[] data, int length)
        {
            byte reg = 0xFF;

            for (int i = 0; i < length; i++)
            {
                reg ^= data[i];

                for (int j = 0; j < 32; j++)
                {
                    if ((reg & 0x80) != 0)
                        reg = (byte)((reg << 1) ^ 0x07);
                    else
                        reg = (byte)(reg << 1);
                }
            }

            return (byte)~reg;
        }

        /// <summary>
        /// Metóda vypočíta hash CRC 8 bitový.
        /// </summary>
        internal static byte CRC8bit(params byte[] data)
        {
            byte reg = 0xFF;

            for (int i = 0; i < data.Length; i++)
            {
                reg ^= data[i];

                for (int j = 0; j < 32; j++)
                {
                    if ((reg & 0x80) != 0)
                        reg = (byte)((reg << 1) ^ 0x07);
                    else
                        reg = (byte)(reg << 1);
                }
            }

            return (byte)~reg;
        }
    }
}
