using System.Windows.Forms;

// What the deactivation window (Deactivation/DeactivationForm.cs) asks of the program around it, written from
// its calls: these classes exist nowhere else in this source.
namespace IdPhotos
{
    /// <summary>A forced activation still pending; the deactivation window turns it off.</summary>
    internal static class StartupChecks
    {
        private static bool forcedActivation;

        public static bool IsForcedActivation() { return forcedActivation; }

        public static void SetForcedDeactivation() { forcedActivation = false; }
    }

    /// <summary>Work held back until the licence is settled; the deactivation window releases it.</summary>
    internal static class PendingWorkGate
    {
        private static bool pending;

        public static bool IsPending() { return pending; }

        public static void Release() { pending = false; }
    }

    internal static class FeatureSwitches
    {
        /// <summary>The deactivation runs without the main window (the -U uninstall run).</summary>
        public static bool IsStandaloneMode() { return Program.UninstallMode; }
    }

    internal static class AppState
    {
        internal static class AppServices
        {
            public static Form MainWindow => MainForm.Instance;
        }
    }

    internal static class MessageDialogs
    {
        public static void ShowError(IWin32Window owner, string text)
        {
            MessageBox.Show(owner, text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

namespace Activation
{
    /// <summary>The program's activation state; after a release it reads None and the licence is read again.</summary>
    internal class ActivationState
    {
        public enum ActivationMode { None, Licence }

        public static ActivationMode Mode { get; set; } = ActivationMode.Licence;

        public static ActivationState Current() { return new ActivationState(); }

        public void Save()
        {
            if (Mode == ActivationMode.None)
                LIC3.PassfotoLicenceObject.Instance.CheckActualizationRequest();
        }
    }
}
