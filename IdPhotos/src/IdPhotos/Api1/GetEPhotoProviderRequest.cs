using System;

namespace IdPhotos.Api1
{
    public class GetEPhotoProviderRequest : BaseRequest
    {
        public bool IsDevMode { get; set; }
    }

    public class GetEPhotoProviderResponse : BaseResponse
    {
        public bool Successful { get; set; }

        public EPhotoProvider EPhotoProvider { get; set; }
    }

    public class EPhotoProvider
    {
        public string CurrentVersion { get; set; }

        /// <summary>
        /// Null when no expiration date is given.
        /// </summary>
        public DateTime? IdpAbonnementExpiration { get; set; }
    }
}
