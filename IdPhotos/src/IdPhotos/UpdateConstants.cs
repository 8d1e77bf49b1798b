namespace IdPhotos
{
    /// <summary>
    /// Timing of the main window's update timer: it ticks about once a second, and the licence key
    /// counter counts those ticks.
    /// </summary>
    public static class UpdateConstants
    {
        public const int UpdateTimerInterval = 1000;
        public const int HaspKeyUpdateCycleAproxInSeconds = 60;
    }
}
