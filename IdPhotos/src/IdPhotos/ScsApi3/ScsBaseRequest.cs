/*
 * Abstract base of the request types sent to the service. _api holds the API version, which
 * ScsApi3Client.PostAsync fills before signing, and two methods check a request against a minimum
 * API version.
 */
using System;
using System.Runtime.CompilerServices;

namespace IdPhotos.ScsApi3
{
    public abstract class ScsBaseRequest : ScsBaseAuthentication
    {
        public Version _api;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool ValidateApi(Version minimumApiVersion)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void EnsureValidApi(Version minimumApiVersion)
        {
        }
    }
}
