namespace IdPhotos
{
    /// <summary>Short access to the program's windows.</summary>
    public static class F
    {
        public static MainForm MainForm
        {
            get { return IdPhotos.MainForm.Instance; }
        }
    }
}
