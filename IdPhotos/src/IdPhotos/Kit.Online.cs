namespace IdPhotos
{
    public static partial class Kit
    {
        /// <summary>
        /// Accent colour of the sending windows (border, progress bar).
        /// </summary>
        public static System.Drawing.Color blue = System.Drawing.Color.FromArgb(0, 120, 215);
    }
}
