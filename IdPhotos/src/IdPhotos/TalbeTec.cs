using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace IdPhotos
{
    /// <summary>
    /// Client of the Netherlands passfoto.org service: every call is a JSON POST to one address naming its
    /// function, with the program's web-service key and the studio's API code. In namespace IdPhotos, so that the
    /// name TalbeTec means this class there and the request/response types stay in namespace TalbeTec.
    /// </summary>
    public class TalbeTec
    {
        public static TalbeTec Instance { get; } = new TalbeTec();

        private static readonly HttpClient client = new HttpClient();

        public string ApiCode { get; set; }

        public class CheckApiCodeResponse : global::TalbeTec.BaseResponse
        {
            public bool Ok => Result != null && Result.IsOkResult;
        }

        private static async Task<T> PostAsync<T>(global::TalbeTec.BaseRequest request, CancellationToken cancellationToken)
        {
            using (var content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"))
            using (HttpResponseMessage response = await client.PostAsync(Properties.Settings.Default.NetherlandsServiceUrl, content, cancellationToken).ConfigureAwait(false))
                return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        public static CheckApiCodeResponse CheckApiCode(string apiCode)
        {
            return PostAsync<CheckApiCodeResponse>(new global::TalbeTec.CheckApiCodeRequest("CheckApiCode", Properties.Settings.Default.NetherlandsServiceKey, apiCode), CancellationToken.None).Result;
        }

        public Task<global::TalbeTec.GetClientCodesResponse> GetClientCodesAsync(CancellationToken cancellationToken)
        {
            return PostAsync<global::TalbeTec.GetClientCodesResponse>(new global::TalbeTec.GetClientCodesRequest("GetClientCodes", Properties.Settings.Default.NetherlandsServiceKey, ApiCode), cancellationToken);
        }

        public Task<global::TalbeTec.UploadPhotoResponse> UploadPhotoAsync(string clientCode, string photoBase64, CancellationToken cancellationToken)
        {
            var request = new global::TalbeTec.UploadPhotoRequest("UploadPhoto", Properties.Settings.Default.NetherlandsServiceKey, ApiCode) { ClientCode = clientCode, Photo = photoBase64 };
            return PostAsync<global::TalbeTec.UploadPhotoResponse>(request, cancellationToken);
        }
    }
}
