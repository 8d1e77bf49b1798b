using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IdPhotos.Documents;
using IdPhotos.Package;
using NLog;

namespace IdPhotos
{
    /// <summary>The program's debug mode (extra fields in the send windows); the program runs without it.</summary>
    internal static class CommonConfig
    {
        /// <summary>
        /// False until something sets it; nothing here reads a setting for it.
        /// </summary>
        public static bool DebugModeActive;
    }

    /// <summary>Times a step and writes its duration to the log when disposed.</summary>
    internal sealed class StepTimer : IDisposable
    {
        private static readonly Logger log = LogManager.GetCurrentClassLogger();
        private readonly string name;
        /// <summary>
        /// Timing starts in the constructor, so the logged time runs from construction to Dispose.
        /// Use it in a using block around the step.
        /// </summary>
        private readonly Stopwatch watch = Stopwatch.StartNew();

        public StepTimer(string name)
        {
            this.name = name;
        }

        public void Dispose()
        {
            // Written at Trace level only. Each further Dispose logs again with the longer elapsed
            // time.
            log.Trace("{0}: {1} ms", name, watch.ElapsedMilliseconds);
        }
    }

    internal static class FileSystemSafeAccess
    {
        /// <summary>Copies a file, replacing the target and making its folder.</summary>
        public static void CopyFile(string source, string target)
        {
            // The target must include a folder part. A folder that already exists is not an error.
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            // true replaces an existing target file.
            File.Copy(source, target, true);
        }
    }

    internal static class ColorExtensions
    {
        public static bool IsDarkColor(this Color color)
        {
            // GetBrightness is HSL lightness from 0 to 1. Pure red (255, 0, 0) gives exactly 0.5,
            // so it does not count as dark.
            return color.GetBrightness() < 0.5f;
        }
    }

    /// <summary>Asks the name of a new layout group of the format, its spacing and whether it becomes the default.</summary>
    internal class NewGroupForm : Form
    {
        private readonly TextBox nameBox = new TextBox { Dock = DockStyle.Top };
        /// <summary>
        /// Default NumericUpDown range, 0 to 100 with no decimals.
        /// </summary>
        private readonly NumericUpDown spacingBox = new NumericUpDown { Dock = DockStyle.Top };
        private readonly CheckBox defaultBox = new CheckBox { Dock = DockStyle.Top, Text = "Default" };

        public NewGroupForm(IdSpecification spec, IDPhotoFile photoFile)
        {
            var ok = new Button { Dock = DockStyle.Bottom, Text = "OK", DialogResult = DialogResult.OK };
            // Docking runs from the last control added, so OK docks at the bottom and the boxes
            // stack top-down as name, spacing, Default.
            Controls.AddRange(new Control[] { defaultBox, spacingBox, nameBox, ok });
            Text = spec.DisplayName;
            // Enter and the OK button close the dialog with OK. The close box gives Cancel.
            AcceptButton = ok;
        }

        public string NewGroupName
        {
            get { return nameBox.Text; }
        }

        public int RetrievedSpacing
        {
            get { return (int)spacingBox.Value; }
        }

        public bool SetAsDefaultToggled
        {
            get { return defaultBox.Checked; }
        }
    }
}

namespace MelnoLia
{
    /// <summary>Ids of the texts of the French ePhoto send window in the language files.</summary>
    public static partial class StringId
    {
        /// <summary>
        /// The values are looked up as keys in the language files, so each must match its key there
        /// as spelled.
        /// </summary>
        public const string Nesting_GroupContext = "Nesting_GroupContext";
        public const string ThumbnailGroupContext = "ThumbnailGroupContext";
        public const string Photo = "Photo";
        public const string Nesting_NestingGroup = "Nesting_NestingGroup";
        public const string Lcs_Error_GetAccountStateError = "Lcs_Error_GetAccountStateError";
        public const string Lcs_Error_GetAuthorizationStateError = "Lcs_Error_GetAuthorizationStateError";
        public const string Lcs_Error_StationNotAuthorized = "Lcs_Error_StationNotAuthorized";
        public const string Lcs_Error_GetEPhotozError = "Lcs_Error_GetEPhotozError";
        public const string Lcs_Error_LicenseOulOfDateError = "Lcs_Error_LicenseOulOfDateError";
        public const string Lcs_Error_CheckPreviewMode = "Lcs_Error_CheckPreviewMode";
        public const string Lcs_Error_CheckDemoMode = "Lcs_Error_CheckDemoMode";
        public const string Lcs_Error_GetPairStationOptionsError = "Lcs_Error_GetPairStationOptionsError";
        public const string Lcs_Error_PairStationFailed = "Lcs_Error_PairStationFailed";
        public const string Lcs_Btn_SignIn = "Lcs_Btn_SignIn";
        public const string Lcs_Btn_LogIn = "Lcs_Btn_LogIn";
        public const string Lcs_Btn_LogOut = "Lcs_Btn_LogOut";
        public const string Lcs_Common_WarningText = "Lcs_Common_WarningText";
        public const string GetCheckLicenseError = "GetCheckLicenseError";
        public const string FrancePhotoInformationError = "FrancePhotoInformationError";
        public const string FrancePhotoEPhotoService = "FrancePhotoEPhotoService";
        public const string ePhotoFormRequirements = "ePhotoFormRequirements";
        public const string CalteLixSample_NoLayout = "CalteLixSample_NoLayout";
        public const string PrintingException = "PrintingException";
        public const string TryAgain = "TryAgain";
        public const string Color_Blue = "Color_Blue";
        public const string AgreementExpired = "AgreementExpired";
        public const string PrepaidWithSOSChecking = "PrepaidWithSOSChecking";
        public const string SOSChecking = "SOSChecking";
    }
}
