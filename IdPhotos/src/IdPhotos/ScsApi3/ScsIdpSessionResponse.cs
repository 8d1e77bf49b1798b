/*
 * Response to opening a session: the session ID that later upload requests carry, the licence ID,
 * an optional subscription expiry date, and whether the program must be updated and to which
 * version.
 */
using System;
using System.Runtime.CompilerServices;

namespace IdPhotos.ScsApi3
{
    public class ScsIdpSessionResponse : ScsBaseInitialResponse
    {
        public Guid SessionID;

        public Guid IdpLicenceID;
        public DateTime? IdpSubsExpirationDate;
        public bool IdpMustBeUpdated;
        public string IdpMustBeUpdatedVersion;

        public bool ScsIsValid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
        }
    }
}
