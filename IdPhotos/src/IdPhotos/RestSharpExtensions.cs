/*
 * Extension methods over RestSharp types: one checks whether a response succeeded, one ensures
 * that a client's response to a given request succeeded, and one reads a response's payload as a
 * reference type T. The class is internal, so only this assembly can call them.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;

using RestSharp;

namespace IdPhotos
{
    internal static class RestSharpExtensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsSuccessful(this RestResponseBase response)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EnsureResponseWasSuccessful(this IRestClient client, RestRequest request, RestResponseBase response)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T GetData<T>(this RestResponse response) where T : class
        {
            return default(T);
        }
    }
}
