using System;

namespace IdPhotos.Helpers
{
    /// <summary>
    /// The current time in Unix seconds.
    /// </summary>
    public static class UnixTime
    {
        public static long Now
        {
            get { return DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }
        }
    }
}
