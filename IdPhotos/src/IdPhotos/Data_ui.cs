namespace IdPhotos
{
    /// <summary>
    /// Colours of the PPPS sending window.
    /// </summary>
    public static class Data_ui
    {
        public static System.Drawing.Color SendEmailForm_DialogColor = System.Drawing.Color.WhiteSmoke;
        public static System.Drawing.Color SendEmailForm_InnerPanelColor = System.Drawing.Color.White;
    }
}
