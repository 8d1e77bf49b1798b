namespace IdPhotos.CustomControls
{
    /// <summary>
    /// A group of page previews for one printer (smallest version for the send windows' printout
    /// checks; IdPhotos/CustomControls/PrinterGroup.cs stays out with the page model it needs).
    /// </summary>
    public partial class PrinterGroup
    {
        public int PrintoutCount { get; set; }
        public SeriesLayout Nesting { get; set; } = new SeriesLayout();
    }
}
