using System;

namespace IdPhotos.AppGenParams
{
    /// <summary>
    /// Links into the program's web portal that carry the licence and version they are opened from.
    /// </summary>
    public static class WebSiteLinks
    {
        /// <summary>
        /// The GDPR assistant survey on the portal, for this licence, user, licence medium and
        /// program version (startupPath: the program folder, which the survey does not need).
        /// </summary>
        public static string GetAssistantSurveyGdprLink(string startupPath, string licenceNumber, string userLogin, string licenceMedium, string version)
        {
            return IdPhotos.Common.Globals.IdPhotosUrlPortal + "GDPR/Assistant.aspx"
                + "?lic=" + Uri.EscapeDataString(licenceNumber ?? "")
                + "&user=" + Uri.EscapeDataString(userLogin ?? "")
                + "&medium=" + Uri.EscapeDataString(licenceMedium ?? "")
                + "&ver=" + Uri.EscapeDataString(version ?? "");
        }
    }
}
