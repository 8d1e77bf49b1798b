/*
 * Response to an upload announcement: the file ID used by the later commit or cancel call, and the
 * blob URI the file is copied to.
 */
using System;
using System.Runtime.CompilerServices;

namespace IdPhotos.ScsApi3
{
    public class ScsUploadResponse : ScsBaseResponse
    {
        public Guid FileID;
        public string SharedConnectionString;
    }
}
