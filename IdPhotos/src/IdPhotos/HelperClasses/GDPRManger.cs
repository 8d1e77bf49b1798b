using System.Windows.Forms;
using System.Windows;
using MelnoLia.InternalDebug;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using NLog;
using System.Diagnostics;

namespace IdPhotos.HelperClasses
{
    /// <summary>
    /// Holds the data-protection settings (retention days, export channels, program access and SCS
    /// use) together with a temporary override mode.
    /// </summary>
    public class GDPRManger
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isInTemporaryMode = false;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool? softwareInTheNewestVersion = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isFullVersion = false;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool? subscriptionActive = null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GDPRManger()
        {
            this.Reload();
        }

        public static bool FirstRun
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This always reports true, so first-run handling runs on every start.
                return true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Reload()
        {
            // The values as the settings hold them; a temporary value set before is dropped.
            IdPhotos.Properties.Settings settings = IdPhotos.Properties.Settings.Default;
            assistantMode = settings.GDPRAssistantMode;
            accessToProgram = settings.UsePasswordForStart;
            inArchiveDays = settings.GDPRInArchiveDays;
            anonymousStatsDays = settings.GDPRAnonymousStatisticDays;
            inRepositoryDays = settings.PhotosRepositoryDays;
            exportToFile = settings.GDPRExportToFile;
            sendByEmail = settings.GDPRSendByEmail;
            burnOnCd = settings.GDPRBurnOnCD;
            useScs = settings.GDPRUseSCS;
            IsInTemporaryMode = false;
        }

        /// <summary>
        /// A value of -1 marks a setting as not yet loaded or set, matching
        /// ExportSelectType.Undefinied.
        /// </summary>
        private int assistantMode = -1;
        private int accessToProgram = -1;
        private int inArchiveDays = -1;
        private int anonymousStatsDays = -1;
        private int inRepositoryDays = -1;
        private int exportToFile = -1;
        private int sendByEmail = -1;
        private int burnOnCd = -1;
        private int useScs = -1;
        /// <summary>
        /// Null means the integrity state has not been determined yet.
        /// </summary>
        private bool? integrityKept = null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetTemporaryValue(PropType type, int value)
        {
            // The value takes effect at once in the program's settings (Risk reads them) and is
            // written to disk when the settings are saved. Integrity and software version are
            // states, not settings: a value above 0 marks them kept.
            IdPhotos.Properties.Settings settings = IdPhotos.Properties.Settings.Default;
            switch (type)
            {
                case PropType.Integrity:
                    integrityKept = value > 0;
                    break;
                case PropType.SoftwareVersion:
                    softwareInTheNewestVersion = value > 0;
                    break;
                case PropType.AccessToProgram:
                    settings.UsePasswordForStart = accessToProgram = value;
                    break;
                case PropType.InRepositoryDays:
                    settings.PhotosRepositoryDays = inRepositoryDays = value;
                    break;
                case PropType.InArchiveDays:
                    settings.GDPRInArchiveDays = inArchiveDays = value;
                    break;
                case PropType.AnonymousStatsDays:
                    settings.GDPRAnonymousStatisticDays = anonymousStatsDays = value;
                    break;
                case PropType.ExportToFile:
                    settings.GDPRExportToFile = exportToFile = value;
                    break;
                case PropType.SendByEmail:
                    settings.GDPRSendByEmail = sendByEmail = value;
                    break;
                case PropType.BurnOnCd:
                    settings.GDPRBurnOnCD = burnOnCd = value;
                    break;
                case PropType.UseScs:
                    settings.GDPRUseSCS = useScs = value;
                    break;
                case PropType.Enabled:
                    settings.GDPRAssistantMode = assistantMode = value;
                    break;
            }
            IsInTemporaryMode = true;
        }

        /// <summary>
        /// Single shared instance, created on first use.
        /// </summary>
        private static GDPRManger instance = null;
        public static GDPRManger Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return instance ?? (instance = new GDPRManger());
            }
        }

        /// <summary>
        /// How far the setting behind the key follows the GDPR recommendations: a day limit set is
        /// safe and none a risk; exports are safe when denied, a risk with a prompt and a high
        /// risk when simply allowed; a password at start is safe.
        /// </summary>
        public RiskType Risk(PropType type)
        {
            IdPhotos.Properties.Settings settings = IdPhotos.Properties.Settings.Default;
            switch (type)
            {
                case PropType.Integrity:
                    return integrityKept == null ? RiskType.Unknown : (integrityKept.Value ? RiskType.Safe : RiskType.HighRisk);
                case PropType.SoftwareVersion:
                    return softwareInTheNewestVersion == null ? RiskType.Unknown : (softwareInTheNewestVersion.Value ? RiskType.Safe : RiskType.Risk);
                case PropType.AccessToProgram:
                    return settings.UsePasswordForStart > 0 ? RiskType.Safe : RiskType.HighRisk;
                case PropType.InRepositoryDays:
                    return settings.PhotosRepositoryDays >= 0 ? RiskType.Safe : RiskType.Risk;
                case PropType.InArchiveDays:
                    return settings.GDPRInArchiveDays >= 0 ? RiskType.Safe : RiskType.Risk;
                case PropType.AnonymousStatsDays:
                    return settings.GDPRAnonymousStatisticDays >= 0 ? RiskType.Safe : RiskType.Risk;
                case PropType.ExportToFile:
                    return exportRisk(settings.GDPRExportToFile);
                case PropType.SendByEmail:
                    return exportRisk(settings.GDPRSendByEmail);
                case PropType.BurnOnCd:
                    return exportRisk(settings.GDPRBurnOnCD);
                case PropType.UseScs:
                    return exportRisk(settings.GDPRUseSCS);
            }
            return RiskType.Unknown;
        }

        private static RiskType exportRisk(int value)
        {
            switch ((ExportSelectType)value)
            {
                case ExportSelectType.Deny:
                    return RiskType.Safe;
                case ExportSelectType.AllowedWithPrompt:
                    return RiskType.Risk;
                case ExportSelectType.Allowed:
                    return RiskType.HighRisk;
            }
            return RiskType.Unknown;
        }

        public bool IsInTemporaryMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Set by SetTemporaryValue, left by Reload.
                return isInTemporaryMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                isInTemporaryMode = value;
            }
        }

        public bool? SoftwareInTheNewestVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return softwareInTheNewestVersion;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                softwareInTheNewestVersion = value;
            }
        }

        public bool IsFullVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return isFullVersion;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                isFullVersion = value;
            }
        }

        public bool? SubscriptionActive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return subscriptionActive;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                subscriptionActive = value;
            }
        }

        public bool? IntegrityKept
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This is the only getter here that returns its backing field. With no setter, it
                // changes only inside the class and stays null until integrity is determined.
                return integrityKept;
            }
        }

        /// <summary>The GDPR compliance mode is on.</summary>
        public bool IsWorking
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return assistantMode > 0;
            }
        }

        /// <summary>The GDPR mode has not been chosen yet (-1, as ExportSelectType.Undefinied).</summary>
        public bool Undefinied
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return assistantMode == (int)ExportSelectType.Undefinied;
            }
        }

        public int AssistantMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return assistantMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetTemporaryValue(PropType.Enabled, value);
            }
        }

        /// <summary>Photos go to the secured cloud storage without a question.</summary>
        public bool IsScsDefaultUpload
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return useScs == (int)ExportSelectType.Allowed;
            }
        }

        #region Descriptions

        public static string GDPRAssistant
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return MelnoLia.LngProvider.Translate("Gdpr_Assistant");
            }
        }

        public static string GDPRAssistantInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return MelnoLia.LngProvider.Translate("Gdpr_AssistantInfo");
            }
        }

        public static string IntegrityRecommendation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return MelnoLia.LngProvider.Translate("Gdpr_IntegrityRecommendation");
            }
        }

        public static string SWVersionRecommendation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return MelnoLia.LngProvider.Translate("Gdpr_SWVersionRecommendation");
            }
        }

        public static string AccessToProgramRecommendation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return MelnoLia.LngProvider.Translate("Gdpr_AccessToProgramRecommendation");
            }
        }

        public static string InRepositoryDaysRecommendation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return MelnoLia.LngProvider.Translate("Gdpr_InRepositoryDaysRecommendation");
            }
        }

        public static string InArchiveDaysRecommendation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return MelnoLia.LngProvider.Translate("Gdpr_InArchiveDaysRecommendation");
            }
        }

        public static string AnonumousStatsRecommendation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return MelnoLia.LngProvider.Translate("Gdpr_AnonymousStatsRecommendation");
            }
        }

        public static string ExportToFileRecommendation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return MelnoLia.LngProvider.Translate("Gdpr_ExportToFileRecommendation");
            }
        }

        public static string SendByEmailRecommendation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return MelnoLia.LngProvider.Translate("Gdpr_SendByEmailRecommendation");
            }
        }

        public static string BurnOnCdRecommendation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return MelnoLia.LngProvider.Translate("Gdpr_BurnOnCdRecommendation");
            }
        }

        #endregion

        #region Messages

        public static string UseSCSMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return MelnoLia.LngProvider.Translate("Gdpr_UseSCSMessage");
            }
        }

        public static string ExportToFileMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return MelnoLia.LngProvider.Translate("Gdpr_ExportToFileMessage");
            }
        }

        public static string SendByEmailMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return MelnoLia.LngProvider.Translate("Gdpr_SendByEmailMessage");
            }
        }

        public static string BurnOnCdMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return MelnoLia.LngProvider.Translate("Gdpr_BurnOnCdMessage");
            }
        }

        #endregion

        /// <summary>
        /// Keys for SetTemporaryValue. Values 0 to 9 are consecutive. Enabled sits apart at 999, so
        /// new settings can be appended without colliding with it.
        /// </summary>
        public enum PropType
        {
            Integrity = 0,
            SoftwareVersion,
            AccessToProgram,
            InRepositoryDays,
            InArchiveDays,
            AnonymousStatsDays,
            ExportToFile,
            SendByEmail,
            BurnOnCd,
            UseScs,
            Enabled = 999
        }

        /// <summary>
        /// Levels are ordered by severity from 0 to 2. Unknown is 3, so it compares above HighRisk
        /// rather than below Safe.
        /// </summary>
        public enum RiskType
        {
            Safe = 0,
            Risk = 1,
            HighRisk = 2,
            Unknown = 3
        }

        /// <summary>
        /// Undefinied is -1 to match the -1 defaults of the setting fields. The other values run
        /// from most permissive (0) to Deny (2).
        /// </summary>
        public enum ExportSelectType
        {
            Undefinied = -1,
            Allowed = 0,
            AllowedWithPrompt = 1,
            Deny = 2
        }
    }

}
