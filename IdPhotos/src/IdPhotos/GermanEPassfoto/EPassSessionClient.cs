/*
 * Wraps the ePassfoto session REST service, with one method per operation on a shared RestClient.
 * A session is opened by posting to the base URL. Later calls go to per-session paths of the form
 * base/{sessionId}/{action} (keep, login, close, reset, license, upload, fetch). Every request
 * carries the account header. Failures surface in two ways: a response with status 0 rethrows
 * RestSharp's own transport exception, and any other unsuccessful response is parsed into
 * LastError and raised as EPassSessionException.
 */
namespace IdPhotos.GermanEPassfoto {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Net.Security;
	using System.Threading.Tasks;
	using Newtonsoft.Json;
	using RestSharp;

	public class EPassSessionClient {
		/// <summary>
		/// Holds the parsed body of the most recent failed response; successful calls leave it
		/// unchanged rather than clearing it.
		/// </summary>
		public EPassSessionErrorResponse LastError { get; set; }
		private readonly RestClient client;
		/// <summary>
		/// Read once from application settings when the type initializes; every endpoint is this
		/// URL or a path beneath it.
		/// </summary>
		public static readonly string EPassfotoUrl = Properties.Settings.Default.EPassfotoUrl;
		/// <summary>
		/// Sent as the X-AccountId header on every request this client makes.
		/// </summary>
		public static readonly string EPassfotoPublicKey = "YOUR_EPASSFOTO_ACCOUNT_ID";

		public EPassSessionClient() {
			// Accepts a server certificate only when the platform reported no SSL policy errors.
			var options = new RestClientOptions {
				RemoteCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None
			};
			client = new RestClient(options);
		}

		public async Task<EPassSessionOpenResponse> OpenSessionAsync(
			EPassSessionOpenRequest request
		) {
			// Opening a session posts the request as JSON to the base URL itself; the reply is
			// parsed with Json.NET.
			var restRequest = new RestRequest(EPassfotoUrl)
				.AddHeader("X-AccountId", EPassfotoPublicKey)
				.AddJsonBody(request);

			var response = await client.ExecutePostAsync(restRequest);

			// Transport failures (no status) are rethrown as-is before the status check, so callers
			// see the original exception rather than EPassSessionException.
			if (response.StatusCode == 0) { throw response.ErrorException; }

			HandleErrorResponseIfError(response);

			return JsonConvert.DeserializeObject<EPassSessionOpenResponse>(response.Content);
		}

		public async Task UpdateSessionAsync(
			EPassSessionUpdateRequest request
		) {
			// The update is a PATCH to the base URL, with no session id in the path.
			var restRequest = new RestRequest($"{EPassfotoUrl}")
				.AddHeader("X-AccountId", EPassfotoPublicKey)
				.AddHeader("Content-Type", "application/json")
				.AddJsonBody(request);

			var response = await client.ExecutePatchAsync(restRequest);

			if (response.StatusCode == 0) { throw response.ErrorException; }

			HandleErrorResponseIfError(response);
		}

		public async Task<EPassSessionKeepResponse> KeepAliveAsync(Guid sessionId) {
			// A GET, since RestRequest defaults to that method when none is given.
			var request = new RestRequest($"{EPassfotoUrl}/{sessionId}/keep")
				.AddHeader("X-AccountId", EPassfotoPublicKey);

			// RestSharp deserializes the body into Data; if that fails, the response is unsuccessful
			// and the status check below throws.
			var response = await client.ExecuteAsync<EPassSessionKeepResponse>(request);

			if (response.StatusCode == 0) { throw response.ErrorException; }

			HandleErrorResponseIfError(response);
			return response.Data;
		}

		public async Task LoginSessionAsync(Guid sessionId) {
			var request = new RestRequest($"{EPassfotoUrl}/{sessionId}/login")
				.AddHeader("X-AccountId", EPassfotoPublicKey);

			var response = await client.ExecutePostAsync(request);

			if (response.StatusCode == 0) { throw response.ErrorException; }

			HandleErrorResponseIfError(response);
		}


		public async Task CloseSessionAsync(
			Guid sessionId
		) {
			var request = new RestRequest($"{EPassfotoUrl}/{sessionId}/close")
				.AddHeader("X-AccountId", EPassfotoPublicKey);

			var response = await client.ExecutePatchAsync(request);

			if (response.StatusCode == 0) { throw response.ErrorException; }

			HandleErrorResponseIfError(response);
		}

		public async Task ResetSessionAsync(
			Guid sessionId
		) {
			var request = new RestRequest($"{EPassfotoUrl}/{sessionId}/reset")
				.AddHeader("X-AccountId", EPassfotoPublicKey);

			var response = await client.ExecutePatchAsync(request);

			if (response.StatusCode == 0) { throw response.ErrorException; }

			HandleErrorResponseIfError(response);
		}

		public async Task<string> GetLicense(Guid sessionId) {
			var request = new RestRequest($"{EPassfotoUrl}/{sessionId}/license")
				.AddHeader("X-AccountId", EPassfotoPublicKey);

			var response = await client.ExecuteAsync(request);

			if (response.StatusCode == 0) { throw response.ErrorException; }

			HandleErrorResponseIfError(response);

			// Yields null when the body deserializes to null, for example when the body is empty.
			return JsonConvert.DeserializeObject<EPassSessionLicenseResponse>(response.Content)?.LicenceNumber;
		}


		public async Task UploadImageDataAsync(Guid sessionId, byte[] imageToUpload) {
			// The image goes as a multipart file whose part name and file name are both
			// "{sessionId}.jpg".
			var request = new RestRequest($"{EPassfotoUrl}/{sessionId}/upload")
				.AddHeader("X-AccountId", EPassfotoPublicKey)
				.AddFile(sessionId.ToString() + ".jpg", imageToUpload, sessionId.ToString() + ".jpg");

			var response = await client.ExecutePostAsync(request);

			if (response.StatusCode == 0) { throw response.ErrorException; }

			HandleErrorResponseIfError(response);
		}

		public async Task<EPassSessionFetchDataResponse> FetchDataAsync(Guid sessionId) {
			var request = new RestRequest($"{EPassfotoUrl}/{sessionId}/fetch")
				.AddHeader("X-AccountId", EPassfotoPublicKey)
				.AddHeader("Content-Type", "application/json");

			// There is no status-0 check here, so a transport failure reaches the handler below as
			// unsuccessful; with null content it throws EPassSessionException with a null message
			// and ErrorType Unknown.
			var response = await client.ExecuteAsync(request);

			HandleErrorResponseIfError(response);

			return JsonConvert.DeserializeObject<EPassSessionFetchDataResponse>(response.Content);
		}

		private void HandleErrorResponseIfError(RestResponse response) {
			// Null content becomes "", which Json.NET deserializes to null, so the exception falls
			// back to Unknown; a non-JSON body makes DeserializeObject throw before
			// EPassSessionException is created.
			if (!response.IsSuccessful) { LastError = JsonConvert.DeserializeObject<EPassSessionErrorResponse>(response.Content ?? ""); throw new EPassSessionException(LastError); }
		}

	}
}
