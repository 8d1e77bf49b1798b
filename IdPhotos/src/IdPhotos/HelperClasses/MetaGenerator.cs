namespace IdPhotos.HelperClasses
{
    /// <summary>
    /// Where the metadata written into saved photos is meant for.
    /// </summary>
    public enum MetaGenFormato { Online }

    /// <summary>
    /// Metadata written into saved photos; the licence ID is one for the whole program.
    /// </summary>
    public class MetaGenerator
    {
        private static string licenceID;

        public MetaGenerator(MetaGenFormato format)
        {
            Format = format;
        }

        public MetaGenFormato Format { get; private set; }

        public string LicenceID
        {
            get { return licenceID; }
            set { licenceID = value; }
        }
    }
}
