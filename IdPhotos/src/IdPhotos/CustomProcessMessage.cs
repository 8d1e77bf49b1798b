namespace IdPhotos
{
    /// <summary>
    /// Window messages another instance of the program sends to the main window (WM_APP range):
    /// open the files it was given, or restart in demo mode.
    /// </summary>
    public static class CustomProcessMessage
    {
        public const int MSG = 0x8000 + 0x51;
        public const int MSG_DEMORESTART = 0x8000 + 0x52;
    }
}
