namespace IdPhotos
{
    public static partial class DefaultStyle
    {
        /// <summary>
        /// Look of the progress bars of the sending windows: the program's default skin.
        /// </summary>
        public static DevExpress.LookAndFeel.UserLookAndFeel MarqueeProgressBarLF = DevExpress.LookAndFeel.UserLookAndFeel.Default;
    }
}
