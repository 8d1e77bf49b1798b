using System;
using System.Windows;

namespace MelnoLia.WpfControls
{
    public partial class Signer : Window
    {
        /// <summary>
        /// Contains last exceptions which can occure while getting signature.
        /// If no exception then null value.
        /// </summary>
        public static Exception LastException { get; private set; }

        /// <summary>
        /// Only code inside Signer can assign the signature bytes; callers can only read them.
        /// </summary>
        public byte[] SignatureBytes { get; private set; }

        /// <summary>
        /// Static, so one value is shared by every Signer window rather than kept per instance.
        /// </summary>
        public static bool IsSomething { get; private set; }

        /// <summary>
        /// Error for invalid signature stroke insertion
        /// </summary>
        private static string NoSignatureError;

        /// <summary>
        /// Error for invalid signature stroke insertion
        /// </summary>
        private static string SignatureTruncatedError;


    }
}
