/*
 * Exposes the base IcmTransform's input profile, output profile and output intent under
 * print-specific names: the image profile is the input and the printer profile the output, and no
 * state is kept here.
 */
namespace MelnoLia.Imaging
{
    public class IcmPrintTransform : IcmTransform
    {
        public IcmPrintTransform(IcmProfile imageProfile = null, IcmProfile printerProfile = null)
        {
            ImageProfile = imageProfile;
            PrinterProfile = printerProfile;
        }
        public IcmProfile ImageProfile
        {
            get { return InputProfile; }
            set { InputProfile = value; }
        }
        public IcmProfile PrinterProfile
        {
            get { return OutputProfile; }
            set { OutputProfile = value; }
        }
        public IcmIntent Intent
        {
            get { return OutputIntent; }
            set { OutputIntent = value; }
        }
    }
}
