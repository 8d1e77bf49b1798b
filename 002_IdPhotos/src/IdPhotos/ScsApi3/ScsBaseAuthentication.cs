using System.Runtime.CompilerServices;

namespace IdPhotos.ScsApi3
{
    /// <summary>
    /// Signature and timestamp shared by requests and replies.
    /// </summary>
    public abstract class ScsBaseAuthentication
    {
        public string _signature;
        public long _timestamp;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToJson(bool includeSignature = true)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CalcSignature()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ScsBaseAuthentication Sign()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ValidateSignature()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ValidateTimestamp()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EnsureValidSignature()
        {
        }
    }
}
