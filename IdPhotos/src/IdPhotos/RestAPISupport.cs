using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace IdPhotos
{
	/// <summary>
	/// Calls an action of one of the program's web services (address from the settings) and returns the JSON
	/// reply as T.
	/// </summary>
	public static class RestAPISupport
	{
		/// <summary>
		/// One client is shared by every call, because HttpClient is meant to be reused rather than
		/// created for each request.
		/// </summary>
		private static readonly HttpClient client = new HttpClient();

		private static string BaseUrl(AppGenerics.Service service)
		{
			switch (service)
			{
				case AppGenerics.Service.PPPS:
					return Properties.Settings.Default.IdPhotosServiceUrl + "api/1/PPPS/";
				default:
					// Only PPPS has an address, so any other service throws here before a request
					// is built.
					throw new NotSupportedException(service.ToString());
			}
		}

		public static async Task<T> Controler_Call_With_ResultAsync<T>(AppGenerics.Service service, string method, string action, object body)
		{
			using (var request = new HttpRequestMessage(new HttpMethod(method), BaseUrl(service) + action))
			{
				// With a null body the request is sent with no content and no content type.
				if (body != null)
					request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
				using (HttpResponseMessage response = await client.SendAsync(request).ConfigureAwait(false))
				{
					// A non-success status throws here, so callers never get a deserialised error
					// reply back as T.
					response.EnsureSuccessStatusCode();
					return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
				}
			}
		}
	}
}
