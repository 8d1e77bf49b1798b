using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using IdPhotos.ScsApi3;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IdPhotos
{
    /// <summary>
    /// Static gateway to the cloud service: opens sessions, uploads photo files to blob storage and
    /// returns the commit result.
    /// </summary>
    public static class ScsApi3Client
    {
        private static Version apiVersion;
        private static readonly string customerTermsAndConditions;
        private static readonly string customerPrivacyPolicy;
        private static readonly string phorographerTermsAndConditions;

        private static readonly HttpClient Client;

        private static readonly Version currentApiVersion;

        /// <summary>
        /// Runs once before first use; the fixed strings, version and shared client are set here so
        /// every later call sees the same values.
        /// </summary>
        static ScsApi3Client()
        {
            customerTermsAndConditions = "CUSTOMER_TERMS_AND_CONDITIONS";
            customerPrivacyPolicy = "CUSTOMER_PRIVACY_POLICY";
            phorographerTermsAndConditions = "PHOTOGRAPHER_TERMS_AND_CONDITIONS";

            // The cached version comes from the executing assembly, so the API version sent tracks
            // this program's build number.
            currentApiVersion = apiVersion ?? (apiVersion = Assembly.GetExecutingAssembly().GetName().Version);

            // One HttpClient is shared for the process instead of one per call, which avoids
            // exhausting sockets under repeated uploads.
            Client = new HttpClient();

            // Request paths passed to the client are relative to this base address.
            Client.BaseAddress = new System.Uri("https://api.photoservice.example/");

            // Accept is cleared before adding JSON so only one media type is ever requested.
            Client.DefaultRequestHeaders.Accept.Clear();
            Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        public static string CustomerTermsAndConditions
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        public static string CustomerPrivacyPolicy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        public static string PhotographerTermsAndConditions
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static async Task<T> PostAsync<T>(string uri, ScsBaseRequest value) where T : ScsBaseResponse
        {
            return null;
        }

        public static Version ApiVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(Version); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static async Task<ScsIdpSessionResponse> GetIdpSessionAsync(ScsIdpSessionRequest param)
        {
            return null;
        }

        /// <summary>
        /// Blocking counterpart of GetIdpSessionAsync.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ScsIdpSessionResponse GetIdpSession(ScsIdpSessionRequest param)
        {
            return null;
        }

        /// <summary>
        /// Uploads one finished photo for the given session; fileNamePattern is optional and may be
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static async Task<ScsCommitFileResponse> UploadFileAsync(System.Guid sessionID, bool customerAgreeToTerms, string localFilePath, string formatName, ScsFormatType formatType, string fileNamePattern = null)
        {
            return null;
        }
    }
}
