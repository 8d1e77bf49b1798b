/*
 * Packs three uint values into a base32 text key with one trailing check character, and unpacks
 * them again. It also turns a uint into a six-character code with a check character, and turns a
 * component serial string into a scrambled uint. Encoding runs through ExternalKeyFromUIntArray3,
 * UIntArrayToByteArray and ToBase32String; decoding runs back through FromBase32String and
 * ByteArrayToUintArray. In both directions the alphabet length is passed as the check modulus.
 * Every method is static and keeps no state, and callers pass the alphabet in, so encoder and
 * decoder must be handed the same one.
 */
using System;
using System.Text;

namespace LIC3
{        
    /// <summary>
    /// Specific conversion methods optimized for LIC platform.
    /// </summary>
    internal static class Convert
    {
        #region Public methods

        #region BASE 32

        /// <summary>
        /// Metóda, ktorá konvertuje pole Bytov [8-bit] na String Base32
        /// </summary>
        /// <param name="inArray"></param>
        /// <param name="base32chars"></param>
        /// <returns></returns>
        internal static string ToBase32String(byte[] inArray, string base32chars, uint codingSeed)
        {
            if (inArray == null)
                throw new ArgumentNullException("inArray");            

            // The check character reads the last four bytes, so the input must come in whole
            // groups of four: 12 bytes (three uints) pass, 10 throw.
            if (inArray.Length == 0 || inArray.Length % 4 != 0)
                throw new Exception("Invalid hash length.");

            StringBuilder base32String = new StringBuilder();            

            // byteBuf keeps pending bits at its low end, and bitCount says how many have not yet
            // been emitted; right after a byte is added that is at most 12.
            uint byteBuf = 0;
            int bitCount = 0;

            for (int index = 0; index < inArray.Length; index++)
            {
                // Accumulate the next 8-bit value
                byteBuf = (byteBuf << 8) | inArray[index];
                bitCount += 8;

                // Yield one character per 5 bits
                while (bitCount >= 5)
                {
                    bitCount -= 5;
                    // Each step takes the top five pending bits. With 12 bytes, the 96 bits give
                    // 19 characters here and leave 1 bit for the padded character, so the body is
                    // 20 characters long.
                    base32String.Append(base32chars[(int)((byteBuf >> bitCount) & 0x1F)]);
                }
            }

            // Remaining bits are padded with zeros
            if (bitCount > 0)
                base32String.Append(base32chars[(int)((byteBuf << (5 - bitCount)) & 0x1F)]);
            
            // The check is the sum of the last four bytes (0 to 1020) modulo codingSeed. For
            // example, bytes 10, 20, 30 and 40 sum to 100, which with a seed of 32 gives alphabet
            // index 4.
            int decimalHash = (int)inArray[inArray.Length - 4] + (int)inArray[inArray.Length - 3] + (int)inArray[inArray.Length - 2] + (int)inArray[inArray.Length - 1];

            int codeDecimal = decimalHash % (int)codingSeed;
            // A remainder above 32 is lowered by 32 before the lookup.
            int codeSingle = (byte)(codeDecimal > 32 ? codeDecimal - 32 : codeDecimal);

            // Three uints therefore come out as 21 characters: 20 data characters and 1 check
            // character.
            string finalCode = base32String.ToString() + base32chars[codeSingle];

            return finalCode;
        }

        /// <summary>
        /// Metóda, ktorá konvertuje String Base32 na pole Bytov [8-bit]
        /// </summary>
        internal static byte[] FromBase32String(string s, string base32chars, uint codingSeed)
        {
            if (s== null)
                throw new ArgumentNullException("s");

            // Fewer than 8 characters would give fewer than four bytes, and the check below
            // indexes the last four.
            if (s.Length < 8)
                throw new Exception("Invalid hash length.");

            // The byte count leaves out the check character and drops leftover padding bits: 21
            // characters give 20 * 5 / 8 = 12 bytes.
            byte[] toHash = new byte[(s.Length - 1) * 5 / 8];

            uint combine = 0;
            int bitCount = 0;
            int byteIndex = 0;

            // The last character is the check sum
            for (int i = 0; i < s.Length - 1; i++)
            {        
                int charValueFromBase32StandardTable = base32chars.IndexOf(s[i]);

                // IndexOf returns -1 for a character outside the alphabet. Any index above 31 is
                // refused as well, since each character has to fit in five bits.
                if (charValueFromBase32StandardTable < 0 || charValueFromBase32StandardTable > 31)
                    throw new Exception("Base32 code can not be empty or greater then 32 chars.");

                combine = (combine << 5) | (uint)charValueFromBase32StandardTable;
                bitCount += 5;

                if (bitCount >= 8)
                {
                    bitCount -= 8;

                    // The guard stops writes past the computed length, so padding bits never
                    // produce an extra byte.
                    if (byteIndex < toHash.Length)
                        toHash[byteIndex++] = (byte)((combine >> bitCount) & 0xFF);
                }
            }
            
            int rb1 = (int)toHash[toHash.Length - 4];
            int rb2 = (int)toHash[toHash.Length - 3];
            int rb3 = (int)toHash[toHash.Length - 2];
            int rb4 = (int)toHash[toHash.Length - 1];
            // If the last character is not in the alphabet, rb5 is -1, which no remainder can
            // equal, so the key is rejected.
            int rb5 = base32chars.IndexOf(s[s.Length - 1]);            

            int RealCRC = ((rb1 + rb2 + rb3 + rb4) % (int)codingSeed);           

            if (rb5 != RealCRC)
                throw new Exception("LIC key check sum is invalid.");

            return toHash;
        }

        #endregion

        #region HEX CRC32 methods

        /// <summary>
        /// Convert UInt32 value to five Base32 characters followed by one check sum character
        /// </summary>
        /// <param name="value">The UInt value</param>
        /// <returns>Code as string</returns>
        internal static string UIntToBase32CRCString(uint value, string base32chars, uint codingSeed)
        {
            // The bytes come in BitConverter's machine order. The CRC over them is shifted by
            // codingSeed with wraparound, so a different seed gives a different check character
            // for the same value.
            byte[] intBytes = BitConverter.GetBytes(value);

            uint checksum;

            unchecked
            {
                checksum = Hash.CRC32bit(intBytes) + codingSeed;
            }

            char[] base32 = new char[6];

            // Only bits 0 to 24 are encoded, five per character from high to low; bits 25 to 31
            // are dropped. For example, value 33 (binary 100001) gives alphabet indices 0, 0, 0,
            // 1, 1.
            base32[0] = base32chars[(int)((value >> 20) & 0x1F)];
            base32[1] = base32chars[(int)((value & 0x000F8000) >> 15)];
            base32[2] = base32chars[(int)((value & 0x00007C00) >> 10)];
            base32[3] = base32chars[(int)((value & 0x000003E0) >> 5)];
            base32[4] = base32chars[(int)(value & 0x0000001F)];
            // The sixth character comes from the low five bits of the shifted CRC.
            base32[5] = base32chars[(int)(checksum & 0x1F)];

            return new string(base32);
        }

        /// <summary>
        /// Convert code created by UIntToBase32CRCString back to UInt32 value
        /// </summary>
        /// <returns>Value on success else null</returns>
        internal static uint? UIntFromBase32CRCString(string s, string base32chars, uint codingSeed)
        {
            // A null string or a wrong length is reported as null, not thrown.
            if (s == null || s.Length != 6)
                return null;

            for (int i = 0; i < s.Length; i++)
            {
                if (base32chars.IndexOf(s[i]) < 0)
                    return null;
            }
            
            // Convert the first five characters to value
            uint uValue = (uint)((uint)(base32chars.IndexOf(s[0])) << 20) + (uint)((uint)(base32chars.IndexOf(s[1])) << 15) + (uint)((uint)(base32chars.IndexOf(s[2])) << 10) + (uint)((uint)(base32chars.IndexOf(s[3])) << 5) + (uint)(base32chars.IndexOf(s[4]));

            // Re-encoding and comparing the whole string checks the check character. It also
            // rejects any index above 31, because such an index spills into the next five-bit
            // group and encodes differently.
            if (UIntToBase32CRCString(uValue, base32chars, codingSeed) == s)
                return uValue;

            return null;
        }

        #endregion

        #region PC component ID

        /// <summary>
        /// Prepair uint value from serial number of customer pc components
        /// </summary>
        /// <param name="strID">PC component serial number</param>
        /// <returns>Converted value</returns>
        internal static uint PCComponentIDToUINT(string strID)
        {
            // Each char keeps only its low byte, and a null strID throws on Length.
            byte[] data = new byte[strID.Length];
            byte b1,b2;

            for (int i = 0; i < strID.Length; i++)
                data[i] = (byte)strID[i];

            // Hash.CRC16bit hands back data[1] as b1 and data[0] as b2, so strID needs at least
            // two characters; shorter input throws IndexOutOfRangeException.
            Hash.CRC16bit(data, out b1, out b2);

            unchecked
            {
                ushort h = Convert.MakeUInt16(b1, b2);

                // These steps wrap at 16 bits. For "AB", b1 is 0x42 and b2 is 0x41, so h starts at
                // 0x4241 and then becomes 0xEB96, 0xEA98, 0xEA67 and finally 0xEA71.
                h ^= 0xA9D7;
                h -= 0xFE;
                h ^= 0xFF;
                h += 0xA;

                // val puts b1's high nibble in bits 0-3, b2's high nibble in bits 6-9 and b2's low
                // nibble in bits 10-13. For "AB" that is 0x504, so the result is 0xEA710504.
                ushort val = (ushort)((b1 & 0xF0) >> 4);
                val += (ushort)((b2 & 0xF0) << 2);
                val += (ushort)((b2 & 0xF) << 10);

                return Convert.MakeUInt32(h, val);
            }
        }

        #endregion        

        #endregion

        #region Private methods

        internal static string UIntToPCComponentInvariantID(uint uintID)
        {
            // On a little-endian machine, bufData[2] is the low byte of the high word and
            // bufData[0] is the low byte of the low word, as laid out by MakeUInt32.
            byte[] bufData = BitConverter.GetBytes(uintID);

            byte chck1 = bufData[2];
            byte chck2 = bufData[0];

            unchecked
            {
                // Byte arithmetic wraps at 8 bits. The chains of added constants on the last two
                // lines reduce to +11 for chck1 and +10 for chck2.
                chck1 -= 0xA;
                chck1 ^= 0xFF;                
                chck1 += 0xFE;
                chck1 -= 0xA9;
                chck1 ^= 0xD7;
                chck1 = (byte)((chck1 - 6 + 8 + 9) ^ ((chck2 & (0xF0)) >> 4));
                // A shift binds tighter than &, so bufData[1] is masked with 0x3C and chck2 with
                // 0x3C00.
                chck2 = (byte)((chck2 - 8 + 7 + 3 - 7 + 5 + 10) ^ (((bufData[1] & (0xF0)) >> 2) + ((bufData[1] & (0x0F) << 2) >> 0) + ((chck2 & (0x0F) << 10) >> 8)));
            }

            // Encoding.Default depends on the runtime and the system code page, so the same two
            // bytes can map to different characters on different machines.
            return System.Text.Encoding.Default.GetString(new byte[] { chck1, chck2 });
        }

        #endregion

        #region High level related

        /// <summary>
        /// Normalize external key
        /// </summary>
        /// <param name="externalKey">Entered external key</param>
        /// <returns>Normalized external key</returns>
        public static string NormalizeExternalKey(string externalKey)
        {
            // The replacement is case-sensitive, so lowercase o and i stay as they are. For
            // example, "AB-O1 I" becomes "AB011".
            string normalizedExternalKey = externalKey.Replace("O", "0").Replace("I", "1");
            normalizedExternalKey = normalizedExternalKey.Replace("-", "");
            normalizedExternalKey = normalizedExternalKey.Replace(" ", "");

            return normalizedExternalKey;
        }

        /// <summary>
        /// Convert external key to array of three uint values
        /// </summary>
        /// <param name="externalKey">External key</param>
        /// <returns>Array of three values</returns>
        public static uint[] ExternalKeyToUIntArray3(string externalKey)
        {
            // The alphabet length doubles as the check modulus, matching
            // ExternalKeyFromUIntArray3. Three values need 12 bytes, so the key must have at least
            // 21 characters; 20 characters give 11 bytes and temp[2] throws.
            byte[] bytes = Convert.FromBase32String(externalKey, Encoding.BASE32, (uint)Encoding.BASE32.Length);

            uint[] temp = Convert.ByteArrayToUintArray(bytes);

            // Any decoded values past the third are ignored.
            uint[] arr1 = new uint[] { temp[0], temp[1], temp[2] };

            return arr1;
        }

        /// <summary>
        /// Convert uint value to external key
        /// </summary>
        public static string ExternalKeyFromUIntArray3(uint val1, uint val2, uint val3)
        {
            uint[] dKeyA = new uint[3] { val1, val2, val3 };

            return Convert.ToBase32String(Convert.UIntArrayToByteArray(dKeyA), Encoding.BASE32, (uint)Encoding.BASE32.Length);
        }

        internal static byte[] UIntArrayToByteArray(uint[] data)
        {
            // Each value takes four bytes in BitConverter order, at offset i * 4. An empty array
            // throws at data[0].
            byte[] ret = new byte[data.Length * 4];

            Helper.ConcatByteArrays(ret, BitConverter.GetBytes(data[0]), 0);

            for (int i = 1; i < data.Length; i++)
            {
                Helper.ConcatByteArrays(ret, BitConverter.GetBytes(data[i]), (i * 4));
            }

            return ret;
        }

        internal static uint[] ByteArrayToUintArray(byte[] data)
        {
            // Bytes beyond a multiple of four are ignored. Fewer than four bytes give an empty
            // array, and ret[0] throws.
            uint[] ret = new uint[(data.Length / 4)];

            ret[0] = BitConverter.ToUInt32(data, 0);

            for (int i = 1; i < (data.Length / 4); i++)
            {
                ret[i] = BitConverter.ToUInt32(data, (i * 4));
            }

            return ret;
        }

        #endregion

        #region Low level related

        internal static uint MakeUInt32(ushort hiWord, ushort loWord)
        {
            // For example, hiWord 0x1234 and loWord 0x5678 give 0x12345678; LoWord and HiWord
            // split the value back.
            return (uint)((((uint)hiWord) << 16) + loWord);
        }

        internal static ushort LoWord(uint value)
        {
            return ((ushort)((value) & 0xffff));
        }

        internal static ushort HiWord(uint value)
        {
            return ((ushort)(((uint)(value) >> 16) & 0xffff));
        }

        internal static ushort MakeUInt16(byte hiByte, byte loByte)
        {
            // For example, 0x12 and 0x34 give 0x1234; LoByte and HiByte split the value back.
            return (ushort)((((ushort)hiByte) << 8) + loByte);
        }

        internal static byte LoByte(ushort value)
        {
            return (byte)((value) & 0xff);
        }

        internal static byte HiByte(ushort value)
        {
            return (byte)(((ushort)(value) >> 8) & 0xff);
        }


        #endregion
    }
}
