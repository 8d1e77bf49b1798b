/*
 * Exposes one static string property; its getter always returns null.
 */
namespace IdPhotos.Documents
{
    using System.Xml.Serialization;


	public static class IDGLUploadGuide
	{
        public static string RingfotoUpload {
            get { return null; }
        }
    }
}
