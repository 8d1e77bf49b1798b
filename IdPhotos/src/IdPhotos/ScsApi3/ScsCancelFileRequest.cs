/*
 * Request that tells the service to cancel a file announced in a session. UploadFileAsync sends it
 * when the blob transfer fails and puts the exception message in Comment; Comment defaults to
 * null.
 */
using System;
using System.Runtime.CompilerServices;

namespace IdPhotos.ScsApi3
{
    public class ScsCancelFileRequest : ScsBaseRequest
    {
        public Guid SessionID;
        public Guid FileID;
        public string Comment;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ScsCancelFileRequest(Guid sessionID, Guid fileID, string comment = null)
        {
            SessionID = sessionID;
            FileID = fileID;
            Comment = comment;
        }
    }
}
