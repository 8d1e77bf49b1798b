/*
 * Posts JSON requests to the photo web service, whose base address comes from application
 * settings, and reads each reply back as JSON. Every public method picks an endpoint path under
 * "api/1/" and passes its request to PostAsync. PostAsync serializes the request, posts it, and
 * deserializes the reply body into the response type the caller names. The static constructor
 * builds one HttpClient, which every call shares and which asks for JSON replies.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using IdPhotos.Api1;

namespace IdPhotos.Api1
{
    public static class IdPhotosClient
    {
        /// <summary>
        /// Used as the character encoding of every request body that PostAsync sends.
        /// </summary>
        static System.Text.Encoding encoding = System.Text.Encoding.UTF8;
        /// <summary>
        /// Built once in the static constructor and shared by all calls; it is internal, so other
        /// code in the assembly can send through the same instance.
        /// </summary>
        internal static readonly HttpClient Client;

        static IdPhotosClient()
        {
            // Endpoint paths such as "api/1/FeedbackInfo" are relative and resolve against this
            // base address; under standard Uri rules, a base without a trailing slash has its last
            // segment replaced.
            Client = new HttpClient { BaseAddress = new Uri(Properties.Settings.Default.IdPhotosServiceUrl) };
            Client.DefaultRequestHeaders.Accept.Clear();
            Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        /// <summary>
        /// Sends value as a UTF-8 JSON body to uri and deserializes the body of whatever reply
        /// arrives into T, which must derive from BaseResponse.
        /// </summary>
        private static async Task<T> PostAsync<T>(string uri, BaseRequest value, CancellationToken cancellationToken = default(CancellationToken)) where T : BaseResponse
        {
            string jsonString = JsonConvert.SerializeObject(value);
            using (StringContent content = new StringContent(jsonString, encoding, "application/json"))
            using (HttpResponseMessage response = await Client.PostAsync(uri, content).ConfigureAwait(false))
            {
                T responseMessage = JsonConvert.DeserializeObject<T>(response.Content.ReadAsStringAsync().Result);
                return responseMessage;
            }
        }
        public static async Task<GetEPhotoProviderResponse> GetEPhotoProvider()
        {
            // IsDevMode is true only when the application name equals the literal compared here;
            // otherwise it is false.
            GetEPhotoProviderResponse getEPhotoProviderResponse = await PostAsync<GetEPhotoProviderResponse>("api/1/GetEPhotoProvider",new GetEPhotoProviderRequest{ IsDevMode= AppInfo.GetAppName()== "ModLabPro WPF" }).ConfigureAwait(false);
            return getEPhotoProviderResponse;
        }
        public static async Task<GetEPhotoProviderResponse> GetEPhotoProvider(GetEPhotoProviderRequest request)
        {
            GetEPhotoProviderResponse getEPhotoProviderResponse = await PostAsync<GetEPhotoProviderResponse>("api/1/GetEPhotoProvider", request).ConfigureAwait(false);
            return getEPhotoProviderResponse;
        }
        public static async Task<UploadFormatsResponse> UpladFormats(UploadFormatsRequest request)
        {
            // Despite the method's name, this posts to the "api/1/UpdateFormats" endpoint.
            UploadFormatsResponse uploadFormatsResponse = await PostAsync<UploadFormatsResponse>("api/1/UpdateFormats", request).ConfigureAwait(false);
            return uploadFormatsResponse;
        }
        public static async Task<UploadRegionFlagResponse> UploadRegionFlag(UploadRegionFlagRequest request)
        {
            UploadRegionFlagResponse uploadRegionFlagResponse = await PostAsync<UploadRegionFlagResponse>("api/1/UploadRegionFlags", request).ConfigureAwait(false);
            return uploadRegionFlagResponse;
        }

        public static async Task<FeedbackInfoResponse> SendFeedback(FeedbackInfoRequest request, CancellationToken cancellationToken)
        {
            FeedbackInfoResponse getEPhotoProviderResponse = (await PostAsync<FeedbackInfoResponse>("api/1/FeedbackInfo", request, cancellationToken).ConfigureAwait(false));
            return getEPhotoProviderResponse;
        }

        public static async Task<PppsReportResponse> SendPPPSReport(PppsReportRequest request, CancellationToken cancellationToken)
        {
            PppsReportResponse pppsReportResponse = (await PostAsync<PppsReportResponse>("api/1/PPPSReport", request, cancellationToken).ConfigureAwait(false));
            return pppsReportResponse;
        }

        public static async Task<PppsPrinterAlertResponse> SendPPPSPrinterAlert(PppsPrinterAlertRequest request, CancellationToken cancellationToken)
        {
            PppsPrinterAlertResponse pppsPrinterAlertResponse = (await PostAsync<PppsPrinterAlertResponse>("api/1/PPPSPrinterAlert", request, cancellationToken).ConfigureAwait(false));
            return pppsPrinterAlertResponse;
        }
    }
}
