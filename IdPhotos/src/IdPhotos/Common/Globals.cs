namespace IdPhotos.Common
{
    /// <summary>
    /// The program's web portal (help, FAQ, tutorials, contact, shop links) and the prefix of its
    /// licence codes in shop links.
    /// </summary>
    public static class Globals
    {
        public const string IdPhotosUrlPortal = "https://www.idphotos-portal.example/";
        public const string IDPhotosPrefixCode = "IDP";
    }
}
