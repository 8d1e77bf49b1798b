namespace IdPhotos.Package
{
    public partial class IDPhotoFile
    {
        /// <summary>The photos prepared for printing (set when the print window opens or is shown again).</summary>
        public static IDPhotoClassCollection files = new IDPhotoClassCollection();
    }
}
