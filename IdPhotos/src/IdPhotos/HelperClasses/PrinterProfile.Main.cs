namespace IdPhotos.HelperClasses
{
    /// <summary>
    /// The profile's name and the paper formats it prints: the printer's own, or simulated ones.
    /// </summary>
    public partial class PrinterProfile
    {
        public string Name { get; set; }
        public bool IsSimulatePaperFormats { get; set; }
        public string[] PhisicalPaperFormats { get; set; } = new string[0];
        public string[] SimulatePaperFormats { get; set; } = new string[0];
    }
}
