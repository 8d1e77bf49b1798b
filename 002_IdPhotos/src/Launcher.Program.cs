using System.Windows.Forms;

namespace Launcher
{
    /// <summary>
    /// Smallest form of the start-up class's state (the full class is Launcher/Program.cs):
    /// the program counts as started once its message loop runs.
    /// </summary>
    internal static class Program
    {
        public static bool GetIsStarted()
        {
            return Application.MessageLoop;
        }
    }
}
