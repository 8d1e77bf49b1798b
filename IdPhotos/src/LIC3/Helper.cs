using System;

namespace LIC3
{
    /// <summary>
    /// Byte array helpers of the licence code.
    /// </summary>
    internal static class Helper
    {
        /// <summary>
        /// A new array holding first, then second.
        /// </summary>
        internal static byte[] ConcatByteArrays(byte[] first, byte[] second)
        {
            byte[] result = new byte[first.Length + second.Length];
            Buffer.BlockCopy(first, 0, result, 0, first.Length);
            Buffer.BlockCopy(second, 0, result, first.Length, second.Length);
            return result;
        }
    }
}
