/*
 * Exception type that carries the HTTP status code, the request URI and the response content of a
 * failed REST call, alongside the usual message and inner exception. The constructor is private,
 * so callers get instances only through the static CreateException factory, which takes the
 * request URI and a RestSharp response. The three properties have private setters, so code outside
 * the class can only read them.
 */
using System;
using System.Net;
using System.Runtime.CompilerServices;

namespace IdPhotos
{
    public class RestException : Exception
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private RestException(HttpStatusCode httpStatusCode, Uri requestUri, string content, string message, Exception innerException)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RestException CreateException(Uri requestUri, RestSharp.RestResponseBase response)
        {
            return null;
        }

        public HttpStatusCode HttpStatusCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(HttpStatusCode); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { }
        }

        public Uri RequestUri
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { }
        }

        public string Content
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { }
        }
    }
}
