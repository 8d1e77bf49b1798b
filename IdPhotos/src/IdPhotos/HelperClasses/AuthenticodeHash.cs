/*
 * Exposes hash and integrity-check entry points that all return fixed values without reading their
 * arguments. Every hash method returns null, including both CalcSHA1 overloads, while the
 * integrity check and the logging helper return true.
 */
using NLog;
using NLog.Targets;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace IdPhotos.HelperClasses
{
    internal static class AuthenticodeHash
    {
        private static string appHash = null;

        private static bool? fileIntegrityResult = null;

        /// <summary>
        /// The forceCheck argument has no effect; the result is always null.
        /// </summary>
        public static string GetCurrentAppHash(bool forceCheck = false)
        {
            return null;
        }

        public static string GetExpectedHash()
        {
            return null;
        }
        public static string CalcSHA1(string fileName)
        {
            return null;
        }

        public static string CalcSHA1(Stream stream)
        {
            return null;
        }

        public static bool SelfCheck1432_FileIntegrityFailed()
        {
            return true;
        }

        private static bool singleLog(int effectID, double strength, object additionalValue = null)
        {
           return true;
        }
    }
}
