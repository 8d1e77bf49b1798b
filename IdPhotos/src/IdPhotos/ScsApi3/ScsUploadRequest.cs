/*
 * Request that announces a file upload within a session. UploadFileAsync fills FileSize from the
 * local file's length and OriginalFileName from the file-name part of the path.
 */
using System;
using System.Runtime.CompilerServices;

namespace IdPhotos.ScsApi3
{
    public class ScsUploadRequest : ScsBaseRequest
    {
        public Guid SessionID;
        public bool CustomerAgreeToTerms;

        public int FileSize;
        public string OriginalFileName;

        public string FormatName;
        public ScsFormatType FormatType;
        public string FileNamePattern;
    }
}
