namespace IdPhotos
{
    public static class AssemblyInfo
    {
        public static string ProductName
        {
            get { return System.Windows.Forms.Application.ProductName; }
        }
    }
}
