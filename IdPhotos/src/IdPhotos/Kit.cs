namespace IdPhotos
{
    /// <summary>
    /// Program-wide values shared by the windows. Partial, so each part keeps its own values in a
    /// file of its own.
    /// </summary>
    public static partial class Kit
    {
        /// <summary>
        /// The main window's size once placed; child windows size themselves from it.
        /// </summary>
        public static int lastWindowWidth = 1032;
        public static int lastWindowHeight = 857;
    }
}
