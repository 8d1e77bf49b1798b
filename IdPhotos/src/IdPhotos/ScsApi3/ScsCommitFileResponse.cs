/*
 * Response to committing a file: a token, its domain and its expiry date. FullToken joins them
 * with a slash, so Domain "a" and Token "b" give "a/b", and a null Domain gives "/b".
 */
using System;
using System.Runtime.CompilerServices;

namespace IdPhotos.ScsApi3
{
    public class ScsCommitFileResponse : ScsBaseResponse
    {
        public string Token;
        public string Domain;
        public DateTime ExpirationDate;

        public string FullToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Domain + "/" + Token; }
        }
    }
}
