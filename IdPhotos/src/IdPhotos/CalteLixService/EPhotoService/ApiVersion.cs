namespace IdPhotos.CalteLixService.EPhotoService
{
    /// <summary>Generation of the ePhoto account the station works with (Unknown: the service could not tell).</summary>
    public enum ApiVersion
    {
        Unknown,
        V1,
        V2Authorization
    }

    /// <summary>The ePhoto account the send window works with; without a saved sign-in it is invalid.</summary>
    public class AccountState
    {
        public ApiVersion ApiVersion { get; set; }

        public bool SavedAccountIsInvalid
        {
            get { return string.IsNullOrEmpty(Properties.Settings.Default.EPhotoCredential.Username); }
        }
    }
}

namespace IdPhotos.CalteLixService.EPhotoService
{
    /// <summary>The signed-in ePhoto account: its user name and the session's cookies (not saved).</summary>
    public class EPhotoCredential
    {
        public string Username { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public System.Net.CookieContainer CookieContainer { get; set; } = new System.Net.CookieContainer();
    }
}
