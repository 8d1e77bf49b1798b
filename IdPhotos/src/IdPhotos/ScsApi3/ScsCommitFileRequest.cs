/*
 * Request that finalises a file announced in a session, named by its session and file IDs;
 * UploadFileAsync sends it once the blob upload succeeds.
 */
using System;
using System.Runtime.CompilerServices;

namespace IdPhotos.ScsApi3
{
    public class ScsCommitFileRequest : ScsBaseRequest
    {
        public Guid SessionID;
        public Guid FileID;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ScsCommitFileRequest(Guid sessionID, Guid fileID)
        {
            SessionID = sessionID;
            FileID = fileID;
        }
    }
}
