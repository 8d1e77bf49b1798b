namespace IdPhotos
{
    static partial class Program
    {
        /// <summary>The language texts the burn progress dialog asks for.</summary>
        internal static readonly LanguageManager LanguageManager = new LanguageManager();
    }

    /// <summary>
    /// The program's texts by id, from the current language (MelnoLia.Lng).
    /// </summary>
    internal class LanguageManager
    {
        public string GetString(string id)
        {
            return MelnoLia.Lng.ILGetString(id);
        }
    }
}

namespace MelnoLia
{
    /// <summary>Ids of the texts of the burn progress dialog in the language files.</summary>
    public static partial class StringId
    {
        public const string CancelText = "CancelText";
        public const string Lcs_Common_LicenseActivationStatus = "Lcs_Common_LicenseActivationStatus";
        public const string CustomerPhotosDelivery = "CustomerPhotosDelivery";
        public const string CustomerPhotosDeliveryProcessDone = "CustomerPhotosDeliveryProcessDone";
        public const string Emailsave_OKText = "Emailsave_OKText";
        public const string AreYouSureToCancelOrder = "AreYouSureToCancelOrder";
    }
}
