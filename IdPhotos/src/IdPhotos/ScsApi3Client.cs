/*
 * Static client for the service's api3 endpoints, built on one shared HttpClient whose base
 * address comes from the application settings and which asks for JSON. Every service call goes
 * through PostAsync. PostAsync stamps the request with the assembly version, signs it, posts it as
 * UTF-8 JSON and deserialises the body into the expected response type. GetIdpSession opens a
 * session. UploadFileAsync uses that session ID to announce a file, copy it to blob storage, and
 * then commit or cancel it.
 */
using System;
using System.IO;
using System.Text;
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
    public static class ScsApi3Client
    {
        private static Version apiVersion;
        private static readonly string customerTermsAndConditions;
        private static readonly string customerPrivacyPolicy;
        private static readonly string phorographerTermsAndConditions;

        private static readonly HttpClient Client;

        private static readonly Version currentApiVersion;

        static ScsApi3Client()
        {
            customerTermsAndConditions = "CUSTOMER_TERMS_AND_CONDITIONS";
            customerPrivacyPolicy = "CUSTOMER_PRIVACY_POLICY";
            phorographerTermsAndConditions = "PHOTOGRAPHER_TERMS_AND_CONDITIONS";

            currentApiVersion = apiVersion ?? (apiVersion = Assembly.GetExecutingAssembly().GetName().Version);

            Client = new HttpClient();

            // Relative paths such as "api3/Upload" are resolved against this address. A null or
            // malformed setting throws inside the static constructor, and every later use of the
            // class then throws TypeInitializationException.
            Client.BaseAddress = new System.Uri(Properties.Settings.Default.ScsServiceUrl);

            // Default headers apply to every request sent by the shared client, so Accept is
            // cleared and then set to JSON only.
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

        /// <summary>
        /// The body is deserialised as is, whatever the HTTP status, so callers learn about success
        /// from the Result field. T must be the response type that the endpoint returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static async Task<T> PostAsync<T>(string uri, ScsBaseRequest value) where T : ScsBaseResponse
        {
            // The caller's request object is changed in place. _api is set before Sign and ToJson
            // so that both of them see it.
            value._api = currentApiVersion;
            value.Sign();
            // Content and response are disposed once the body has been read. ConfigureAwait(false)
            // keeps the continuations off the caller's context, which lets the blocking
            // GetIdpSession avoid a deadlock on a UI thread.
            using (StringContent content = new StringContent(value.ToJson(), Encoding.UTF8, "application/json"))
            using (HttpResponseMessage response = await Client.PostAsync(uri, content).ConfigureAwait(false))
                return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        public static Version ApiVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return currentApiVersion; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static async Task<ScsIdpSessionResponse> GetIdpSessionAsync(ScsIdpSessionRequest param)
        {
            return await PostAsync<ScsIdpSessionResponse>("api3/IdpSession", param).ConfigureAwait(false);
        }

        /// <summary>
        /// Blocks on the async call through .Result, so any failure surfaces wrapped in an
        /// AggregateException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ScsIdpSessionResponse GetIdpSession(ScsIdpSessionRequest param)
        {
            return GetIdpSessionAsync(param).Result;
        }

        /// <summary>
        /// Reads the local file's length before anything is sent, so a missing file throws
        /// FileNotFoundException first. A refused announcement comes back as a commit response
        /// without touching storage. A failed transfer is rethrown after the cancel is posted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static async Task<ScsCommitFileResponse> UploadFileAsync(System.Guid sessionID, bool customerAgreeToTerms, string localFilePath, string formatName, ScsFormatType formatType, string fileNamePattern = null)
        {
            // announce the file, put it into the storage the service names, then commit it (or cancel it when the
            // transfer fails)
            ScsUploadResponse upload = await PostAsync<ScsUploadResponse>("api3/Upload", new ScsUploadRequest
            {
                SessionID = sessionID,
                CustomerAgreeToTerms = customerAgreeToTerms,
                FileSize = (int)new FileInfo(localFilePath).Length,
                OriginalFileName = Path.GetFileName(localFilePath),
                FormatName = formatName,
                FormatType = formatType,
                FileNamePattern = fileNamePattern
            }).ConfigureAwait(false);
            // Any result other than Ok stops here. The announce result and error details are
            // copied into a commit response, so callers check a single Result field on both paths.
            if (upload.Result != ScsOperationResult.Ok)
                return new ScsCommitFileResponse { Result = upload.Result, ErrorDetails = upload.ErrorDetails };
            try
            {
                // No credential is passed, so any access rights must come within the URI itself.
                // The true argument overwrites any existing blob at that URI.
                await new BlobClient(new Uri(upload.SharedConnectionString)).UploadAsync(localFilePath, true).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // The cancel response is ignored. If this post throws, its exception replaces the
                // transfer exception.
                await PostAsync<ScsCancelFileResponse>("api3/CancelFile", new ScsCancelFileRequest(sessionID, upload.FileID, ex.Message)).ConfigureAwait(false);
                // A bare throw keeps the original stack trace, so a failed transfer ends in an
                // exception rather than a response.
                throw;
            }
            // Reached only after the blob transfer completes; the response carries the token,
            // domain and expiry date of the stored file.
            return await PostAsync<ScsCommitFileResponse>("api3/CommitFile", new ScsCommitFileRequest(sessionID, upload.FileID)).ConfigureAwait(false);
        }
    }
}
