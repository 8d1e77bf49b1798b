namespace IdPhotos.Uc
{
    /// <summary>
    /// The crop window's background panel: whether its alignment-and-filters mode is on, which
    /// the main window stores with the settings when it closes.
    /// </summary>
    public static class UC_CropBackPanel
    {
        public static bool IsAlignmentAndFiltersSetUIModeInProgress;
    }
}
