/*
 * Computes HMAC-MD5 digests, folds them to 32 bits, and computes a non-reflected CRC-32 and CRC-8
 * over byte ranges. The two Range methods hold the bit loops, and the Prefix, Full and Of methods
 * fix the start at 0 or the length at the buffer's length before calling them. The byte-output
 * methods split the CRC-32 into four bytes, lowest first, or fold it into three or two bytes by
 * XOR. Nothing is shared between calls.
 */
using System.Security;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml.Serialization;
using System.Management;



namespace Checksums
{
    internal static class Hashes
    {
        /// <summary>
        /// Reduces the 16-byte HMAC-MD5 digest to one uint by XORing the four words that
        /// ByteWordConverter.ToUInt32Array makes from it.
        /// </summary>
        internal static uint HmacMd5Fold(byte[] kbuf, byte[] rawstr)
        {
            byte[] retBytes = HmacMd5Hash(kbuf, rawstr);

            uint[] retDWORDs = ByteWordConverter.ToUInt32Array(retBytes);
            uint retVal = retDWORDs[0] ^ retDWORDs[1] ^ retDWORDs[2] ^ retDWORDs[3];

            return retVal;
        }

        internal static byte[] HmacMd5Hash(byte[] key, byte[] rawstr)
        {
            // HMAC accepts a key of any length; keys longer than MD5's 64-byte block are hashed
            // before use.
            var hmac = new HMACMD5(key);
            byte[] returnbytes = hmac.ComputeHash(rawstr);

            return returnbytes;
        }


        /// <summary>
        /// Bits are fed most significant first with polynomial 0x04C11DB7, initial value all ones
        /// and final inversion. A range past the end of the buffer throws IndexOutOfRangeException,
        /// and a length of 0 returns 0.
        /// </summary>
        internal static uint Crc32Range(byte[] buffer, int start_pos, int length)
        {
            uint crc = uint.MaxValue;
            for (var i = start_pos; i < start_pos + length; i++)
            {
                var b = buffer[i];
                for (var j = 0; j < 8; j++)
                {
                    // Compares the next data bit with the CRC's top bit, which is the same as
                    // XORing the byte into the high end of the register before shifting.
                    if (((b >> 7) ^ (crc >> 31)) != 0)
                        crc = (crc << 1) ^ 0x04C11DB7;
                    else
                        crc = (crc << 1);
                    // b is a byte, so the shift drops the bit just used and the next bit moves to
                    // position 7.
                    b <<= 1;
                }
            }

            return ~crc;
        }
        internal static uint Crc32Prefix(byte[] buffer, int length)
        {
            return Crc32Range(buffer, 0, length);
        }
        internal static uint Crc32Of(params byte[] data)
        {
            return Crc32Range(data, 0, data.Length);
        }

        internal static uint Crc32Bytes(byte[] buffer, int start_pos, int length, out byte b0, out byte b1, out byte b2, out byte b3)
        {
            uint r = Crc32Range(buffer, start_pos, length);
            // b0 is the least significant byte of the result and b3 the most significant.
            b0 = (byte)((r >> 0) & 0xFF);
            b1 = (byte)((r >> 8) & 0xFF);
            b2 = (byte)((r >> 16) & 0xFF);
            b3 = (byte)((r >> 24) & 0xFF);
            return r;
        }

        internal static uint Crc32BytesPrefix(byte[] buffer, int length, out byte b0, out byte b1, out byte b2, out byte b3)
        {
            return Crc32Bytes(buffer, 0, length, out b0, out b1, out b2, out b3);
        }

        internal static uint Crc32BytesFull(byte[] buffer, out byte b0, out byte b1, out byte b2, out byte b3)
        {
            return Crc32Bytes(buffer, 0, buffer.Length, out b0, out b1, out b2, out b3);
        }

        internal static void Crc32ThreeBytesRange(byte[] buffer, int start_pos, int length, out byte b0, out byte b1, out byte b2)
        {
            var r = Crc32Range(buffer, start_pos, length);
            // Folds the low two bytes into b0 and keeps the upper two as they are: r = 0x12345678
            // gives b0 = 0x56 ^ 0x78 = 0x2E, b1 = 0x34, b2 = 0x12.
            b0 = (byte)(((r >> 8) & 0xFF) ^ (r & 0xFF));
            b1 = (byte)((r >> 16) & 0xFF);
            b2 = (byte)((r >> 24) & 0xFF);
        }

        internal static void Crc32ThreeBytesPrefix(byte[] buffer, int length, out byte b0, out byte b1, out byte b2)
        {
            Crc32ThreeBytesRange(buffer, 0, length, out b0, out b1, out b2);
        }

        internal static void Crc32ThreeBytesFull(byte[] buffer, out byte b0, out byte b1, out byte b2)
        {
            Crc32ThreeBytesRange(buffer, 0, buffer.Length, out b0, out b1, out b2);
        }


        internal static void Crc32TwoBytesRange(byte[] buffer, int start_pos, int length, out byte b0, out byte b1)
        {
            uint r = Crc32Range(buffer, start_pos, length);
            // Folds byte pairs: r = 0x12345678 gives b0 = 0x56 ^ 0x78 = 0x2E and b1 = 0x34 ^ 0x12
            // = 0x26.
            b0 = (byte)(((r >> 8) & 0xFF) ^ (r & 0xFF));
            b1 = (byte)(((r >> 16) & 0xFF) ^ ((r >> 24) & 0xFF));
        }

        internal static void Crc32TwoBytesPrefix(byte[] buffer, int length, out byte b0, out byte b1)
        {
            Crc32TwoBytesRange(buffer, 0, length, out b0, out b1);
        }

        internal static void Crc32TwoBytesFull(byte[] buffer, out byte b0, out byte b1)
        {
            Crc32TwoBytesRange(buffer, 0, buffer.Length, out b0, out b1);
        }

        /// <summary>
        /// Polynomial 0x31, initial value 0, most significant bit first, no final XOR, so an empty
        /// range returns 0. The byte cast on each shift drops the bit that leaves the top.
        /// </summary>
        internal static byte Crc8Range(byte[] buffer, int start_pos, int length)
        {
            byte crc = 0;
            for (var i = start_pos; i < start_pos + length; i++)
            {
                crc ^= buffer[i];
                for (var j = 0; j < 8; j++)
                {
                    if ((crc & 0x80) != 0)
                        crc = (byte)((crc << 1) ^ 0x31);
                    else
                        crc <<= 1;
                }
            }
            return crc;
        }

        internal static byte Crc8Prefix(byte[] buffer, int length)
        {
            return Crc8Range(buffer, 0, length);
        }

        /// <summary>
        /// The params form lets callers pass bytes inline, as in Crc8Of(a, b, c).
        /// </summary>
        internal static byte Crc8Of(params byte[] data)
        {
            return Crc8Range(data, 0, data.Length);
        }


    }


}
