namespace IdPhotos
{
    /// <summary>The print window's shared mode and its texts.</summary>
    public static class PrintAndExport
    {
        /// <summary>What the print window is doing (laying out, dragging, saving/printing).</summary>
        public static PrintChildForm.ModeType layout = PrintChildForm.ModeType.Layout;

        public static readonly LngTable strsPrintAndExport = new LngTable("strsPrintAndExport");
        public static readonly LngTable prStrsPrintAndExport = new LngTable("prStrsPrintAndExport");

        /// <summary>Shown when print, export or burn finds no page (no photo prepared).</summary>
        public const string NoPhotosPrepared = "There is no prepared photo to lay out. Prepare a photo in the photo window first.";
    }
}
