namespace IdPhotos
{
    /// <summary>
    /// Button sounds. There is no sound device here: a sound counts as played at once, and the
    /// handler hears of each play.
    /// </summary>
    public static class Sound
    {
        public delegate void MP3Handler(int playedCount);

        public static void PlayMP3(MP3Handler processed, byte[] mp3, int times)
        {
            for (int i = 1; i <= times; i++) {
                if (processed != null)
                    processed(i);
            }
        }
    }
}
