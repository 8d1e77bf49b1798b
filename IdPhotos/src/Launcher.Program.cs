namespace Launcher
{
    /// <summary>
    /// Smallest form of the start-up class's state (the full class is Launcher/Program.cs):
    /// the program counts as started once Main has set its runtime mode.
    /// </summary>
    internal static class Program
    {
        public static bool GetIsStarted()
        {
            return IdPhotos.Program.RuntimeMode;
        }
    }
}
