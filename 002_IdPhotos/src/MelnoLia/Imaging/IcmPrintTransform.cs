namespace MelnoLia.Imaging
{
    /// <summary>
    /// Names the base transform's source and destination profiles as the image and printer profiles
    /// used in colour-managed printing.
    /// </summary>
    public class IcmPrintTransform : IcmTransform
    {
        /// <summary>
        /// Either profile may be left null and assigned later through the properties.
        /// </summary>
        public IcmPrintTransform(IcmProfile imageProfile = null, IcmProfile printerProfile = null)
        {
            ImageProfile = imageProfile;
            PrinterProfile = printerProfile;
        }
        public IcmProfile ImageProfile
        {
            get { return srcProfile; }
            set { srcProfile = value; }
        }
        public IcmProfile PrinterProfile
        {
            get { return destProfile; }
            set { destProfile = value; }
        }
        public IcmIntent Intent
        {
            get { return intent; }
            set { intent = value; }
        }
    }
}
