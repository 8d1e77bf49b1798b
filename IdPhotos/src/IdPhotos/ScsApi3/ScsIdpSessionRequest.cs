/*
 * Initial request that opens a session, adding a licence serial number and a dealer ID.
 */
using System.Runtime.CompilerServices;

namespace IdPhotos.ScsApi3
{
    public class ScsIdpSessionRequest : ScsBaseInitialRequest
    {
        public string LicenseSN;
        public string DealerID;
    }
}
