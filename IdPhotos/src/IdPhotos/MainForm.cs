/*
 * The application's main window, a tabbed MDI host for the photo, print, statistics and folder
 * windows, with a left toolbar and a stack of message panels about licence, subscription and
 * updates. The constructor and initializeLicense boot the licence, apply the loaded settings and
 * subscribe to the licence check, whose asynchronous result is marshalled to the UI thread. That
 * result and updateTimer_Tick keep the printer label, the missing-key counter and the switch
 * between demo view and full-licence view current. Many static members (Instance, the printer and
 * monitor managers, the closing flags) are shared with the child windows. Closing runs questions,
 * saves settings, waits for the backup thread and disposes shared resources; minimizing hides the
 * window to the tray and watches a quit file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Globalization;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelnoLia.CustomLookControls;
using MelnoLia.Controls;
using MelnoLia.WinSystem;
using DevExpress.Utils;
using DevExpress.Utils.Commands;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTabbedMdi;
using System.Drawing;
using IdPhotos.HelperClasses;
using IdPhotos.Uc;
using System.Drawing.Printing;
using IdPhotos.Properties;
using IdPhotos.HelperClasses.FileManagement;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.IO.Compression;
using System.Data.SQLite;
using static IdPhotos.SelfUpdateObj;
using IdPhotos.Dialogs;
using IdPhotos.AppGenParams;
using DbLinq.Sqlite;
using MelnoLia;
using LIC3;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System.Windows.Forms.Design;
using IdPhotos.DealerLogo;

namespace IdPhotos {
    public partial class MainForm : MelnoLia.CustomLookControls.CustomLookForm{
        /// <summary>
        /// Icon states of the watched-folder button, chosen by updateWatchedFolderIcon from the
        /// unread and read counts: Unmount with no files, MountNormal with only read files,
        /// MountNew1 with unread files, and MountNew2 while the folder is marked unread after the
        /// window lost focus.
        /// </summary>
        private enum WatchedFolderIcon { Disabled = 0, Unmount, MountNormal, MountNew1, MountNew2 }
        /// <summary>
        /// The same states for the Wi-Fi folder button, chosen by updateEyeFiIcon; each state maps
        /// to an image of its own there.
        /// </summary>
        private enum EyeFiIcon { Disabled = 0,  Unmount, MountNormal, MountNew1, MountNew2}

        #region Properties

        /// <summary>
        /// Set first in the constructor, before InitializeComponent, so code reached from the
        /// designer setup and from the child windows can already use MainForm.Instance.
        /// </summary>
        public static MainForm Instance;

        /// <summary>
        /// The main window as the object other windows raise their events and invokes through.
        /// </summary>
        public static MainForm EventPublisher {
            get { return Instance; }
        }

        /// <summary>
        /// A file another process writes to close this one (its content "savesession" saves the
        /// settings first); watched while the window waits in the tray.
        /// </summary>
        public static readonly String ApplicationExternalSignalWatcherQuitFile = Path.Combine(Path.GetTempPath(), "IdPhotos.quit");

        /// <summary>
        /// True while one of the child windows (photo, print, statistics, folders) is the active one.
        /// </summary>
        public bool IsMdiChildFormActivated {
            get { return this.ActiveMdiChild != null; }
        }

        /// <summary>
        /// Read elsewhere; the shown code never changes it.
        /// </summary>
        public static bool UseLayoutDesignMode = false;//build version must be false;
        /// <summary>
        /// Absolute path of the certificate templates folder, built once from the executable's
        /// folder and the relative name in Paths.CertTemplates.
        /// </summary>
        public static readonly String SRC_CERT_TEMPLATES_DIRECTORY = Path.Combine(Application.StartupPath, Paths.CertTemplates);

        /// <summary>
        /// Shared by the child windows; CheckPrinterConfiguration uses it when set and otherwise
        /// builds and reloads a PrintersManager of its own.
        /// </summary>
        public static PrintersManager PrintersManager;
        /// <summary>
        /// Created by CheckPrinterConfiguration for the chosen printer once none exists yet, and
        /// disposed at the end of closing.
        /// </summary>
        public static PrinterProfileManager PrinterProfileManager;
        /// <summary>
        /// Disposed at the end of closing when set.
        /// </summary>
        public static MonitorProfile MonitorProfile;
        public static FormatsDefaultSettings FormatsDefSettings;
        public static String PrinterSettingsPath;
        /// <summary>
        /// When true, MainForm_FormClosing skips the password, the language, licence and
        /// open-window questions and the final exit question; it is set just before each
        /// programmatic Close (missing key, failed integrity, quit file, offline activation).
        /// </summary>
        public static bool DiscardClosingQuestions = false;
        /// <summary>
        /// When true at closing, a startup task for the executable is created if none exists; it is
        /// cleared before the missing-key close.
        /// </summary>
        public static bool IsSystemShoutdown = false;

        /// <summary>
        /// Set at the start of a close that goes through the questions; it stays set even when a
        /// question cancels the close.
        /// </summary>
        public static bool IsClosing = false;
        /// <summary>
        /// Copied from PhotoChildForm.IsProcessRestartRequest during closing, after all questions
        /// have passed.
        /// </summary>
        public static bool IsForceRestarting = false;
        /// <summary>
        /// Region code and name read from the settings in the constructor.
        /// </summary>
        internal string DefCountryCode, DefCountryName;

        internal readonly string[] RestrictedDemoFormatsID = new string[] {"CN","DE" };

        /// <summary>
        /// Returns the backing field itself, not a copy; callers change the shared list.
        /// </summary>
        public MRUArray FolderMRUArray {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return folderMRUArray;
            }
        }

        #endregion
        #region Variables
        private int smsFlashCounter = 0;
        private bool smsSubsSpecialOfferShouldByVisible = false;
        /// <summary>
        /// When true, updateSMSExpDate no longer shows the message panels on its own; only the
        /// service-menu test items set it.
        /// </summary>
        private bool smsDisableAutoManagement = false;
        /// <summary>
        /// Guard of the tray mode: true from MainForm_OnMinimizeToTry until showFromNotifyMode, so
        /// a second minimize while hidden does nothing.
        /// </summary>
        private bool isInNotifyMode = false;

        public static Dictionary<String, PrinterSettings> GroupPrinterSettings = new Dictionary<String, PrinterSettings>();

        /// <summary>
        /// Layout managers, one per kind; generateComponentsLayoutManager offers each component to
        /// them in turn.
        /// </summary>
        public Dictionary<IdPhotos.HelperClasses.UICustomiseManager.UICusManagerTypes, IdPhotos.HelperClasses.UICustomiseManager> clmDict = new Dictionary<IdPhotos.HelperClasses.UICustomiseManager.UICusManagerTypes, IdPhotos.HelperClasses.UICustomiseManager>();

        private EventWaitHandle startupEvent;
        
        /// <summary>
        /// Set from the licence at start; with it, updates that find the printer service without
        /// devices count toward closing the program.
        /// </summary>
        private bool isDongleKeyLicense = false;

        /// <summary>
        /// Database names chosen by initializeStatisticDB: one for licensed use, one for demo mode.
        /// </summary>
        string statsDBName;
        string statsDemoDBName;
        /// <summary>
        /// Set by the tray menu's Exit; closing then marks every asynchronously closing child as
        /// cancelled.
        /// </summary>
        private bool closeFromExitButton = false;
        /// <summary>
        /// Count of update cycles without a detected key: it rises while the printer service
        /// reports no devices on a key licence and falls by one, not below zero, while the service
        /// is missing; reaching HaspKeyUpdateCycleAproxInSeconds closes a non-demo program.
        /// </summary>
        private int shutDownBecauseOfHaspKey;

        /// <summary>
        /// Created only when the licence holds all three dealer key values; cleared when the user
        /// closes the dealer panel.
        /// </summary>
        IdPhotos.DealerLogo.DealerLogo dealerLogo;

        /// <summary>
        /// The single licence object, taken from PassfotoLicenceObject.Instance in
        /// initializeLicense; most licence decisions in this window go through it.
        /// </summary>
        private LicenceObject licenceObj;

        private PhotoChildForm eyeFiCroppingForm;
        /// <summary>
        /// Set on deactivation when the watched folder holds unread files; while set, the button
        /// shows MountNew2 and its indicator. Cleared on reactivation or when its window is opened.
        /// </summary>
        private bool watchedFolderIsUnread = false;
        /// <summary>
        /// The same flag for the Wi-Fi folder.
        /// </summary>
        private bool eyefiFolderIsUnread = false;
        /// <summary>
        /// Blink phase per icon for smsBlinkIcon: 1 shows the icon, 0 hides it.
        /// </summary>
        private Dictionary<PictureBox, int> smsBlinkCounter = new Dictionary<PictureBox, int>();

        #endregion
        #region Designer variables
        private System.ComponentModel.IContainer components;
        private DefaultLookAndFeel defaultLookAndFeel;
        private RibbonControl ribbonControl;
        private Panel contextParentPanel;
        private DefaultToolTipController defaultToolTipController;
        public BorderedPanel ContextPanel;
        private System.Windows.Forms.Timer updateTimer;
        #endregion
        #region Local variables

        /// <summary>
        /// True only between ResizeBegin and ResizeEnd, so only sizes the user drags are stored,
        /// not maximizing or sizes set by code.
        /// </summary>
        private bool isResizing = false;
        private bool firstShown = false;
        /// <summary>
        /// Paths passed on the command line; the first photo request opens them, and OnActivated
        /// replaces them with the unread files it opens.
        /// </summary>
        private String[] filesToOpen = null;
        private MRUArray folderMRUArray;
        private Panel leftToolbarPanel;
        private ApplicationMenu applicationMenu;
        private BarButtonItem exitBarButton;
        private WatchedFolderIcon watchedFolderIcon;
        private EyeFiIcon eyefiIcon;
        private BarButtonItem activateBarButton;
        private BarButtonItem aboutBarButton;
        private BarButtonItem wwwBarButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        public DevExpress.XtraEditors.Repository.RepositoryItemProgressBar StatusRepositoryItemProgressBar;
        private BarButtonItem deactivateBarButton;
        private BarSubItem lngBarSubItem;
        private BarButtonItem lngNewBarButton;
        private BarButtonItem lngEditBarButton;
        private BarLinkContainerItem lngLinkContainerItem;
        private BarButtonItem lngEditWarningBarButton;
        private DevExpress.XtraEditors.PanelControl opRecentPathLabels_lngi;
        private DevExpress.XtraEditors.LabelControl opRecentLabel;
        private DevExpress.Utils.ImageCollection mruImageCollection;
        public DevExpress.XtraBars.PopupControlContainer FolderRecentPopupControl_lngi;
        private BarButtonItem settingsBarButton;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager;
        private BarButtonItem renewSubscriptionBarButton;
        private SaveFileDialog serviceSaveFileDialog_lngi;
        private MelnoLia.CustomLookControls.SimpleCustomLookButton closeFormButton_lngi;
        private MelnoLia.CustomLookControls.SimpleCustomLookButton minimzedFormButton_Lngi;
        private MelnoLia.CustomLookControls.SimpleCustomLookButton maximizedFormButton_Lngi;
        private MelnoLia.CustomLookControls.SimpleCustomLookButton restoreFormButton_lngi;
        private DevExpress.XtraEditors.LabelControl formCaptionControl_lngi;
        private PictureBox sep3MainBar;
        private PictureBox sep2PictureBox;
        private PictureBox sep1PictureBox;
        private MelnoLia.ExDevExpressControls.ExLabelControl devModeBarStaticItem_lngi;
        private MelnoLia.ExDevExpressControls.ExLabelControl lngi_DongleKeyItem;
        private MelnoLia.ExDevExpressControls.ExLabelControl lngi_ServiceButton;
        private MelnoLia.ExDevExpressControls.ExLabelControl lngi_betatesterText;
        private MelnoLia.ExDevExpressControls.ExLabelControl lngi_statusVerionsReleaseItem;
        private MelnoLia.ExDevExpressControls.ExLabelControl lngi_statusVersionItem;
        private MelnoLia.ExDevExpressControls.ExSimpleButton leftBar_MenuButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton leftBar_PhotoButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton leftBar_StatsButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton leftBar_PrintButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton leftBar_SettingsButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton leftBar_WatchedFolderButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton leftBar_WiFiFolderButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton classAllTabsButton;
        private System.Windows.Forms.PictureBox sep1MainBar;
        private TableLayoutPanel statusBarTableLayoutPanel;
        private ContextMenuStrip serviceMenuStrip;
        private ToolStripMenuItem exportListOfFormatsMenuItem_lngi;
        private ToolStripMenuItem exportHTMLToClipboardMenuItem_lngi;
        private ToolStripMenuItem exportHTMLLinksToFileMenuItem_lngi;
        private ToolStripMenuItem exportTextListToClipboardMenuItem_lngi;
        private ToolStripMenuItem showLanguageMenuMenuItem_lngi;
        private ToolStripMenuItem enableDesignLayoutModeMenuItem_lngi;
        private ToolStripMenuItem showFormatsGroupHelperToolStripMenuItem_lngi;
        private ToolStripMenuItem testExceptionMenuItem_lngi;
        private ToolStripMenuItem smsPanelsMenuItem_lngi;
        private ToolStripMenuItem newUpdateAvailableOnlineMenuItem_lngi;
        private ToolStripMenuItem newUpdateAvailableOfflineMenuItem_lngi;
        private ToolStripMenuItem newUpdateAvailableOutOfSubscriptionMenuItem_lngi;
        private ToolStripMenuItem subscriptionForUpdatesInfoMenuItem_lngi;
        private ToolStripMenuItem renewalSpecialOfferMenuItem_lngi;
        private ToolStripMenuItem subscriptionExpiredMenuItem_lngi;
        private ToolStripMenuItem dEMOMODEOutOfSubscriptionMenuItem_lngi;
        private ToolStripMenuItem dEMOMODENotActivatedMenuItem_lngi;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem testMessageBoxMenuItem_lngi;
        private MelnoLia.Controls.TextLabel demoModeLabel2;
        private MelnoLia.Controls.TextLabel demoModeLabel1;
        private PictureBox demoModeIcon;
        private MelnoLia.ExDevExpressControls.ExSimpleButton purchaseButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton activateButton;
        private MelnoLia.Controls.TextLabel smsOutOfSubsTitleLabel;
        private PictureBox smsOutOfSubsIcon;
        private MelnoLia.ExDevExpressControls.ExSimpleButton smsOutOfSubsMoreButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton smsSubsExpMoreButton;
        private MelnoLia.Controls.TextLabel smsSubsExpInfoLabel;
        private MelnoLia.Controls.TextLabel smsSubsExpTitleLabel;
        private PictureBox smsSubsExpIcon;
        private MelnoLia.ExDevExpressControls.ExSimpleButton smsUpdateSubsRenewButton;
        private MelnoLia.Controls.TextLabel smsUpdateSubsTitleLabel;
        private PictureBox smsUpdateSubsIcon;
        private MelnoLia.Controls.TextLabel smsUpdateSubsInfoLabel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton smsUpdateInstallButton;
        private MelnoLia.Controls.TextLabel smsUpdateInstallTitleLabel;
        private PictureBox smsUpdateInstallIcon;
        private MelnoLia.Controls.TextLabel smsUpdateInstallInfoLabel;
        private MelnoLia.Controls.TextLabel smsSubsRenewTitleLabel;
        private PictureBox smsSubsRenewIcon;
        private MelnoLia.ExDevExpressControls.ExSimpleButton smsSubsRenewButton;
        private MelnoLia.Controls.TextLabel smsSubsRenewInfoLabel;
        private MelnoLia.Controls.TextLabel smsSubsSpecOfferTitleLabel;
        private PictureBox smsSubsSpecOfferIcon;
        private MelnoLia.ExDevExpressControls.ExSimpleButton smsSubsSpecOfferButton;
        private MelnoLia.Controls.TextLabel smsSubsSpecOfferInfoLabel;
        public TableLayoutPanel smsClientPanel;
        public BorderedPanel demoModePanel;
        public System.Windows.Forms.Panel smsRepositoryPanel;
        public MelnoLia.Controls.BorderedPanel smsOutOfSubsPanel;
        public MelnoLia.Controls.BorderedPanel smsSubsExpPanel;
        public MelnoLia.Controls.BorderedPanel smsUpdateSubsPanel;
        public MelnoLia.Controls.BorderedPanel smsUpdateInstallPanel;
        public BorderedPanel smsSubsRenewPanel;
        public BorderedPanel smsSubsSpecOfferPanel;
        private ToolStripMenuItem showAllMessagesMenuItem_lngi;
        private ToolStripSeparator toolStripMenuItem3;
        private MelnoLia.ExDevExpressControls.ExLabelControl photoFileManagerStatus_lngi;
        private PictureBox pictureBox1;
        private ToolStripMenuItem forceGarbageCollectionMenuItem_lngi;
        private ToolStripMenuItem memoryStatusMenuItem_lngi;
        private BarButtonItem printerProfileButtonItem;
        private BarButtonItem legalNoticesBarButton;
        private ToolStripMenuItem showThemeTestToolStripMenuItem_lngi;
        private MelnoLia.Controls.TextLabel smsOutOfSubsInfoLabel;
        private DealerLogoPresenter smsDealerPanel;
        private ToolStripMenuItem dealerPanelToolStripMenuItem_lngi;
        private ToolStripMenuItem resizeWindowToolStripMenuItem_lngi;
        private ToolStripMenuItem res1024x768ToolStripMenuItem_lngi;
        public BorderedPanel smsTutorialsPanel;
        private MelnoLia.Controls.TextLabel smsTutorialsTitleLabel;
        private PictureBox smsTutorialsIcon;
        private MelnoLia.ExDevExpressControls.ExSimpleButton smsTutorialsButton;
        private ToolStripMenuItem quickStartTutorialsToolStripMenuItem_lngi;
        private ToolStripMenuItem x768ToolStripMenuItem_lngi;
        private ToolStripMenuItem memoryUsageMonitorToolStripMenuItem_lngi;
        private System.Windows.Forms.Timer externalSignalWatcher;
        private NotifyIcon notifyIcon;
        private ContextMenuStrip trayMenuStrip;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem languageTranslationStatisticToolStripMenuItem_lngi;
        private BarButtonItem reactivateBarButton;
        private PictureBox captionPictureBox_lngi;
        private MelnoLia.ExDevExpressControls.ExSimpleButton leftBar_ExitButton;
        private PictureBox pixelPictureBox_lngi;
        private BarSubItem helpBarSubItem;
        private BarButtonItem userManualBarButton;
        private BarButtonItem academyBarButton;
        private BarButtonItem faqBarButton;
        private BarButtonItem newFormatReqBarButton;
        private BarButtonItem contactBarButton;
        private BarButtonItem statistcsBarButton;
        private PictureBox sep2MainBar;
        private MelnoLia.ExDevExpressControls.ExSimpleButton leftBar_PrinterCalibButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton leftBar_ContactButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton leftBar_NewFormatButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton leftBar_MonitorCalibButton;
        private BarButtonItem monitorCalibrationBarButtonItem;
        private BarButtonItem remoteSupportBarButton;
        private PictureBox sep4MainBar;
        private System.Windows.Forms.Panel smsTutorialsCloseBtn;
        private ToolStripMenuItem showSignerWindowMenuItem_lngi;
        private ToolStripMenuItem licensingToolStripMenuItem_lngi;
        private ToolStripMenuItem switchToDemoModeToolStripMenuItem_lngi;
        private ToolStripMenuItem switchToRestrictedDemoModeToolStripMenuItem_lngi;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem x1250ToolStripMenuItem_lngi;
        private ToolStripMenuItem x1000ToolStripMenuItem_lngi;
        private ToolStripMenuItem x112590ToolStripMenuItem_lngi;
        private ToolStripMenuItem x937ToolStripMenuItem_lngi;
        private ToolStripMenuItem x875ToolStripMenuItem_lngi;
        private ToolStripMenuItem x800ToolStripMenuItem_lngi;
        private ToolStripMenuItem x1080ToolStripMenuItem_lngi;
        private ToolStripMenuItem subscriptionRenewalForceToolStripMenuItem_lngi;
        private ToolStripMenuItem createFolderStructureToolStripMenuItem_lngi;
        public MelnoLia.Controls.BorderedPanel smsGdprPanel;
        private MelnoLia.Controls.TextLabel smsGdprTitleLabel;
        private PictureBox smsGdprIcon;
        private MelnoLia.ExDevExpressControls.ExSimpleButton smsGdprAssistantButton;
        private MelnoLia.Controls.TextLabel smsGdprInfoLabel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton leftBar_Cloud_PPPS_Button_lngi;
        private MelnoLia.ExDevExpressControls.ExSimpleButton leftBar_Eos_PPPS_Button_lngi;
        private ToolStripMenuItem exportDataToApiToolStripMenuItem_lngi;
        private ToolStripMenuItem exportContryFlagstoApiToolStripMenuItem_lngi;
        private BarButtonItem ppps_manualReportButton;
        private System.Windows.Forms.Timer pppsReportTimer;
        private PictureBox sep0MainBar;
        private MelnoLia.ExDevExpressControls.ExLabelControl lngi_GermanEPassfoto;
        private ToolStripMenuItem germanEPassfotoToolStripMenuItem_lngi;
        private ToolStripMenuItem germanEPassfotoStagingToolStripMenuItem_lngi;
        private ToolStripMenuItem germanEPassfotoProductionToolStripMenuItem_lngi;
        private PictureBox pictureBox2;
        private ContextMenuStrip contextMenuStrip1;
        private MelnoLia.ExDevExpressControls.ExSimpleButton germanEPassfotoLoginBtn;

        #endregion
        #region Constructors

        /// <summary>
        /// Order matters: the catalogue and its selector are set up before the licence, whose
        /// settings handler builds the documents folder and menus; the language provider registers
        /// the window only after both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MainForm(string[] filesToOpen, FormStyles formStyle) : base(formStyle) {
            // Published before InitializeComponent so handlers raised during designer setup
            // already find the window.
            Instance = this;
                InitializeComponent();
            // Caption from the product name; GetClosingInfoTitle reuses it as the exit question's
            // title.
            this.Text = Application.ProductName;

            // Kept as given; decodeFilesToOpen is not applied here.
            this.filesToOpen = filesToOpen;

            // Both folder buttons start as disabled until the first icon refresh reads their
            // watchers.
            watchedFolderIcon = WatchedFolderIcon.Disabled;
            eyefiIcon = EyeFiIcon.Disabled;

            // The region defaults read once at start.
            this.DefCountryCode = Settings.Default.opRegionID;
            this.DefCountryName = Settings.Default.opRegionName;

            // The format catalogue, seeded as the other copy of this window does: the region and the
            // UI language (upper-cased), then the selector's tree from the newer setting, else the older.
            IdPhotos.Documents.IdCollection.Initialize(false, null, null, RegionInfo.CurrentRegion.TwoLetterISORegionName.ToUpper(), CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToUpper());
            IdPhotos.Documents.IdCollection.InitializeIdSelectorManager(string.IsNullOrWhiteSpace(Settings.Default.IdFormatSelector_v6) ? Settings.Default.IdFormatSelector : Settings.Default.IdFormatSelector_v6, RegionInfo.CurrentRegion.TwoLetterISORegionName);
            // Video pages open on the portal under the current language code, so a page name
            // becomes portal + language + "/" + page.
            Kit.launchHtmlVideo = page => MelnoLia.WinSystem.Launcher.LaunchURL(Common.Globals.IdPhotosUrlPortal + MelnoLia.Language.CurrentLanguageCode + "/" + page);

            // Boots the licence and, through the settings handler it runs at once, loads settings,
            // window state, menus and the statistics database.
            this.initializeLicense();

            // Registers the window so its controls are translated with the current language.
            LngProvider.AddLngForm(this);

            // Each settings save refreshes the message panels through updateSMSExpDate.
            Settings.Default.SettingsSaved += new EventHandler(Default_SettingsSaved);
            // Photo windows can ask for a refresh of both folder buttons through this hook.
            PhotoPanel.FormIconCursor.DisplayResetableForm.ApplicationWatcherIconsRequested += delegate { RefreshWatcherIcons(); };
            // Gives the layout managers the components named in the ComponentLayoutManager
            // setting.
            generateComponentsLayoutManager();

            // Scales the message panel by the button ratio: with ratio 1.5, a 200 x 100 panel
            // becomes 300 x 150; the casts drop any fraction.
            smsClientPanel.Size = new Size(
                (int)(smsClientPanel.Size.Width * UiPhoto.BtnScaleRatio),
                (int)(smsClientPanel.Size.Height * UiPhoto.BtnScaleRatio)
                );
        }

        #endregion
        #region Methods

        /// <summary>
        /// Sets PhotoFileManager.DefaultFolder from the opFolder setting, but only when that
        /// setting is not an absolute path; an absolute setting leaves the default folder as it
        /// was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeDocumentsCollection(string licSNumber, string licDealerCode) {

                    if (Path.IsPathRooted(Settings.Default.opFolder) == false) {

// The variables object is built from the serial number and dealer code; ProcessString applies them
// to the folder text.
DocumentsVariables docVar = new DocumentsVariables(new String[2] { licSNumber, licDealerCode });

                        try {
                            // Environment variables are expanded into the setting itself; a failed
                            // expansion leaves it unchanged.
                            Settings.Default.opFolder = System.Environment.ExpandEnvironmentVariables(Settings.Default.opFolder);
                        } catch { }

                        // A null result leaves DefaultFolder unchanged and goes straight to the
                        // existence checks below.
                        string documentBeginpath = docVar.ProcessString(Settings.Default.opFolder);

                        if (documentBeginpath != null)
                        {
                            // A relative result is placed under the root of the drive holding the
                            // temporary folder: "Photos" with the temp folder on C: gives
                            // "C:\Photos".
                            if (!Path.IsPathRooted(documentBeginpath))//relative path
                                PhotoFileManager.DefaultFolder = Path.Combine(Path.GetPathRoot(Path.GetTempPath()), documentBeginpath);
                            else
                                PhotoFileManager.DefaultFolder = documentBeginpath;
                        }

                        // A folder that cannot be created clears DefaultFolder so the fallbacks
                        // below take over.
                        try{
                            if (!Directory.Exists(PhotoFileManager.DefaultFolder))
                                Directory.CreateDirectory(PhotoFileManager.DefaultFolder);
                        }catch{
                            PhotoFileManager.DefaultFolder = null;
                        }

                        //if default folder was empty or doesn't exists try to create some
                        if (PhotoFileManager.DefaultFolder == null) PhotoFileManager.DefaultFolder = Path.Combine(Environment.CurrentDirectory, "Photos");
                        // Fallbacks in order: the Photos folder under the current directory,
                        // created if missing, and, when that still does not exist, the temporary
                        // folder.
                        if (Directory.Exists(PhotoFileManager.DefaultFolder) == false) Directory.CreateDirectory(PhotoFileManager.DefaultFolder);
                        if (Directory.Exists(PhotoFileManager.DefaultFolder) == false) PhotoFileManager.DefaultFolder = Path.GetTempPath();
            }
        }

        /// <summary>
        /// Converts each path in place with CalrenixDocuments.ConvertPathToLoadToValidFile and
        /// returns the same array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string[] decodeFilesToOpen(string[] fto) {
            try {
                for (int i = 0; i < fto.Length; i++) {
                    // An exception stops the loop: entries before it are converted, the rest stay
                    // as given, and a message shows the error.
                    fto[i] = CalrenixDocuments.ConvertPathToLoadToValidFile(fto[i]);
                }
            }

            catch (Exception x) {
                MessageBox.Show(x.Message, "Failed to decode files to open string!");
            }

            return fto;
        }





        /// <summary>
        /// Boots the licence, applies the loaded settings once, subscribes to the asynchronous
        /// licence result, then sets the licence ID for the metadata generator and decides whether
        /// a dealer logo exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initializeLicense() {
            this.licenceObj = PassfotoLicenceObject.Instance;

// Boots the licence before any key value or dongle state is read below.
licenceObj.boot();

                // Read once; the update timer and the licence result use it to count cycles
                // without a key.
                isDongleKeyLicense = licenceObj.IsDongleLicence();

// Runs for every settings load and once by hand below; everything that needs the licence values
// and the loaded settings is done here.
System.Configuration.SettingsLoadedEventHandler settingsLoaded = delegate {

                    String licDealerCode = licenceObj.GetDealerCode();

                    {
                        String[] licValues = licenceObj.GetKeyValues();
                        // The documents folder uses the fifth key value as serial number; a key
                        // with fewer than five values leaves the folder setup out.
                        if (licValues.Length >= 5) {
                            this.InitializeDocumentsCollection(licValues[4], licDealerCode);
                        }
                    }

                    // The timer first fires after 10 ms, so the first licence state check comes
                    // right after loading.
                    updateTimer.Interval = 10; //Specify an interval so that the application loads faster!!!
                    this.loadSettings();
                    this.loadWindowState();
                    rebuildLanguageMenu();
                    initializeStatisticDB();

                    // The PPPS report timer starts only when that feature is on in the settings.
                    if (ApplSettings.Default.UsePPPS == true) {
                        this.InitializationPPPSReport();
                    }

                    // Places the toolbar buttons after the settings that hold their order are
                    // loaded.
                    reorderMainButtons();

                    // The normal interval is restored for later ticks; updateTimer_Tick also sets
                    // it on each tick.
                    updateTimer.Interval = UpdateConstants.UpdateTimerInterval;

                    // Keeps the window from being made smaller than 1024 x 768, which also limits
                    // the resize service items.
                    this.MinimumSize = new System.Drawing.Size(1024, 768);
                };
Settings.Default.SettingsLoaded += settingsLoaded;
// The start has read the settings before this handler was attached: it runs once for them here.
settingsLoaded(Settings.Default, null);

// Subscribe before initWhenUnknownLicence, so a result raised during that call is not missed.
// The result comes on the licence's worker thread; the window handles it on its own thread.
SynchronizationContext uiContext = SynchronizationContext.Current;
licenceObj.LicenceVerificationAsyncResult += result => uiContext.Post(state => this.licenceVerificationAsyncResult(result), null);
                licenceObj.initWhenUnknownLicence();

                // With no serial number, "0000000" is used as the fallback licence ID.
                string snStr = licenceObj.GetSerialNumber();
                if (snStr == null) {
                    snStr = "0000000";
                }

                // A key with at least four values gives its third value as licence ID, also stored
                // for PPPS; otherwise the serial number is used. Any error here is ignored.
                try{
                    String[] licValues = licenceObj.GetKeyValues();
                    if (licValues.Length >= 4) {
                        (new MetaGenerator(MetaGenFormato.Online)).LicenceID = licValues[2];
                        ApplSettings.Default.LicenceIDForPPPS = licValues[2];
                    } else {
                    (new MetaGenerator(MetaGenFormato.Online)).LicenceID = snStr;
                    }
                } catch{}

                /*license dealer logo*/
                DealerLogo.DealerLogo.KeyValue kvRB = licenceObj.GetKeyValuesByName(new string[3] { "Dealer_logo_url", "Dealer_key", "Dealer_pav_mail" });

                {

                    // Found stays true only when a key-value object came back and holds a value
                    // for each requested name; any missing name, or no object, leaves dealerLogo
                    // null.
                    bool found = true;
                    if (kvRB != null) {
                        foreach (string name in kvRB.Name)
                        {
                            if (!kvRB.nameToValue.ContainsKey(name))
                            {
                                found = false;
                                break;
                            }
                        }
                    } else
                        found = false;

                    if (found == true) {
                        dealerLogo = new IdPhotos.DealerLogo.DealerLogo();
                    }
                }
            }

        /// <summary>
        /// Applies the grey theme to the ribbon, tab headers, status bar, toolbar and message
        /// panels, the Palette1 skin to their buttons, and transparent backgrounds to the status
        /// labels; an exception shows its message and stack.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setUIColors() {
                try {
                    ribbonControl.BackColor = Colors.GreyColor;
                    xtraTabbedMdiManager.HeaderFillStyle = DevExpress.XtraTabbedMdi.TabHeaderFillStyle.Gradient;
                    xtraTabbedMdiManager.PageHeaderBackground.Color1 = Colors.GreyColor;
                    xtraTabbedMdiManager.PageHeaderBackground.Color2 = Colors.GreyColor;

                    statusBarTableLayoutPanel.BackColor = Colors.GreyColor;
                    statusBarTableLayoutPanel.ForeColor = Colors.SelectionControlText;
                    this.applicationMenu.AppearanceMenu.MenuCaption.ForeColor = Colors.SelectionControlText;
                    this.applicationMenu.AppearanceMenu.MenuCaption.BackColor = Colors.GreyColor;

                    leftToolbarPanel.BackColor = Colors.GreyColor;
                    leftToolbarPanel.ForeColor = Colors.SelectionControlText;

                    smsClientPanel.BackColor = Colors.GreyColor;

                    // OfType already keeps only ExSimpleButton children, so each passes the inner
                    // test and gets the Palette1 skin.
                    foreach (MelnoLia.ExDevExpressControls.ExSimpleButton control in smsClientPanel.Controls.OfType<MelnoLia.ExDevExpressControls.ExSimpleButton>())
                        if (control is MelnoLia.ExDevExpressControls.ExSimpleButton) {
                            control.LookAndFeel.LookAndFeel.SkinName = "Palette1";
                        }

                    // Each bordered message panel in the repository becomes transparent and its
                    // buttons get the same skin.
                    if (smsRepositoryPanel != null) {
                        foreach (BorderedPanel panel in smsRepositoryPanel.Controls.OfType<BorderedPanel>())
                        {
                            if (panel is BorderedPanel) {
                                panel.BackColor = KnownColor.Transparent.ToColor();
                                panel.BackColor = KnownColor.Transparent.ToColor();

                                foreach (MelnoLia.ExDevExpressControls.ExSimpleButton control in panel.Controls.OfType<MelnoLia.ExDevExpressControls.ExSimpleButton>()) {
                                    if (control is MelnoLia.ExDevExpressControls.ExSimpleButton) {
                                        control.LookAndFeel.LookAndFeel.SkinName = "Palette1";
                                    }
                                }
                            }
                        }
                    }
                    lngi_betatesterText.BackColor = Color.Transparent;
                    lngi_DongleKeyItem.BackColor = Color.Transparent;
                    lngi_GermanEPassfoto.BackColor = Color.Transparent;
                    lngi_ServiceButton.BackColor = Color.Transparent;
                    lngi_statusVersionItem.BackColor = Color.Transparent;
                    lngi_statusVerionsReleaseItem.BackColor = Color.Transparent;
                    photoFileManagerStatus_lngi.BackColor = Color.Transparent;
                    lngi_betatesterText.BackColor = Color.Transparent;
                    lngi_DongleKeyItem.BackColor = Color.Transparent;
                    lngi_ServiceButton.BackColor = Color.Transparent;
                    lngi_statusVersionItem.BackColor = Color.Transparent;
                    lngi_statusVerionsReleaseItem.BackColor = Color.Transparent;
                    photoFileManagerStatus_lngi.BackColor = Color.Transparent;
                    sep0MainBar.BackColor = Colors.GreyColor;
                    sep1MainBar.BackColor = Colors.GreyColor;
                    sep1PictureBox.BackColor = Colors.GreyColor;
                    sep2MainBar.BackColor = Colors.GreyColor;
                    sep2PictureBox.BackColor = Colors.GreyColor;
                    sep3MainBar.BackColor = Colors.GreyColor;
                    sep4MainBar.BackColor = Colors.GreyColor;
                    smsDealerPanel.BackColor = Colors.GreyColor;
                } catch (Exception x) { MessageBox.Show(x.Message + "\n" + x.StackTrace); }
            }

        /// <summary>
        /// Places c after the position lastPos along one axis and returns the far edge, so calls
        /// can be chained. Horizontal example: lastPos 100, indend 1, width 50 places c at x 101
        /// and returns 151; lastPos 0 or less places it at 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SetControlPosition(Control c, int lastPos, bool horizontal = true, int indend = 1) {
            int newPos = 0;
            if (horizontal) {
                // A first control, with lastPos 0, starts flush at 0 with no indent.
                int left = lastPos > 0 ? lastPos + indend : 0;

                c.Location = new Point(left, c.Location.Y);
                newPos = left + c.Width;
            } else {
                int top = lastPos > 0 ? lastPos + indend : 0;

                c.Location = new Point(c.Location.X, top);
                newPos = top + c.Height;
            }
            return newPos;
        }

        /// <summary>
        /// Handles drag-and-drop onto the photo panel and two custom messages from another
        /// instance: open a single file, or restart for demo mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void WndProc(ref Message msg) {
            // The base window procedure runs first, so normal message handling is unchanged by
            // what follows.
            base.WndProc(ref msg);

            if (!this.IsHandleCreated)
                return;

            try {
                    bool fileOpened = false;
                    // A drop is only taken when the control under the mouse is a PhotoPanel;
                    // elsewhere no file is read from the message.
                    string photoFile = MainForm.GetLastChildAtPoint(this, this.PointToClient(MousePosition)) is
                        PhotoPanel ? PhotoFileDragDrop.HandleDragDrop(msg) : null;
                    if (photoFile != null) {
                        OnCroppingNewFileInProgress(photoFile);
                        fileOpened = true;
                    } else {
                        // CustomProcessMessage.MSG carries a CommandLineArgs object in LParam;
                        // only the open-single-file command with at least one parameter opens a
                        // file, using the first parameter.
                        if (msg.Msg == CustomProcessMessage.MSG) {
                            CommandLineArgs args = (CommandLineArgs)msg.GetLParam(typeof(CommandLineArgs));
                            if (args != null) {
                                if (args.Code == CommandLineArgs.CMD_OPEN_SINGLE_FILE) {
                                    if (args.Params.Length > 0) {
                                        string openSingle = CalrenixDocuments.ConvertPathToLoadToValidFile(args.Params[0]);
                                        OnCroppingNewFileInProgress(openSingle);
                                        fileOpened = true;
                                    }
                                }
                            }
                        } else if (msg.Msg == CustomProcessMessage.MSG_DEMORESTART) {
                            // The demo-restart message restarts the whole application.
                            Application.Restart();
                        }
                    }
                // After a file opens, the photo window gets focus when
                // FocusCropWindowOnFileOpenAction is on and the selected tab is a PhotoPanel; in
                // every other case the main window is activated.
                if (fileOpened) {
                    if (ApplSettings.Default.FocusCropWindowOnFileOpenAction == true) {
                        if (xtraTabbedMdiManager.SelectedPage != null) {
                            PhotoPanel pp = xtraTabbedMdiManager.SelectedPage.MdiChild as PhotoPanel;
                            if (pp != null) {
                                pp.ph_form.Activate();
                            } else {
                                this.Activate();
                            }
                        } else {
                            this.Activate();
                        }
                    } else {
                        this.Activate();
                    }
                }
            } catch (Exception msg_exc) {
                // Any exception is shown with its stack through the translated unknown-error text.
                MessageBox.Show(Language.Translate(I18n.UnknowError, MelnoLia.Language.TranslReplace("$stack", msg_exc.StackTrace)));
            }
        }

        /// <summary>
        /// Returns the deepest visible control under pt, which is in parent's client coordinates.
        /// Children are tried from the last index down and the first that contains the point wins;
        /// it is searched again with pt converted to its own client coordinates. With no match the
        /// parent itself is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Control GetLastChildAtPoint(Control parent, Point pt) {
            Control returnControl = null;

            for (int i = parent.Controls.Count - 1; i >= 0; i--) {
                Control wc = parent.Controls[i];

                if (returnControl == null && wc.Visible == true && wc.Bounds.Contains(pt)) {
                    // Converts through screen coordinates, since the child's client area is offset
                    // from the parent's.
                    Point wp = wc.PointToClient(parent.PointToScreen(pt));
                    returnControl = GetLastChildAtPoint(wc, wp);
                }
            }

            if (returnControl == null)
                returnControl = parent;

            return returnControl;
        }

        /// <summary>
        /// Runs once on first display: signals the startup event, makes the window visible and
        /// hooks the folder watchers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainForm_Shown(object sender, EventArgs e) {
            try{
                // The named startup event is set only when both settings are on; another process
                // can wait on that event. Failures to open or set it are ignored.
                if (ApplSettings.Default.UseStartupEvent == true
                    && ApplSettings.Default.StopOperationIfMainFormNotLoaded == true) {
                    try {
            EventWaitHandle mainFormStartedEvent = EventWaitHandleUtils.OpenEventWaitHandle(ProcessUtils.MainFormStartedEventName);
                        if (mainFormStartedEvent.Handle != null) {
                            mainFormStartedEvent.Set();
                        }
                    } catch {}
                }
            }catch{}

// Marks that the first display has happened.
this.firstShown = true;

            // The designer starts the window fully transparent; it shows once it is up.
            this.Opacity = 1;

            // New files in the watched folder refresh its button through
            // FolderWatcher_OnSignalNewFileAppear.
            if (FilesCollector.Instance != null && FilesCollector.Instance.WatchFolder != null)
                FilesCollector.Instance.WatchFolder.OnSignalNewFileAppear += FolderWatcher_OnSignalNewFileAppear;
            RefreshWatcherIcons();

            try{
                // The Wi-Fi collector is hooked and put into its mode only when
                // IdentifyEyeFiCardCropping is on; errors are ignored.
                if (ApplSettings.Default.IdentifyEyeFiCardCropping == true
                    && FilesCollector.Instance != null
                    && FilesCollector.Instance.EyeFiCollector != null) {
                        FilesCollector.Instance.EyeFiCollector.OnSignalNewFileAppear += EyeFiInstance_OnSignalNewFileAppear;
                        FilesCollector.Instance.SetupEyeFiMode();
                    }
            } catch { }
        }

        #region Form Orientation and State processing
        /// <summary>
        /// Closes all child windows and, when the language resource was edited, stores the loaded
        /// culture code as the UI translation setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e) {
            foreach (Form form in this.MdiChildren)
                form.Close();

            if (MelnoLia.LngProvider.IsResourceChanged == true)
                Settings.Default.opUITranslation = MelnoLia.LngProvider.LoadedCultureCode;

            // The tray icon goes with the window: left to the finalizer, it would reach a display already closed.
            notifyIcon.Dispose();
        }

        /// <summary>
        /// On return to the window, folders marked unread while it was inactive are reset and their
        /// unread files are opened in the photo window.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnActivated(EventArgs e) {
            try{
                FolderWatcher watcher = FilesCollector.Instance.WatchFolder;
                // MountNew2 is the icon of a folder marked unread on deactivation; reactivating
                // resets the watcher and clears the mark and the indicator.
                if (watchedFolderIcon == WatchedFolderIcon.MountNew2) {
                    if (watcher != null) watcher.Reset();
                    this.watchedFolderIsUnread = false;
                    leftBar_WatchedFolderButton.ShowIndicatorIcon = false;
                }

                FolderWatcher eyeFiInstance = FilesCollector.Instance.EyeFiCollector;
                if (eyefiIcon == EyeFiIcon.MountNew2) {
                    if (eyeFiInstance != null) eyeFiInstance.Reset();
                    this.eyefiFolderIsUnread = false;
                    leftBar_WiFiFolderButton.ShowIndicatorIcon = false;
                }
                    // Both icons are recomputed now that the unread marks are cleared.
                    updateWatchedFolderIcon();
                    updateEyeFiIcon();

                // Only watched and Wi-Fi folders of the collector are looked at.
                foreach (CollectionItem item
                    in from items in FilesCollector.Instance.collectionList
                        where items.FolderType == FilesCollector.FolderType.WatchFolder || items.FolderType == FilesCollector.FolderType.EyeFi
                        select items) {
                    CollectionItem folder = item;

                    if (folder.FolderType == FilesCollector.FolderType.WatchFolder) {
                        watcher = FilesCollector.Instance.WatchFolder;

                        if (watcher.ScanFinished == true
                            && watcher.UnReadedFiles > 0) {
                            // Watched-folder files open automatically only in OpenNewFiles mode
                            // and only once the scan has finished.
                            if (ApplSettings.Default.WatchedFoldersMode == WatchedFoldersMode.OpenNewFiles) {
                                {
                                    List<string> files = new List<string>();

                                    // The callback collects every unread item's path; it returns
                                    // false for each one.
                                    watcher.ResetGetUnreadedFirst(delegate (  BaseFileItem f ) {
                                        if (  !(f is BaseFileItem) )
                                            return false;

                                        files.Add(f.FilePath);
                                        return false;
                                    });

                                    // The list replaces filesToOpen and each file goes to the
                                    // photo window, which loads it into the running window or
                                    // opens a new one.
                                    filesToOpen = files.ToArray();
                                    foreach (string file in filesToOpen)
                                    {
                                        MainForm.Instance.OnCroppingNewFileInProgress(file);
                                    }
                                }
                            }
                        }
                    } else {
                         // Wi-Fi folder files open whenever its scan has finished and unread files
                         // exist, whatever the watched-folder mode.
                         eyeFiInstance = FilesCollector.Instance.EyeFiCollector;
                        if (eyeFiInstance != null && eyeFiInstance.ScanFinished == true
                            && eyeFiInstance.UnReadedFiles > 0) {
                            List<string> files = new List<string>();

                            eyeFiInstance.ResetGetUnreadedFirst(delegate (  BaseFileItem f ) {
                                if (  !(f is BaseFileItem) )
                                    return false;

                                files.Add(f.FilePath);
                                return false;
                            });

                            filesToOpen = files.ToArray();
                            foreach (string file in filesToOpen)
                            {
                                MainForm.Instance.OnCroppingNewFileInProgress(file);
                            }
                        }
                    }
                }
            }catch(Exception x){PhotoFileManager.WriteLogLine(x.Message);}
            base.OnActivated(e);
        }

        /// <summary>
        /// When the window loses focus, folders holding unread files are marked so their buttons
        /// show the indicator and OnActivated handles them on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnDeactivate(EventArgs e) {
            try{
                FolderWatcher watcher = FilesCollector.Instance.WatchFolder;
                if (watcher != null && watcher.Count > 0 && watcher.UnReadedFiles > 0) {
                    leftBar_WatchedFolderButton.ShowIndicatorIcon = true;
                    watchedFolderIsUnread = true;
                }

                // The export-to-API service item is hidden again each time the window is left;
                // showServiceMenu decides its visibility on the next opening.
                exportDataToApiToolStripMenuItem_lngi.Visible = false;

                FolderWatcher eyeFiWatcher = FilesCollector.Instance.EyeFiCollector;
                if (eyeFiWatcher != null && eyeFiWatcher.Count > 0 && eyeFiWatcher.UnReadedFiles > 0) {
                    leftBar_WiFiFolderButton.ShowIndicatorIcon = true;
                    this.eyefiFolderIsUnread = true;
                }
            }catch{}
            base.OnDeactivate(e);
        }

        /// <summary>
        /// Stores and saves the size on every resize step of a user drag while the window is in
        /// normal state; maximized or minimized sizes are never stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AppForm_Resize(object sender, EventArgs e) {
            if (WindowState == FormWindowState.Normal) {
                if (isResizing) {
                    Settings.Default.opWindowSizeX = this.Size.Width;
                    Settings.Default.opWindowSizeY = this.Size.Height;
                    Settings.Default.Save();
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AppForm_ResizeBegin(object sender, EventArgs e) {
            isResizing = true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AppForm_ResizeEnd(object sender, EventArgs e) {
            isResizing = false;
        }
        #endregion
        #region  Childforms operating

        /// <summary>
        /// Selecting a tab runs the matching toolbar action, so the toolbar follows tab changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void xtraTabbedMdiManager_SelectedPageChanged(object sender, EventArgs e) {
            if (this.xtraTabbedMdiManager.SelectedPage != null) {

                Form photoForm = this.xtraTabbedMdiManager.SelectedPage.MdiChild;
                if (photoForm is PhotoChildForm) {
                    // When the button's container has been taken out of the window, it is put back
                    // into the context panel.
                    if (!(this.leftBar_PhotoButton.Parent.Parent is Form)) this.leftBar_PhotoButton.Parent.Parent.Parent = this.contextParentPanel;
                    // The photo click handler returns at once while a photo window is selected, so
                    // this does not loop back into a tab change.
                    cropBarButton_Click(null, null);
                    ((PhotoChildForm)photoForm).SetPhotoPanel();
                    ((PhotoChildForm)photoForm).RefreshContetnt();
                } else if (photoForm is PrintChildForm) {
                    if (!(this.leftBar_PrintButton.Parent.Parent is Form)) this.leftBar_PrintButton.Parent.Parent.Parent = this.contextParentPanel;
                    nestingBarButton_Click(null, null);
                    ((PrintChildForm)photoForm).RefreshContetnt();
                } else if (photoForm is StatisticsChildForm) {
                    if (!(this.leftBar_StatsButton.Parent.Parent is Form)) this.leftBar_StatsButton.Parent.Parent.Parent = this.contextParentPanel;
                    // Goes through ShowStatisticsWindow; with the window already open, the
                    // password is not asked again.
                    statisticsBarButtonItem_Click(null, null);
                    ((StatisticsChildForm)photoForm).doInitialSelection();
                }

            }
        }

        #endregion
        #region Main application updates

        /// <summary>
        /// Periodic licence state update: shows the printer label, counts cycles without a key,
        /// closes a non-demo program when the key stays away, and switches between demo and full
        /// view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void updateTimer_Tick(object sender, EventArgs e)
        {
                // Restores the normal interval after the short first interval set during loading.
                updateTimer.Interval = UpdateConstants.UpdateTimerInterval;

                if (LIC3.PassfotoLicenceObject.PPS != null) {
                    if (LIC3.PassfotoLicenceObject.PPS.Devices != null
                        && LIC3.PassfotoLicenceObject.PPS.Devices.Count > 0) {

                        // The label shows the printer reported for the UI; warning level Y gives
                        // white text on dark red, YL orange with the warning colour, any other
                        // level the printer's colour on the default background.
                        PassfotoLicenceObject.PrinterParams pp = LIC3.PassfotoLicenceObject.PPS.UIPrinter;

                        if (pp != null) {
                            lngi_DongleKeyItem.Text = pp.PrinterName;

                            if (pp.warning == PRTMCommonDataTypes.Warnings.Y) {
                                lngi_DongleKeyItem.BackColor = KnownColor.DarkRed.ToColor();
                                lngi_DongleKeyItem.ForeColor = KnownColor.White.ToColor();
                            } else if (pp.warning == PRTMCommonDataTypes.Warnings.YL) {
                                lngi_DongleKeyItem.BackColor = Color.Orange;
                                lngi_DongleKeyItem.ForeColor = LIC3.PassfotoLicenceObject.RGBStringToColor(pp.warningColor);
                            } else {
                                lngi_DongleKeyItem.ForeColor = LIC3.PassfotoLicenceObject.RGBStringToColor(pp.color);

                                lngi_DongleKeyItem.ResetBackColor();
                            }

                            // Hidden first and shown again only when the printer data does not ask
                            // to hide it.
                            lngi_DongleKeyItem.Visible = false;

                            if (pp.hide == false) {
                                lngi_DongleKeyItem.Visible = true;
                            }
                        }
                    } else {
                        // Printer service present but without devices: the panels are refreshed
                        // and, on a key licence, one cycle without a key is counted.
                        this.updateSMSExpDate();
                        if (isDongleKeyLicense == true) {
                            this.shutDownBecauseOfHaspKey = this.shutDownBecauseOfHaspKey + 1;
                        }
                    }
                } else {
                    // No printer service at all lowers the count by one, but never below zero.
                    if (this.shutDownBecauseOfHaspKey > 0) {
                        this.shutDownBecauseOfHaspKey = this.shutDownBecauseOfHaspKey - 1;
                    }
                }

                // The key rule applies only in KeyBasedOnly detection mode. With the constant at
                // N, the disconnect warning shows when the count is exactly N − 3 and the closing
                // message once it reaches N.
                if (ApplSettings.Default.PrinterDetectionMode == PrinterDetectionMode.KeyBasedOnly) {
                    if (this.shutDownBecauseOfHaspKey == UpdateConstants.HaspKeyUpdateCycleAproxInSeconds - 3) {
                        LngProvider.ShowMessageDialog(I18n.LicenceKeyDisconnected);
                    }
                    if (licenceObj.DemoMode == false
                        && this.shutDownBecauseOfHaspKey >= UpdateConstants.HaspKeyUpdateCycleAproxInSeconds) {
                        // Cleared so this close is not treated as a system shutdown, which would
                        // create a startup task.
                        MainForm.IsSystemShoutdown = false;

                        // The program closes only when the message is confirmed with OK, and then
                        // without the closing questions.
                        if (LngProvider.ShowMessageDialog(I18n.NoKeyFoundAppWillClosed) == DialogResult.OK) {
                            MainForm.DiscardClosingQuestions = true;
                            this.Close();
                        }
                    }
                }

                // The view follows the licence state on every tick.
                if (LIC3.PassfotoLicenceObject.DemoMode == true) {
                    switchViewToDemoMode(LIC3.PassfotoLicenceObject.ActualResult);
                } else {
                    switchViewToFullLicenceMode();
                }
            }

        /// <summary>
        /// Toggles an icon between shown and hidden on each call; an icon's first call shows it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void smsBlinkIcon(PictureBox icon) {
            try{
                if (!smsBlinkCounter.ContainsKey(icon))
                    smsBlinkCounter.Add(icon, 0);

                smsBlinkCounter[icon] = smsBlinkCounter[icon] == 0 ? 1 : 0;

                switch (smsBlinkCounter[icon]) {

                    case 1:
                        icon.Visible = true;
                        break;

                    case 0:
                        icon.Visible = false;
                        break;

                    default:
                        break;
                }
            }
            catch(Exception x) { MessageBox.Show(x.Message + "\n" + x.StackTrace); }
        }
        #endregion
        #region Key processing

        /// <summary>
        /// Lets the L shortcut open the printer calibration only once while the window lives.
        /// </summary>
        private bool DummyTestValue = false;

        /// <summary>
        /// Test shortcuts active only when AllowInappropriatePreviewOnKeyDown is on: W photo, F
        /// settings, O menu, C or Ctrl/Shift+A printer calibration, L calibration with the
        /// connected camera's details, U monitor calibration.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ribbonControl_KeyUp(object sender, KeyEventArgs e) {
            if (ApplSettings.Default.AllowInappropriatePreviewOnKeyDown == true) {
                if (e.KeyCode == Keys.W) {
                    cropBarButton_Click(null, null);
                    e.Handled = true;
                }

                if (e.KeyCode == Keys.F)
                    optionsBarButton_ItemClick(null, null);

                if (e.KeyCode == Keys.O)
                    menuBarButton_Click(null, null);

                if (e.KeyCode == Keys.C)
                    printerCalibaritionButton_Click(null, null);

                if (e.KeyCode == Keys.A && (e.Control == true || e.Shift == true)) {
                    printerCalibaritionButton_Click(null, null);
                }

                if (e.KeyCode == Keys.L) {
                    Dialogs.PrinterCalibration.PrinterCallibrationForrm callibrationForm = null;

                    if (this.DummyTestValue == false) {

                        MelnoLia.EDS.Camera.CanonCameraHandler ch = PhotoChildForm.CanonCameraHandler;

                        // The camera's name, code, path and port are passed only when the whole
                        // handler chain exists and the camera is present; otherwise the dialog
                        // opens without camera data.
                        if (ch != null
                            && ch.CanonImplementation != null
                            && ch.CanonImplementation.Camera != null
                            && ch.CanonImplementation.Camera.Exists == true) {
                            callibrationForm = new Dialogs.PrinterCalibration.PrinterCallibrationForrm(
                                ch.CanonImplementation.Camera.Name,
                                ch.CanonImplementation.Camera.DeviceCode,
                                ch.CanonImplementation.Camera.DevicePath,
                                ch.CanonImplementation.Camera.DevicePort);
                        } else
                            callibrationForm = new Dialogs.PrinterCalibration.PrinterCallibrationForrm();

callibrationForm.ShowDialog();

                        this.DummyTestValue = true;
                    }
                }

                if (e.KeyCode == Keys.U) {
                    Dialogs.MonitorCalibration.MonitorCallibrationForm calibrationForm =
                        new Dialogs.MonitorCalibration.MonitorCallibrationForm();

calibrationForm.ShowDialog();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ribbonControl_KeyDown(object sender, KeyEventArgs e) {
            // With the test shortcuts on, S is marked handled on key down.
            if (ApplSettings.Default.AllowInappropriatePreviewOnKeyDown == true) {
                if (e.KeyCode == Keys.S) {
                    e.Handled = true;
                }
            }
        }

        #endregion
        #region Various events
        //massage and exception processing

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PhotoFileManager_GenericError(Exception e) {
        }

        /// <summary>
        /// When a page goes away, the tabs are reordered if it no longer had a child, the message
        /// panels come forward once no tab is left, and an open print window drops the closed
        /// photo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void xtraTabbedMdiManager_PageRemoved(object sender, DevExpress.XtraTabbedMdi.MdiTabPageEventArgs e) {
            if (e.Page.MdiChild == null) {
                ReorderMidiPages();
            }
            if (this.xtraTabbedMdiManager.Pages.Count == 0) smsRepositoryPanel.BringToFront();
            // A closed photo window's photo leaves the print window's pages.
            PrintChildForm printWindow = this.xtraTabbedMdiManager.SelectedPage != null ? this.xtraTabbedMdiManager.SelectedPage.MdiChild as PrintChildForm : null;
            if (printWindow != null && e.Page.MdiChild is PhotoChildForm) printWindow.RefreshContetnt(true);
        }

        /// <summary>
        /// The photo toolbar action: the first time it opens the command-line files, or an empty
        /// photo window when there are none; afterwards it brings back a closed photo window unless
        /// a photo tab is already selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cropBarButton_Click(object sender, EventArgs e) {
            if (this.leftBar_PhotoButton.Parent != null && this.leftBar_PhotoButton.Parent.Parent != null && !(this.leftBar_PhotoButton.Parent.Parent is Form))
                this.leftBar_PhotoButton.Parent.Parent.Parent = this.contextParentPanel;

            // No running photo window means none has been opened yet in this session path.
            if (PhotoPanel.current == null) {
                //binary input file never opened, so we need to open default photo

                if (filesToOpen != null && filesToOpen.Length > 0) {
                    // Each command-line path opens in turn; later files go to the window the first
                    // one opened.
                    int count = filesToOpen.Length;
                    for (int i = 0; i < count; i++)
                        OnCroppingNewFileInProgress(filesToOpen[i]);
                } else
                    OnCroppingNewFileInProgress(null);

            } else {

                Form mdiChild = this.xtraTabbedMdiManager.SelectedPage.MdiChild;
                if (mdiChild is PhotoChildForm) {
                    return;
                }

                // A photo window exists but another tab is selected: the photo window is shown
                // again.
                PhotoChildForm.ShowClosedInstance();
            }

            this.Activate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void nestingBarButton_Click(object sender, EventArgs e) {
            if (this.leftBar_PrintButton.Parent != null && this.leftBar_PrintButton.Parent.Parent != null && !(this.leftBar_PrintButton.Parent.Parent is Form))
                this.leftBar_PrintButton.Parent.Parent.Parent = this.contextParentPanel;

            ShowPrintingWindow();
        }

        /// <summary>
        /// Rescans the watched folder, opens its window and clears its unread mark and indicator
        /// before both icons are recomputed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void watchedBarButton_Click(object sender, EventArgs e) {
               FolderWatcher watchedFolder = FilesCollector.Instance.WatchFolder;
               if (watchedFolder != null) watchedFolder.ScanFolder();

                if (this.leftBar_WatchedFolderButton.Parent != null && this.leftBar_WatchedFolderButton.Parent.Parent != null && !(this.leftBar_WatchedFolderButton.Parent.Parent is Form))
                    this.leftBar_WatchedFolderButton.Parent.Parent.Parent = this.contextParentPanel;

                ShowWatchedFoldersWindow();
            this.watchedFolderIsUnread = false;
            leftBar_WatchedFolderButton.ShowIndicatorIcon = false;
            updateWatchedFolderIcon();
            updateEyeFiIcon();
        }

        /// <summary>
        /// Opens the Wi-Fi folder window and clears its unread mark and indicator, then recomputes
        /// both icons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void eyefiBarButton_Click(object sender, EventArgs e) {
                if (this.leftBar_WiFiFolderButton.Parent != null && this.leftBar_WiFiFolderButton.Parent.Parent != null && !(this.leftBar_WiFiFolderButton.Parent.Parent is Form))
                    this.leftBar_WiFiFolderButton.Parent.Parent.Parent = this.contextParentPanel;

                ShowWiFiFolderWindow();
            this.eyefiFolderIsUnread = false;
            leftBar_WiFiFolderButton.ShowIndicatorIcon = false;
            updateWatchedFolderIcon();
            updateEyeFiIcon();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sendMsgBarButton_Click(object sender, EventArgs e) {
            if (this.leftBar_ContactButton.Parent != null && this.leftBar_ContactButton.Parent.Parent != null && !(this.leftBar_ContactButton.Parent.Parent is Form))
                this.leftBar_ContactButton.Parent.Parent.Parent = this.contextParentPanel;

            // The support message window: a message with the program's technical log to the
            // feedback service.
            SupportForm supportForm = new SupportForm();
            supportForm.ShowDialog(this);
        }

        /// <summary>
        /// Opens the new-format request dialog; while any closeable child window is open it is
        /// shown without an owner, otherwise owned by this window.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void submitNewFmtButtonItem_Click(object sender, EventArgs e) {
            if (this.leftBar_NewFormatButton.Parent != null && this.leftBar_NewFormatButton.Parent.Parent != null && !(this.leftBar_NewFormatButton.Parent.Parent is Form))
                this.leftBar_NewFormatButton.Parent.Parent.Parent = this.contextParentPanel;

            SupportNewFmtForm f = new SupportNewFmtForm();

            bool formIsVisible = false;
            foreach (Form form in this.MdiChildren) {
                if (form is BaseClosingForm) {
                    formIsVisible = true;
                    break;
                }
            }

            f.ShowDialog(formIsVisible ? null : this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void settingsBarButton2_Click(object sender, EventArgs e) {
            if (this.leftBar_SettingsButton.Parent != null && this.leftBar_SettingsButton.Parent.Parent != null && !(this.leftBar_SettingsButton.Parent.Parent is Form))
                this.leftBar_SettingsButton.Parent.Parent.Parent = this.contextParentPanel;

            optionsBarButton_ItemClick(null, null);
        }
        /// <summary>
        /// Opens the printer calibration dialog without camera data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void printerCalibaritionButton_Click(object sender, EventArgs e) {
            if (this.leftBar_PrinterCalibButton.Parent != null && this.leftBar_PrinterCalibButton.Parent.Parent != null && !(this.leftBar_PrinterCalibButton.Parent.Parent is Form))
                this.leftBar_PrinterCalibButton.Parent.Parent.Parent = this.contextParentPanel;

            IdPhotos.Dialogs.PrinterCalibration.PrinterCallibrationForrm callibrationForm =
                new IdPhotos.Dialogs.PrinterCalibration.PrinterCallibrationForrm();

callibrationForm.ShowDialog();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void monitorCallibrationButton_Click(object sender, EventArgs e) {
            if (this.leftBar_MonitorCalibButton.Parent != null && this.leftBar_MonitorCalibButton.Parent.Parent != null && !(this.leftBar_MonitorCalibButton.Parent.Parent is Form))
                this.leftBar_MonitorCalibButton.Parent.Parent.Parent = this.contextParentPanel;

            IdPhotos.Dialogs.MonitorCalibration.MonitorCallibrationForm calibrationForm = new IdPhotos.Dialogs.MonitorCalibration.MonitorCallibrationForm();

calibrationForm.ShowDialog();
        }

        /// <summary>
        /// Opens the video tutorials page of the portal in the current language.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void academyBarButtonItem_Click(object sender, EventArgs e) {
            if (this.leftBar_ContactButton.Parent != null && this.leftBar_ContactButton.Parent.Parent != null && !(this.leftBar_ContactButton.Parent.Parent is Form))
                this.leftBar_ContactButton.Parent.Parent.Parent = this.contextParentPanel;
            MelnoLia.WinSystem.Launcher.LaunchURL(Common.Globals.IdPhotosUrlPortal+MelnoLia.Language.CurrentLanguageCode+"/Tutorials/VideoTutorials.aspx");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lngi_ServiceButton_Click(object sender, EventArgs e) {
            this.showServiceMenu();
        }

        /// <summary>
        /// Plays the menu sound when enabled and opens the application menu at the button's right
        /// edge.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void menuBarButton_Click(object sender, EventArgs e) {
            if (this.leftBar_MenuButton.Parent != null && this.leftBar_MenuButton.Parent.Parent != null && !(this.leftBar_MenuButton.Parent.Parent is Form))
                this.leftBar_MenuButton.Parent.Parent.Parent = this.contextParentPanel;

            if (Settings.Default.AddVisualGlitterSound == true) {
                Sound.PlayMP3(new Sound.MP3Handler(PhotoPanel.ButtonSoundProcessed), Resources.sound_menu, ApplSettings.Default.SoundOnMenuSelectedCountOfTimes);
            }

            // The application menu opens beside the button.
            this.applicationMenu.ShowPopup(this.leftBar_MenuButton.PointToScreen(new Point(this.leftBar_MenuButton.Width, 0)));
        }

        /// <summary>
        /// Plays the menu sound and, when ShowPPPS_CLOUD_TechnicallLogOnPopUp is on, fetches the
        /// technical log by the PPPS licence ID and shows it in a text tab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void leftBar_Cloud_PPPS_Button_Click(object sender, EventArgs e) {
            if (this.leftBar_Cloud_PPPS_Button_lngi.Parent != null && this.leftBar_Cloud_PPPS_Button_lngi.Parent.Parent != null && !(this.leftBar_Cloud_PPPS_Button_lngi.Parent.Parent is Form))
                this.leftBar_Cloud_PPPS_Button_lngi.Parent.Parent.Parent = this.contextParentPanel;

            if (Settings.Default.AddVisualGlitterSound == true) {
                Sound.PlayMP3(new Sound.MP3Handler(PhotoPanel.ButtonSoundProcessed), Resources.sound_menu, ApplSettings.Default.SoundOnMenuSelectedCountOfTimes);
            }

            if (ApplSettings.Default.ShowPPPS_CLOUD_TechnicallLogOnPopUp == true) {
                try {
                    // Task.Run unwraps the returned task, so Wait blocks until the log has arrived
                    // and the continuation has run; smsShowNotSafeData only posts to the UI
                    // thread, so the blocked UI thread is not needed for the continuation.
                    Task task = Task.Run(
                        () => RestAPISupport.Controler_Call_With_ResultAsync<object>(AppGenerics.Service.PPPS, "GET",
                        "GetTechnicalLog?APIKEY=" + ApplSettings.Default.LicenceIDForPPPS,   null)
                        .ContinueWith((antecendent) => smsShowNotSafeData(LngProvider.TranslateBinaryTexte(antecendent.Result).Replace("\r\n", "\n<br/>")))
                        );

                    // A failed call comes out of Wait as an exception and goes to
                    // PhotoFileManager.GenericError.
                    task.Wait();
                } catch (Exception x) {
                    PhotoFileManager.GenericError(x);

                }
            }
        }

        /// <summary>
        /// Same as the cloud button, but gated by ShowPPPS_TechnicallLogOnPopUp and sending the
        /// licence ID as the LP1 parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void leftBar_Eos_PPPS_Button_lngi_Click(object sender, EventArgs e) {
            if (this.leftBar_Eos_PPPS_Button_lngi.Parent != null && this.leftBar_Eos_PPPS_Button_lngi.Parent.Parent != null && !(this.leftBar_Eos_PPPS_Button_lngi.Parent.Parent is Form))
                this.leftBar_Eos_PPPS_Button_lngi.Parent.Parent.Parent = this.contextParentPanel;

            if (Settings.Default.AddVisualGlitterSound == true) {
                Sound.PlayMP3(new Sound.MP3Handler(PhotoPanel.ButtonSoundProcessed), Resources.sound_menu, ApplSettings.Default.SoundOnMenuSelectedCountOfTimes);
            }

            if (ApplSettings.Default.ShowPPPS_TechnicallLogOnPopUp == true) {
                try {
                    Task task =
                        Task.Run(
                            () => RestAPISupport.Controler_Call_With_ResultAsync<object>(AppGenerics.Service.PPPS, "GET",
                                      "GetTechnicalLog?LP1=" + ApplSettings.Default.LicenceIDForPPPS,  null)
                           .ContinueWith((antecendent) => smsShowNotSafeData(LngProvider.TranslateBinaryTexte(antecendent.Result).Replace("\r\n", "\n<br/>")))

                        );
                    task.Wait();
                } catch (Exception x) {
                    PhotoFileManager.GenericError(x);
                }
            }
        }

        /// <summary>
        /// Close goes through MainForm_FormClosing with all its questions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void exitBarButtonItem_Click(object sender, EventArgs e) {
            if (this.leftBar_ExitButton.Parent != null && this.leftBar_ExitButton.Parent.Parent != null && !(this.leftBar_ExitButton.Parent.Parent is Form))
                this.leftBar_ExitButton.Parent.Parent.Parent = this.contextParentPanel;

            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void fawBarButton_ItemClick(object sender, ItemClickEventArgs e) {
            MelnoLia.WinSystem.Launcher.LaunchURL(Common.Globals.IdPhotosUrlPortal + MelnoLia.Language.CurrentLanguageCode + "/Support/FAQ.aspx");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void academyBarButton_ItemClick(object sender, ItemClickEventArgs e) {
            MelnoLia.WinSystem.Launcher.LaunchURL(Common.Globals.IdPhotosUrlPortal + MelnoLia.Language.CurrentLanguageCode + "/Academy/FAQ.aspx");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void newFormatReqBarButton_ItemClick(object sender, ItemClickEventArgs e) {
            submitNewFmtButtonItem_Click(null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void contactBarButton_ItemClick(object sender, ItemClickEventArgs e) {
            MelnoLia.WinSystem.Launcher.LaunchURL(Common.Globals.IdPhotosUrlPortal+MelnoLia.Language.CurrentLanguageCode+"/Support/ContactForm.aspx");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void statistcsBarButton_ItemClick(object sender, ItemClickEventArgs e) {
            statisticsBarButtonItem_Click(null, null);
        }
        /// <summary>
        /// The ribbon statistics item and tab selection both end here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void statisticsBarButtonItem_Click(object sender, EventArgs e) {
            ShowStatisticsWindow();
        }
        /// <summary>
        /// Opens the about dialog after putting the contact button's container back into the
        /// context panel when needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void aboutBarButton_ItemClick(object sender, ItemClickEventArgs e) {
            if (this.leftBar_ContactButton.Parent != null && this.leftBar_ContactButton.Parent.Parent != null && !(this.leftBar_ContactButton.Parent.Parent is Form))
                this.leftBar_ContactButton.Parent.Parent.Parent = this.contextParentPanel;
            AboutForm aboutForm = new AboutForm();

aboutForm.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lngLanguage_ItemClick(object sender, ItemClickEventArgs e) {
            // Each language item carries its resource's index; the choice is kept for the next start.
            SwitchToLanguage(LngProvider.Resources[e.Item.ImageIndex]);
            LngProvider.SaveSettings();
        }

        /// <summary>
        /// Opens the language editor for a new language from the current resource; nothing happens
        /// while the language provider is not editable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lngNewBarButton_ItemClick(object sender, ItemClickEventArgs e) {

            MelnoLia.LngResource resource = Language.CurrentResource;
                if (!LngProvider.IsEditable) {
                    return;
                }

                LanguageEditForm f =
                    new LanguageEditForm(resource.CultureCode, resource.UICulture, resource.LSDFileName, resource.GenFolderOfLanguageFiles);

f.ShowDialog(this);
                // A language saved in the editor is offered by the menu at once.
                rebuildLanguageMenu();
        }

        /// <summary>
        /// Opens the editor on the current language in edit mode, with the master resource for
        /// comparison; it needs an editable provider and a language file, and unsaved edits are
        /// saved or discarded first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lngEditBarButton_ItemClick(object sender, ItemClickEventArgs e) {

            MelnoLia.LngResource resource = Language.CurrentResource;
                if (!LngProvider.IsEditable) {
                    return;
                }

                if (string.IsNullOrEmpty(resource.LSDFileName)) {
                    return;
                } else if (LngProvider.IsResourceChanged == true) {
                    DialogResult dialogResult = MelnoLia.LngProvider.ShowMessageDialog(I18n.SaveLastChanges4lng);
                    if (dialogResult == DialogResult.Yes)
                        MelnoLia.LngProvider.SaveChanges();
                    else
                        MelnoLia.LngProvider.DiscardChanges();
                }

                LanguageEditForm f =
                    new LanguageEditForm(resource.CultureCode,
                                        resource.UICulture,
                                        resource.LSDFileName,
                                        resource.GenFolderOfLanguageFiles);

f.Edit = true;
f.MasterResource = Language.MasterResource;
f.ShowDialog(this);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void printerProfileButtonItem_ItemClick(object sender, ItemClickEventArgs e) {
            IdPhotos.Dialogs.PrinterCalibration.PrinterCallibrationForrm callibrationForm = new IdPhotos.Dialogs.PrinterCalibration.PrinterCallibrationForrm();

callibrationForm.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MonitorProfileButtonItem_ItemClick(object sender, ItemClickEventArgs e) {
            IdPhotos.Dialogs.MonitorCalibration.MonitorCallibrationForm calibrationForm = new IdPhotos.Dialogs.MonitorCalibration.MonitorCallibrationForm();

calibrationForm.ShowDialog();
        }
        /// <summary>
        /// Opens the settings window, which returns when closed; afterwards the defaults and the
        /// folder buttons are applied again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void optionsBarButton_ItemClick(object sender, ItemClickEventArgs e) {
            if (this.leftBar_SettingsButton.Parent != null && this.leftBar_SettingsButton.Parent.Parent != null && !(this.leftBar_SettingsButton.Parent.Parent is Form))
                this.leftBar_SettingsButton.Parent.Parent.Parent = this.contextParentPanel;

            SettingsForm.Execute(this);
            // Storage folders left unset there (by a restore) get their defaults as at start; the
            // watched and Wi-Fi folder buttons follow the folders switched on or off there.
            loadSettings();
            RefreshWatcherIcons();
        }

        /// <summary>
        /// Online, opens the activation form; offline, queues the shell command from
        /// I18n.DeactivateLicenceCommand with $path replaced by the startup folder and closes
        /// without questions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void activateBarButton_ItemClick(object sender, ItemClickEventArgs e) {
            if (LIC3.PassfotoLicenceObject.IsOffline == false) {
                this.showActivationForm(ActivationForm.Mode.Licence);
            } else {
                MelnoLia.WinSystem.Launcher.EnqueueCommand(new DOSShellLauncherCommand(MelnoLia.Language.TranslReplace(I18n.DeactivateLicenceCommand, new string[] { "$path" },
                    new string[] { Application.StartupPath })));
                MainForm.DiscardClosingQuestions = true;
                this.Close();
            }
        }

        /// <summary>
        /// Online, opens the deactivation form; offline, only a message that a reboot is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void deactivateBarButton_ItemClick(object sender, ItemClickEventArgs e) {
            if (LIC3.PassfotoLicenceObject.IsOffline == false) {
                this.showUninstallForm();
            } else {
                MelnoLia.LngProvider.ShowMessageDialog(I18n.YouHaveToRebootToDeactivateOfflineLicence);
            }
        }
        /// <summary>
        /// Closes an open submenu first, then opens the renewal page with the product prefix and
        /// serial number as licence ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void renewSubscriptionBarButton_ItemClick(object sender, ItemClickEventArgs e) {
            if (this.applicationMenu.OpenedMenu != null) this.applicationMenu.OpenedMenu.HidePopup();
            MelnoLia.WinSystem.Launcher.LaunchURL("https://www.shop-portal.example/"+MelnoLia.Language.CurrentLanguageCode+"/Products/Shop/Renewal.aspx?LicId="+Common.Globals.IDPhotosPrefixCode+licenceObj.GetSerialNumber());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void reactivateBarButton_ItemClick(object sender, ItemClickEventArgs e) {
            showActivationForm(ActivationForm.Mode.Unlock);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void exitBarButton_ItemClick(object sender, ItemClickEventArgs e) {
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void wwwBarButton_ItemClick(object sender, ItemClickEventArgs e) {
            MelnoLia.WinSystem.Launcher.EnqueueCommand(new InetLauncherCommand(Common.Globals.IdPhotosUrlPortal));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void legalNoticesBarButton_ItemClick(object sender, ItemClickEventArgs e) {
            MelnoLia.WinSystem.Launcher.EnqueueCommand(new InetLauncherCommand(Common.Globals.IdPhotosUrlPortal+"/Legal.aspx"));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void userManualBarButton_ItemClick(object sender, ItemClickEventArgs e) {
            MelnoLia.WinSystem.Launcher.EnqueueCommand(new InetLauncherCommand(Common.Globals.IdPhotosUrlPortal));
        }


        /// <summary>
        /// Opens the user manual for a culture code and returns whether a manual file was found;
        /// null returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool openDocument(string cultureCode) {
            if (cultureCode == null)
                return false;

            // A "-latn" suffix is cut: "sr-Latn" becomes "sr" (5 characters removed).
            if (cultureCode.Length > 2 && cultureCode.ToLower().EndsWith("-latn")) {
                cultureCode = cultureCode.Substring(0, cultureCode.Length - 5);
            }

            string fileName = null;
            // The manual named after the document state is tried first, then the PDF; fileName
            // keeps the last path tried, so it names the file found. Example: code "de" tries
            // "UserMan.de.<state>" and then "UserMan.de.pdf".
            bool exists =

                File.Exists(fileName = Path.Combine(CalrenixDocuments.DocumentRootPath, string.Format("UserMan.{0}.{1}", cultureCode, CalrenixDocuments.DocumentState.ToString().ToLower()))) ||
                File.Exists(fileName = Path.Combine(CalrenixDocuments.DocumentRootPath, string.Format("UserMan.{0}.{1}", cultureCode, "pdf")));

            // A launch failure is shown as a message but still counts as found.
            if (exists) {
                try {
                    MelnoLia.WinSystem.Launcher.LaunchFile(fileName);
                } catch (Exception e1) {
                    LngProvider.ShowMessageDialog(
                         " Msg:" + e1.Message + "\nFile: " + fileName + "\nStack: " + e1.StackTrace
                    );
                }
                return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void smsInitialize() {

        }

        /// <summary>
        /// Uses the stored UI translation when set, otherwise the current language code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void smsTutorialsButton_Click(object sender, EventArgs e) {
            this.openDocument(Settings.Default.opUITranslation != "" ? Settings.Default.opUITranslation : MelnoLia.Language.CurrentLanguageCode);
        }

        /// <summary>
        /// The dealer panel is visible only when its logo loaded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void smsLoadDealerLogo(string dealerCode) {
            smsDealerPanel.Visible = smsInternalLoadDealerLogo(dealerCode);
        }

        /// <summary>
        /// Loads the dealer logo into the panel; false when the logo is not available or loading
        /// fails, the failure being logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool smsInternalLoadDealerLogo(string dealerCode) {
            try {

                string outFile;
                if (Common.Interface.GetLogo(dealerCode, out outFile)) {
                    smsDealerPanel.Image = Image.FromFile(outFile);
                    return true;
                }
            } catch (Exception e) {
                PhotoFileManager.WriteLogLine(e.Message + "\n" + e.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Opens the dealer's link when a dealer logo exists; the serial number is appended only
        /// when the licence server data validates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void smsDealerLogoPresenter_LinkClick(object sender, EventArgs e) {
            if (dealerLogo != null) {
                if (LicenceObject.validateLicenceServerData(licenceObj))
                    MelnoLia.WinSystem.Launcher.LaunchURL(this.dealerLogo.SmsWWWLink + "?LicNumber=" + licenceObj.GetSerialNumber());
                else
                    MelnoLia.WinSystem.Launcher.LaunchURL(this.dealerLogo.SmsWWWLink);
            }
        }

        /// <summary>
        /// Dropping dealerLogo also turns off the link and the dealer service item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void smsDealerLogoPresenter_CloseRequest(object sender, EventArgs e) {
            this.dealerLogo = null;
            this.smsDealerPanel.Visible = false;
        }

        /// <summary>
        /// Same branching as the activate menu item: activation form online, queued command and
        /// close offline.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void smsActivateButton_Click(object sender, EventArgs e) {
            if (LIC3.PassfotoLicenceObject.IsOffline == false) {
                this.showActivationForm(ActivationForm.Mode.Licence);
            } else {
                MelnoLia.WinSystem.Launcher.EnqueueCommand(new DOSShellLauncherCommand(MelnoLia.Language.TranslReplace(I18n.DeactivateLicenceCommand, new string[] { "$path" }, new string[] { Application.StartupPath })));
                MainForm.DiscardClosingQuestions = true;
                this.Close();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void smsPurchaseButton_Click(object sender, EventArgs e) {
            MelnoLia.WinSystem.Launcher.LaunchURL("https://www.shop-portal.example/Products/Shop/");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void smsSubsRenewButton_Click(object sender, EventArgs e) {
            MelnoLia.WinSystem.Launcher.LaunchURL("https://www.shop-portal.example/Products/Shop/Renewal.aspx?LicId=LICENCE_ID_PLACEHOLDER");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void smsUpdateOfflineLinkLabel_Click(object sender, EventArgs e) {
            if(Directory.Exists(CalrenixDocuments.DocumentRootPath) == false)
                MelnoLia.WinSystem.Launcher.EnqueueCommand(new NetPathExplorerLauncherCommand(Application.StartupPath + @"\Update.rs"));
            else {
                MelnoLia.WinSystem.Launcher.EnqueueCommand(new NetPathExplorerLauncherCommand(CalrenixDocuments.DocumentRootPath));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void smsUpdateInstallButton_Click(object sender, EventArgs e) {

            licenceObj.CheckActualizationRequest();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void smsTutorialsCloseBtn_MouseEnter(object sender, EventArgs e) {
                smsTutorialsCloseBtn.BackColor = Color.FromArgb(192, 128, 255);
                smsTutorialsCloseBtn.ForeColor = Color.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void smsTutorialsCloseBtn_MouseLeave(object sender, EventArgs e) {
            smsTutorialsCloseBtn.BackColor = Color.Transparent;
            smsTutorialsCloseBtn.ForeColor = Color.FromArgb(192, 128, 255);
        }

        /// <summary>
        /// Hides the tutorials panel for good by storing the choice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void smsTutorialsCloseBtn_Click(object sender, EventArgs e) {
            ApplSettings.Default.opParameters.SMSTutorialVisisble = false;
            ApplSettings.Default.Save();
            smsTutorialsPanel.Visible = false;
        }

        /// <summary>
        /// Shows the demo icon only when neither printing nor watermark is allowed, and the
        /// data-protection panel only when the licence forbids saving data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void smsUpdateGdpr() {
            demoModeIcon.Visible = (PassfotoLicenceObject.AllowedPrinting == false && PassfotoLicenceObject.AllowedWatermark == false);

            smsGdprPanel.Visible = false;
            if (licenceObj.allowSaveData == false) {
                // Re-stacks the tutorials panel in front of its siblings before the data panel
                // shows.
                smsTutorialsPanel.SendToBack();
                smsTutorialsPanel.BringToFront();

                smsGdprPanel.Visible = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void smsGdprAssistantButton_Click(object sender, EventArgs e) {
            MelnoLia.WinSystem.Launcher.EnqueueCommand(
                new MelnoLia.WinSystem.InetLauncherCommand(
                    AppGenParams.WebSiteLinks.GetAssistantSurveyGdprLink(Application.StartupPath,
                    Settings.Default.ActualLicenseNumber, Settings.Default.opUserLogin,
                    Settings.Default.ActualLicenseMedium, IdPhotos.AppGenParams.AppInfo.IDPhotosVersion.ToString()))
                );
        }

        /// <summary>
        /// Handles each licence verification on the UI thread: remembers per product version
        /// whether the not-found message was shown, updates the printer label, counts cycles
        /// without a key, switches the view and starts the update check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void licenceVerificationAsyncResult(LicenceObject.Result result) {
            try {
                // NotFound opens the out-of-subscription info only when no flag is stored for this
                // version or it is 0, then stores 1; OK stores 0, so the next NotFound shows it
                // again.
                if (result == LicenceObject.Result.NotFound) {
                    int state = 0;
                    if (!PhotoFileManager.ReadVar("LicenceNotFounToTxt_" + Application.ProductVersion, out state) || state == 0) {
                        MainForm.Instance.smsOutOfSubsMoreButton.PerformClick();
                    }
                    PhotoFileManager.SaveVar("LicenceNotFounToTxt_" + Application.ProductVersion, 1);
                } else if (result == LicenceObject.Result.OK) {
                    PhotoFileManager.SaveVar("LicenceNotFounToTxt_" + Application.ProductVersion, 0);
                }
            } catch (Exception x) {
                PhotoFileManager.WriteLogLine(x.Message);
            }

            if (LIC3.PassfotoLicenceObject.PPS != null) {
                if (LIC3.PassfotoLicenceObject.PPS.Devices != null
                    && LIC3.PassfotoLicenceObject.PPS.Devices.Count > 0) {
                    // Only the first device is shown: the loop leaves after it whether or not its
                    // data came back.
                    PRTMCommonDataTypes.CDevice[] devices = LIC3.PassfotoLicenceObject.PPS.Devices.ToArray();
                    foreach (PRTMCommonDataTypes.CDevice device in devices) {
                        PassfotoLicenceObject.PrinterParams pp = LIC3.PassfotoLicenceObject.GetHTMLData(device);

                        if (pp != null) {
                            lngi_DongleKeyItem.Text = pp.PrinterName;

                            if (pp.warning == PRTMCommonDataTypes.Warnings.Y) {
                                lngi_DongleKeyItem.BackColor = KnownColor.DarkRed.ToColor();
                                lngi_DongleKeyItem.ForeColor = KnownColor.White.ToColor();
                            } else if (pp.warning == PRTMCommonDataTypes.Warnings.YL) {
                                lngi_DongleKeyItem.BackColor = Color.Orange;
                                lngi_DongleKeyItem.ForeColor = LIC3.PassfotoLicenceObject.RGBStringToColor(pp.warningColor);
                            } else {
                                lngi_DongleKeyItem.ForeColor = LIC3.PassfotoLicenceObject.RGBStringToColor(pp.color);

                                lngi_DongleKeyItem.ResetBackColor();
                            }

                            lngi_DongleKeyItem.Visible = false;

                            if (pp.hide == false) {
                                    lngi_DongleKeyItem.Visible = true;
                            }
                            // The tooltip names the printer software's installed version.
                            this.defaultToolTipController.SetToolTip(lngi_DongleKeyItem, IdPhotos.Common.LNG.Translate(I18n.PrinterNameStatusToolTip,
                                new string[] { "$InstalledVersion"}, new string[] { pp.softwareVersion}));
                        }
                        break;
                    }
                } else {
                    // Printer service without devices: panels refreshed and, on a key licence, one
                    // more cycle without a key counted.
                    this.updateSMSExpDate();
                    if (isDongleKeyLicense == true) {
                        this.shutDownBecauseOfHaspKey = this.shutDownBecauseOfHaspKey + 1;
                    }
                }
            } else {
                // Without a printer service the count goes down by one, not below zero.
                if (this.shutDownBecauseOfHaspKey > 0) {
                    this.shutDownBecauseOfHaspKey = this.shutDownBecauseOfHaspKey - 1;
                }
            }

            // The same KeyBasedOnly rule as the update timer; after a confirmed close nothing more
            // is done here.
            if (ApplSettings.Default.PrinterDetectionMode == PrinterDetectionMode.KeyBasedOnly) {
                if (this.shutDownBecauseOfHaspKey == UpdateConstants.HaspKeyUpdateCycleAproxInSeconds - 3) {
                    LngProvider.ShowMessageDialog(I18n.LicenceKeyDisconnected);
                }
                if (licenceObj.DemoMode == false
                    && this.shutDownBecauseOfHaspKey >= UpdateConstants.HaspKeyUpdateCycleAproxInSeconds) {
                    MainForm.IsSystemShoutdown = false;
                    if (LngProvider.ShowMessageDialog(I18n.NoKeyFoundAppWillClosed) == DialogResult.OK) {
                        MainForm.DiscardClosingQuestions = true;
                        this.Close();
                        return;
                    }
                }
            }

            if (LIC3.PassfotoLicenceObject.DemoMode == true) {
                switchViewToDemoMode(LIC3.PassfotoLicenceObject.ActualResult);
            } else {
                switchViewToFullLicenceMode();
            }

            // Each licence check is followed by the update check, when automatic updates are on.
            if (AppUpdate.IsAutoUpdateEnabled)
                AppUpdate.CheckForUpdatesAsync(licenceObj.licenceCode, AppUpdate_OnCheckActualizationFinish);
        }

        /// <summary>
        /// When the program's files fail the licence integrity check: shows the error, saves the
        /// licence data to lic.log in the startup folder, sends it, opens the log, turns off the
        /// global CRC attempt and closes without questions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void fileIntegrityCheck() {
                if (!licenceObj.isFileIntegrityOK(Application.StartupPath)) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(I18n.IntegrityError);

                    String sSave = licenceObj.SaveActualData2File(Application.StartupPath, "lic.log");

                    licenceObj.SendData6Service();

                    try {
                        MelnoLia.WinSystem.Launcher.LaunchFile(sSave);
                    } catch {}

                    CalrenixDocuments.TryGetGlobalCRC16 = false;

                    MainForm.DiscardClosingQuestions = true;
                    this.Close();
                }
        }
        /// <summary>
        /// Leaves demo view: acts only while the message panel is visible, hiding demo panels,
        /// clearing the watched and Wi-Fi lists and setting each photo window to full mode; the
        /// purchase button is hidden in every case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void switchViewToFullLicenceMode() {
            if (smsClientPanel.Visible == true) {
                demoModePanel.Visible = false;
                smsClientPanel.Visible = false;
                smsRepositoryPanel.Visible = false;
                lngi_betatesterText.Visible = false;

                // Re-stacks the tutorials panel in front before the panels are refreshed.
                smsTutorialsPanel.SendToBack();
                smsTutorialsPanel.BringToFront();
                updateSMSExpDate();

                try{
                // Each watched folder's list is reset and its files removed from the file manager;
                // errors are ignored.
                var results = from wl in FilesCollector.Instance.collectionList
                              where wl.FolderType == FilesCollector.FolderType.WatchFolder
                              select wl.Path;
                foreach (string file in results) {
                    PhotoFileManager.ResetWatcherList(file);
                    PhotoFileManager.Instance.OnSignalFilesRemove(file);
                }
                }catch{}

                try {
                    FolderWatcher eyeFiWatcher = FilesCollector.Instance.EyeFiCollector;
                    if (eyeFiWatcher != null) PhotoFileManager.ResetWatcherList(eyeFiWatcher.FullFolderPath);
                } catch { }

                foreach (Form mdiChild in this.MdiChildren) {
                    if (mdiChild is IdPhotos.PhotoChildForm) {
                        ((IdPhotos.PhotoChildForm)mdiChild).SetToFullMode();
                        ((PhotoChildForm)mdiChild).Reset();
                    }
                }

                // With the message panel now hidden, this opens the activation form in unlock
                // mode.
                enableWorkArea();
            }

            this.purchaseButton.Visible = false;
        }

        /// <summary>
        /// Enters demo view: shows the demo and message panels, clears the watched and Wi-Fi lists
        /// and sets each photo window to demo mode with a reset.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void switchViewToDemoMode(LicenceObject.Result actResult) {
            smsTutorialsPanel.SendToBack();

            demoModePanel.Visible = true;
            smsClientPanel.Visible = true;
            smsRepositoryPanel.Visible = true;
            lngi_betatesterText.Visible = true;

            try{
            var results = from wl in FilesCollector.Instance.collectionList
                              where wl.FolderType == FilesCollector.FolderType.WatchFolder
                              select wl.Path;
            foreach (string file in results)
            {
                PhotoFileManager.ResetWatcherList(file);
                PhotoFileManager.Instance.OnSignalFilesRemove(file);
            }
            }catch{}

            try {
                FolderWatcher eyeFiWatcher = FilesCollector.Instance.EyeFiCollector;
                if (eyeFiWatcher != null) PhotoFileManager.ResetWatcherList(eyeFiWatcher.FullFolderPath);
            } catch { }

            foreach (Form form in this.MdiChildren) {
                if (form is IdPhotos.PhotoChildForm) {
                    ((PhotoChildForm)form).SetToDemoMode();
                    ((PhotoChildForm)form).Reset(true);
                }
            }

            enableWorkArea();

            updateSMSExpDate();

            // For an Italian UI the purchase button is left as it is; for every other language it
            // is hidden.
            if (MelnoLia.Language.CurrentLanguageCode.Equals("it")) {
                return;
            }

this.purchaseButton.Visible = false;
        }

        /// <summary>
        /// With the message panel hidden, opens the activation form in unlock mode; with it
        /// visible, shows or hides the message repository by the days left to licence expiry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void enableWorkArea() {
            if (smsClientPanel.Visible == false) {
                    showActivationForm(ActivationForm.Mode.Unlock);

            } else {
                DateTime smsExpDate = LIC3.PassfotoLicenceObject.ExpirationDate;

                // Less than 13 days to expiry shows the repository; the demo panel is hidden and
                // tutorials come forward only when no expiry, offer, out-of-subscription or data
                // panel is showing.
                if (PhotoFileManager.GetDateDifferenceInDays(smsExpDate) < 13) {

                    smsRepositoryPanel.Visible = true;

                    if (smsSubsExpPanel.Visible == false
                            && smsSubsSpecialOfferShouldByVisible == false
                            && smsOutOfSubsPanel.Visible == false
                            && smsGdprPanel.Visible == false) {
                        demoModePanel.Visible = false;
                        smsTutorialsPanel.SendToBack();
                        smsTutorialsPanel.BringToFront();
                    }
                } else {
                    smsRepositoryPanel.Visible = false;
                    demoModePanel.Visible = false;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AppUpdate_OnCheckActualizationFinish(CheckStatus result, Version availableVersion, DateTime? updateReleaseDate, string error) {
            if (this.InvokeRequired) {
                // The answer may come after the window has closed.
                if (!this.IsDisposed && this.IsHandleCreated)
                    this.BeginInvoke(new Action(() => AppUpdate_OnCheckActualizationFinish(result, availableVersion, updateReleaseDate, error)));
                return;
            }
            if (result != CheckStatus.OK || availableVersion == null) {
                PhotoFileManager.WriteLogLine("Update check: " + error);
                return;
            }
            // A newer version shows the update message and the update window with its version and date;
            // the same or an older one hides the message.
            bool newer = availableVersion > new Version(Application.ProductVersion);
            smsUpdateInstallPanel.Visible = newer;
            if (newer) {
                smsUpdateInstallInfoLabel.Text = availableVersion + (updateReleaseDate.HasValue ? " (" + updateReleaseDate.Value.ToShortDateString() + ")" : "");
                AppUpdate.OpenUpdater();
            }
        }

        /// <summary>
        /// Called from elsewhere; it has no body.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void PerformCycleLicenceCheck() {
        }

        /// <summary>
        /// Opens the activation form after the licence password, when one is required, is granted;
        /// a finished activation asks for a new licence check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showActivationForm(ActivationForm.Mode mode) {
            if (!PasswordProtection.PasswordGate.IsAccessGrantedFor(Settings.Default.UsePasswordForLicense)) return;
            ActivationForm activationForm = new ActivationForm(licenceObj, mode);
            // A finished activation is verified again; its result switches the view.
            if (activationForm.ShowDialog(this) == DialogResult.OK)
                licenceObj.CheckActualizationRequest();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showUninstallForm() {
            DeactivationForm deactivationForm = new DeactivationForm(licenceObj);
            deactivationForm.ShowDialog(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void loadSettings() {
            // Each storage folder gets its default under the application data folder only when
            // unset, so folders the user chose stay.
            if (string.IsNullOrEmpty(Settings.Default.PageLayoutsFolder))
                Settings.Default.PageLayoutsFolder = MelnoLia.Settings.AppData.GetAppDataPath("Templates");
            if (string.IsNullOrEmpty(Settings.Default.PhotosRepositoryFolder))
                Settings.Default.PhotosRepositoryFolder = MelnoLia.Settings.AppData.GetAppDataPath("Pictures");
            if (string.IsNullOrEmpty(Settings.Default.cameraTemporaryFolder))
                Settings.Default.cameraTemporaryFolder = MelnoLia.Settings.AppData.GetAppDataPath("CameraRemote");
        }

        /// <summary>
        /// Applies the stored size when both sides are above 0, centres the window and records its
        /// size in Kit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void loadWindowState() {
            // The size the user last dragged the window to (AppForm_Resize stores it; 0 until then),
            // centred on its screen.
            if (Settings.Default.opWindowSizeX > 0 && Settings.Default.opWindowSizeY > 0)
                this.Size = new Size(Settings.Default.opWindowSizeX, Settings.Default.opWindowSizeY);
            this.CenterOnScreen();
            Kit.lastWindowWidth = this.Width;
            Kit.lastWindowHeight = this.Height;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refreshChildWindow() {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initializeStatisticDB() {
            statsDBName = "IDP_Stats";
            statsDemoDBName = "IDP_DemoStats_2_0";

            // Creates the database file on first start; an existing one is used as it is. Demo mode
            // keeps its orders in a database of its own.
            StatisticsStorage.StatisticsDb.InitializeDatabase(false, MelnoLia.Settings.AppData.GetAppDataPath(), licenceObj.DemoMode ? statsDemoDBName : statsDBName);
        }

        #region PPPS Reporting
        /// <summary>
        /// Starts the PPPS report timer; each tick checks whether a report is due.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializationPPPSReport()
        {
            pppsReportTimer.Enabled = true;
            pppsReportTimer.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pppsReportTimer_Tick(object sender, EventArgs e)
        {
            pppsExecuteReportIfNeeded(true);
        }

        /// <summary>
        /// Runs the PPPS report when due: IgnoreSnoozePeriod drops the snooze time from the check,
        /// and a run stops the timer, so the timer reports once unless re-enabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void pppsExecuteReportIfNeeded(bool includeSnoozeTime)
        {
            // The test setting keeps the timer running on each call.
            if (ApplSettings.Default.TestPPPS_MISSINGPRODUCTSLICENSE) {
                pppsReportTimer.Enabled = true;
            }

            if (ApplSettings.Default.IgnoreSnoozePeriod == true) {
                includeSnoozeTime = false;
            }

            if (PPPS.Instance.CheckReport_3_Condition(includeSnoozeTime) == true) {
                pppsReportTimer.Enabled = false;
                PPPS.Instance.Execute();
            }
        }

        /// <summary>
        /// The manual report always checks without the snooze time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ppps_manualReportButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            pppsExecuteReportIfNeeded(false);
        }
        #endregion
        /// <summary>
        /// Works on a copy of the documents database: once the copy exists, nothing more is done.
        /// It deletes this licence's records matching the date condition in batches of at most
        /// 1000001 and submits each batch, until a pass finds none; errors are logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cutArchiveData()
        {
            try {
                DateTime maxAppDate = new DateTime(2020, 9, 30);
                DateTime minAppDate = new DateTime(2015, 4, 1);

                String scopyBoardUsed = Settings.Default.StatisticsDocumentsDataName + CalrenixDocuments.BOARD_USED_Statistic_File;

                if (File.Exists(scopyBoardUsed) == true)
                    return;

                String snLic = licenceObj.GetSerialNumber();

                // The copy is made before the serial number is used to filter it.
                File.Copy(Settings.Default.opParameters.DocumentsDataName, scopyBoardUsed);

                using (StatisticsDataContainer _container = new StatisticsDataContainer(new SQLiteConnection("Data Source=" + scopyBoardUsed))) {

                    int iCountorOfRecords = 1002;

                    // this method do for manipulation with very big statistic files.

                    do
                    {
                        var count = _container.Items.Where(w => LinqSqlEntityComparerExtension.Contains(w.LicenceNumber, snLic)).
                            Where(w => w.AppDate > maxAppDate && w.AppDate < minAppDate).Take(1000001);

                        if ((iCountorOfRecords = count.Count()) > 0) {
_container.Items.DeleteAllOnSubmit(count);
                        }

                        _container.SubmitChanges();
                    } while (iCountorOfRecords > 0);

                }
            }catch(Exception x){PhotoFileManager.WriteLogLine(x.Message);}
        }

        /// <summary>
        /// Shows or hides the toolbar separators from the MenuButtonOrder and
        /// MenuButtonOrderReversedSide settings: each digit picks a button, any other character
        /// closes a separator group.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void reorderMainButtons() {
            int lastPositionX = -UiPhoto.BtnSizeByScalingRatio.Width;

            // The four separators are taken as the first four children of the toolbar panel, so
            // button N is child N + 4.
            PictureBox[] spearators = new PictureBox[] { sep1MainBar, sep2MainBar, sep3MainBar, sep4MainBar };
            int sepCount = 0;
            for (int i = 0; i < ApplSettings.Default.MenuButtonOrder.Length; i++) {
                int index;
                // Trace of "01-2": '0' shows the first separator and places child 4, '1' places
                // child 5, '-' hides the first separator and moves on, '2' shows the second
                // separator and places child 6.
                if (!Int32.TryParse(ApplSettings.Default.MenuButtonOrder[i].ToString(), out index)) {
                    if (sepCount < spearators.Length) {
                        spearators[sepCount].Visible = false;
                        sepCount = sepCount + 1;
                    }
                    continue;
                } else if (sepCount < spearators.Length) {
                    spearators[sepCount].Visible = true;
                }

                ((Control)this.leftToolbarPanel.Controls[index + spearators.Length]).Location =
                    new System.Drawing.Point(lastPositionX, 1);
            }

            // The last separator shown after the last group is hidden; positionOver counts the
            // children to skip for the reversed side, at least one before that hiding.
            int positionOver = sepCount;
            positionOver = positionOver == 0 ? 1 : positionOver;
            if (spearators[sepCount != 0 ? sepCount - 1 : sepCount].Visible == true) {
                spearators[sepCount != 0 ? sepCount - 1 : sepCount].Visible = false;
                positionOver--;
            }

            // The reversed side walks the separators from the last one back, never past those used
            // by the forward side.
            int sepCountReverze = spearators.Length - 1;
            for (int i = 0; i < ApplSettings.Default.MenuButtonOrderReversedSide.Length; i++) {
                int index;
                if (!Int32.TryParse(ApplSettings.Default.MenuButtonOrderReversedSide[i].ToString(), out index)) {
                    if (sepCount + 1 <= sepCountReverze) {
                        spearators[sepCountReverze].Visible = false;
                        sepCountReverze = sepCountReverze - 1;
                    }
                    continue;
                } else {
                    if (sepCount + 1 <= sepCountReverze) {
                        spearators[sepCountReverze].Visible = true;
                    }
                }

                ((Control)this.leftToolbarPanel.Controls[positionOver + index + spearators.Length])
                    .Location = new System.Drawing.Point(lastPositionX + (sepCountReverze - sepCount) * UiPhoto.BtnScaleSepRatio.Width, 1);
            }
        }

        /// <summary>
        /// Offers each component listed in the ComponentLayoutManager setting to the managers in
        /// clmDict over a copy of their list; the first manager that accepts it takes it. An error
        /// shows its message and stack.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void generateComponentsLayoutManager()
        {
            try {
                foreach (Component com in UICustomiseManager.UIConstructLayoutManager(ApplSettings.Default.ComponentLayoutManager, this.GetType())) {
                    foreach (IdPhotos.HelperClasses.UICustomiseManager um in new List<IdPhotos.HelperClasses.UICustomiseManager>(clmDict.Values)) {
                        if (um.Add(com) == true) {
                            break;
                        }
                    }
                }
            }
            catch (Exception x) { MessageBox.Show(x.Message + "\n" + x.StackTrace); }
        }

        /// <summary>
        /// Copies the ruler and back-panel UI state into the settings and saves the settings, the
        /// language settings, the application settings and their parameters; an error in the
        /// copying is shown but saving still runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveSettings() {
            try {
ApplSettings.Default.RulersSettingsLinesLayout = PhotoPanel.CutRulersControl.LinesLayout;
ApplSettings.Default.RulersSettingsCrossesLayout = PhotoPanel.CutRulersControl.CrossesLayout;
ApplSettings.Default.RulersSettingsCrossVisibleMinSize = PhotoPanel.CutRulersControl.CrossVisibleMinSize;

ApplSettings.Default.BackPhotoFromArchiveSync = UC_CropBackPanel.IsAlignmentAndFiltersSetUIModeInProgress;
            }
            catch (Exception x) { MessageBox.Show(x.Message + "\n" + x.StackTrace); }

            Settings.Default.Save();
            LngProvider.SaveSettings();

            ApplSettings.Default.Save();

            ApplSettings.Default.opParameters.Save();
        }
        /// <summary>
        /// Rebuilds the language submenu: one item per resource, separators before the first item
        /// and, when editable resources exist, at each resource whose index equals its position,
        /// then the New and Edit items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rebuildLanguageMenu() {
            bool hasEditableResources = false, hasNonEditableResources = false;
            lngBarSubItem.ItemLinks.Clear();
            foreach (LngResource resource in LngProvider.Resources) {
                if (resource.IsEditable)
                    hasEditableResources = true;
                else
                    hasNonEditableResources = true;
            }

            int count = LngProvider.Resources.Count;
            for (int i = 0; i < count; i++) {
                LngResource resource = (LngResource)LngProvider.Resources[i];

                // Cultures starting with "iw" or "he" get two trailing spaces after their name in
                // the menu.
                bool isRtl = resource.CultureCode.ToLower().IndexOf("iw") == 0 || resource.CultureCode.ToLower().IndexOf("he") == 0;
                bool initialSeparator = (i == 0 || hasEditableResources && i == resource.Index);
                BarButtonItem languageItem = new BarButtonItem(this.ribbonControl.Manager, resource.LanguageName + (isRtl ? "  " : ""));
                // The image index stores the resource index; lngLanguage_ItemClick uses it as a
                // position in LngProvider.Resources, so the two must match.
                languageItem.ImageIndex = resource.Index;

                languageItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lngLanguage_ItemClick);
                lngBarSubItem.ItemLinks.Add(languageItem, initialSeparator);
            }
            // New and Edit follow the languages (the Clear above took them out).
            lngBarSubItem.ItemLinks.Add(lngNewBarButton, true);
            lngBarSubItem.ItemLinks.Add(lngEditBarButton);
            // Removing and re-adding the status bar moves it to the end of its container's control
            // collection.
            Control statusBarParent = statusBarTableLayoutPanel.Parent;
            statusBarParent.Controls.Remove(statusBarTableLayoutPanel);
            statusBarParent.Controls.Add(statusBarTableLayoutPanel);

            // The photo panel rebuilds its own language menu too.
            PhotoPanel.rebuildLanguageMenu();
        }

        /// <summary>
        /// Logs a licence problem when there is one; with unsaved language edits and no photo
        /// window, asks whether to save or discard them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OpenDefaultIfEmpty() {
            if (licenceObj.hasSomethingWrong != null) {
                PhotoFileManager.WriteLogLine(licenceObj.hasSomethingWrong);
            }

            if (LngProvider.IsResourceChanged == true) {
                if (PhotoPanel.current == null) {
                    DialogResult dialogResult = LngProvider.ShowMessageDialog(I18n.SaveLastChanges4lng);
                    if (dialogResult == DialogResult.Yes)
                        MelnoLia.LngProvider.SaveChanges();
                    else
                        MelnoLia.LngProvider.DiscardChanges();
                }
            }
        }
        /// <summary>
        /// Hosts a form as a tab and returns the form that ends up shown: an open child of the same
        /// type is returned as it is and the new form is neither shown nor disposed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Form OpenAsMdiChild(Form form, Image icon) {
            int index = 0;
            bool found2 = false;
            foreach (MdiTabPage page in this.xtraTabbedMdiManager.Pages) {
                foreach (Form mdiChildForm in this.MdiChildren) {
                    if (mdiChildForm == page.MdiChild && mdiChildForm.GetType() == form.GetType()) {
                        return mdiChildForm;
                    }
                }

                // With DisableMorePhotwindows on, the index of the first tab holding another photo
                // window is recorded.
                if (ApplSettings.Default.DisableMorePhotwindows == true
                    && page.MdiChild != form
                    && page.MdiChild is PhotoChildForm) {
                    if (found2 == false) {
                        found2 = true;
                        index = this.xtraTabbedMdiManager.Pages.IndexOf(page);
                    }
                }
            }

            // With that setting on, a new photo window closes all closeable children; when no
            // other photo window was found it is first marked active and its card access set up
            // after the closing.
            if (ApplSettings.Default.DisableMorePhotwindows == true
                && form is PhotoChildForm) {
                if (found2 == false) {
                    PhotoChildForm ch = form as PhotoChildForm;
                    ch.IsCurrentInstanceDeactivateInFavorOfOtherPanelWindows = false;

                    this.CloseAllMidiChilds();
                    ch.MelnoLiaCardHandler.SetupCardAccess();
                } else {
                    this.CloseAllMidiChilds();
                }
            }
            // Index 0 shows the new form as a child; a found index disposes it and returns the
            // window in that tab.
            if (index == 0) {
                form.MdiParent = this;
                // The icon must be a Bitmap; its handle becomes the window icon.
                if (icon != null) form.Icon = Icon.FromHandle(((Bitmap)icon).GetHicon());
                form.Show();
                // The message panels belong to the empty work area: behind the MDI client while a window is open.
                smsRepositoryPanel.SendToBack();

                if (form is PhotoChildForm) {
                    // A new photo window puts the photo tabs first and selects the newest one.
                    ReorderMidiPages(true);
                }
            } else {
                form.Dispose();
                form = this.xtraTabbedMdiManager.Pages[index].MdiChild;
            }

            return form;
        }

        /// <summary>
        /// Opens a file in the photo window: a running one takes it, otherwise a new one opens
        /// with it (with no file, on its start page).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnCroppingNewFileInProgress(string file) {
            PhotoChildForm current = PhotoPanel.current;
            if (current == null) {
                OpenAsMdiChild(new PhotoChildForm(file, Package.PhotoBox.Modes.PreloadFile), null);
                return;
            }

            // A null file only brings the running photo window to the front.
            if (file != null)
                current.LoadGroupFiles(new string[] { file }, false);
            BringMdiChildForm(current);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowPrintingWindow() {
            // Reuses the open print window or opens a new one.
            showMdiChild<PrintChildForm>(() => new PrintChildForm());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowStatisticsWindow() {
            // Asked when the window opens; selecting its tab again (SelectedPageChanged) comes here too.
            if (!this.MdiChildren.OfType<StatisticsChildForm>().Any()
                && !PasswordProtection.PasswordGate.IsAccessGrantedFor(Settings.Default.UsePasswordForStatistics)) return;
            // The window is initialised and given its texts (the grouping list) before it shows.
            showMdiChild<StatisticsChildForm>(() => {
                StatisticsChildForm statistics = new StatisticsChildForm();
                statistics.LanguageChanged();
                statistics.Initialize();
                return statistics;
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowWatchedFoldersWindow() {
            showMdiChild<WatchedFolderChildForm>(() => new WatchedFolderChildForm());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowWiFiFolderWindow() {
            showMdiChild<EyeFiFolderChildForm>(() => new EyeFiFolderChildForm());
        }

        /// <summary>
        /// Brings the child window of type T to the front, opening it first when there is none.
        /// </summary>
        private void showMdiChild<T>(Func<Form> create) where T : Form {
            foreach (Form form in this.MdiChildren) {
                if (form is T) {
                    BringMdiChildForm(form);
                    return;
                }
            }
            BringMdiChildForm(OpenAsMdiChild(create(), null));
        }

        /// <summary>
        /// Keeps the photo windows' tabs first, in the order they were opened, and the other
        /// windows after them; selectLastPhoto brings the newest photo window to the front.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReorderMidiPages(bool selectLastPhoto = false) {
            // Pages without a child are left where they are; OrderBy is stable, so the photo
            // windows keep their opening order and so do the others.
            List<MdiTabPage> pages = this.xtraTabbedMdiManager.Pages.Cast<MdiTabPage>()
                .Where(page => page.MdiChild != null)
                .OrderBy(page => page.MdiChild is PhotoChildForm ? 0 : 1).ToList();
            for (int i = 0; i < pages.Count; i++)
                this.xtraTabbedMdiManager.Pages.Move(i, pages[i]);

            MdiTabPage lastPhoto = pages.LastOrDefault(page => page.MdiChild is PhotoChildForm);
            if (selectLastPhoto && lastPhoto != null)
                this.xtraTabbedMdiManager.SelectedPage = lastPhoto;
        }

        /// <summary>
        /// Frees what the photo window just released.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void garbageCollectionService() {
            // The second collection frees what the finalizers released.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        /// <summary>
        /// Service menu switches: 1 shows the demo mode, 2 throws a test exception, 3 shows the
        /// restricted demo mode (only the RestrictedDemoFormatsID formats).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void debugServiceMenu(int command) {
            switch (command) {
                case 1:
                case 3:
                    switchViewToDemoMode(LIC3.PassfotoLicenceObject.ActualResult);
                    break;
                case 2:
                    throw new InvalidOperationException("Test exception from the service menu");
            }
        }

        /// <summary>
        /// Shows a text that came from outside (a technical log) in a tab of its own; called from
        /// a background task.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void smsShowNotSafeData(string text) {
            // BeginInvoke moves the tab opening onto the UI thread, since the caller is a
            // background task.
            this.BeginInvoke(new MethodInvoker(() => OpenAsMdiChild(new TextChildForm(this.Text, text), null)));
        }

        /// <summary>
        /// Saved settings may change what the message panels show.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Default_SettingsSaved(object sender, EventArgs e) {
            this.updateSMSExpDate();
        }

        /// <summary>
        /// Title of the exit question: the window's own caption.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetClosingInfoTitle() {
            return this.Text;
        }

        /// <summary>
        /// With a type, shows the first closeable child of that type and returns true; with null,
        /// returns true when any closeable child exists, without showing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool BringMdiChildForm(Type typeOfForm) {
            bool foundSomething = false;
            foreach (Form form in this.MdiChildren) {
                if (form is BaseClosingForm) {
                    if ((typeOfForm == null) || (form.GetType() == typeOfForm)) {
                        if (form.GetType() == typeOfForm) form.Show();

                        foundSomething = true;
                        break;
                    }
                }
            }
            return foundSomething;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool BringMdiChildForm(Form form) {
            foreach (MdiTabPage page in this.xtraTabbedMdiManager.Pages) {
                if (page.MdiChild == form) {
                    this.xtraTabbedMdiManager.SelectedPage = page;
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Switches the UI language: unsaved edits are saved or discarded, then the language, the
        /// UI culture and the formatting culture are set and the components retranslated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SwitchToLanguage(LngResource resource) {
            if (MelnoLia.LngProvider.IsResourceChanged == true) {
                DialogResult dialogResult = MelnoLia.LngProvider.ShowMessageDialog(I18n.SaveLastChanges4lng);
                if (dialogResult == DialogResult.Yes)
                    MelnoLia.LngProvider.SaveChanges();
                else
                    MelnoLia.LngProvider.DiscardChanges();
            }

            MelnoLia.Lng.SetCurrent(resource.CultureCode);
            CultureInfo culture = LngProvider.CultureFromName(resource.CultureCode);//culture naming
            Thread.CurrentThread.CurrentUICulture = culture;//initialize UI thread
            // A culture with a Julian calendar formats as en-US; any other formats as itself,
            // without user overrides.
            if (culture.DateTimeFormat.Calendar is JulianCalendar) {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
            } else {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(culture.Name, false);
            }
            // For right-to-left resources the UI culture object gets a Gregorian calendar.
            if (resource.IsRtl)
                culture.DateTimeFormat.Calendar = new GregorianCalendar();

            LngProvider.UpdateComponentsUsingCurrentLanguage();
        }

        /// <summary>
        /// Restarts only when no language edits are pending; the stored translation is cleared
        /// first so the next start picks its language afresh.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RestartRequest() {
            if (LngProvider.IsResourceChanged == false) {
                Settings.Default.opUITranslation = "";
                Application.Exit();
                Application.Restart();
            }
        }

        /// <summary>
        /// Asks for each closeable child; the first Cancel stops the asking and the closing and
        /// returns Cancel. Any other answer lets all closeable children close, the print window
        /// being flagged to end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DialogResult CloseAllMidiChildsMessageBox(Form parent) {
            DialogResult result = DialogResult.Yes;
            PrintChildForm printingWindow = null;
            foreach (Form form in this.MdiChildren) {
                if (form is BaseClosingForm) {
                    DialogResult r = LngProvider.ShowMessageDialog(I18n.CloseMdiChildForm,  form.Text);

                    if (form is PrintChildForm) {
                        printingWindow = (PrintChildForm)form;
                    }

                    if (r == DialogResult.Cancel) {
                        result = r;
                        // Only a console note; the close is abandoned.
                        Console.WriteLine("\nFORM IS NOT CLOSED !!!\n");


                        break;
                    }
                }
            }

            if (result != DialogResult.Cancel) {
                if (printingWindow != null) {
                    printingWindow.Terminator = true;
                }

                CloseAllMidiChilds();
            }

            return result;
        }

        /// <summary>
        /// Closing changes MdiChildren, so each pass closes the first closeable child and starts
        /// again until a pass finds none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CloseAllMidiChilds() {
            bool findAnything;
            do
            {
                findAnything = false;
                for (int i = 0; i < this.MdiChildren.Length; i++) {
                    if (this.MdiChildren[i] is BaseClosingForm) {

                        findAnything = true;
                        this.MdiChildren[i].Close();

                        break;
                    }
                }
            } while (findAnything == true);

        }

        /// <summary>
        /// Checks that printers exist and have calibration profiles with paper formats, offers
        /// calibration when not, and on first use picks the printer for PrinterProfileManager;
        /// false when there is no printer, the user declines calibration or cancels the printer
        /// choice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool CheckPrinterConfiguration() {
            PrintersManager printerManager = MainForm.PrintersManager;
            if (printerManager == null) {
printerManager = new PrintersManager();
                printerManager.ReloadPrinters();
            }

            // No printer at all ends with a message and false.
            if (printerManager.AvailablePrinters.Length == 0) {
                LngProvider.ShowMessageDialog(I18n.NoPrintersAvailable);
                return false;
            }

            bool hasError = false;
            bool systemAvailable = false;
            String formatText = "";
            foreach (PrinterInformation info in printerManager.AvailablePrinters) {
                PrinterProfile profile = info.Setting.CurrentProfile;
                // A printer without a profile is listed as an error and does not count as usable.
                if (profile == null) {
                    formatText += "\n" + info.Setting.PrinterName + ": " + LngProvider.Translate(I18n.NoPrinterProfile);
                    hasError = true;
                    continue;
                }

                // Simulated profiles are checked for simulated formats, the others for physical
                // ones; a profile with none is listed as an error but the printer still counts as
                // present.
                if (profile.IsSimulatePaperFormats == false) {
                    if (profile.PhisicalPaperFormats.Length == 0) {
                        formatText += "\n" + info.Setting.PrinterName + ": " + LngProvider.Translate(I18n.NoPrinterFormats2, new string[] { "$profile" }, new string[] { (profile.Name ?? "") });
                        systemAvailable = true;
                        hasError = true;
                        continue;
                    }
                } else {
                    if (profile.SimulatePaperFormats.Length == 0) {
                        formatText +=
                            "\n"
                            + info.Setting.PrinterName + ": "
                            + LngProvider.Translate(I18n.NoPrinterFormats2,
                                new string[] { "$profile" },
                                new string[] { "SIMULATE-FORMAT: " + (profile.Name ?? "") }
                            );
                        systemAvailable = true;
                        hasError = true;
                        continue;
                    }
                }
                systemAvailable = true;
            }

            // systemAvailable stays false only when no printer has a profile; then the calibration
            // hint is put before and after the list.
            if (hasError == true) {
                if (systemAvailable == false) {
                    formatText = "\n" + LngProvider.Translate(I18n.NoPrinter2HasProfileTodoCallibration) + formatText;
                }

                if (systemAvailable == false) {
                    formatText += "\n" + LngProvider.Translate(I18n.NoPrinter2HasProfileTodoCallibrationInfoMessage);
                }

                // Yes opens the calibration dialog, named after a connected camera when there is
                // one, and the check goes on; any other answer returns false.
                if (LngProvider.ShowMessageDialog(I18n.PrintersNoProfiles, formatText) == DialogResult.Yes) {
                    IdPhotos.Dialogs.PrinterCalibration.PrinterCallibrationForrm callibrationForm =
                        new IdPhotos.Dialogs.PrinterCalibration.PrinterCallibrationForrm();

                    PhotoChildForm photoChildForm = Utils.FindMdiChild<PhotoChildForm>();
                    if (photoChildForm != null
                        && PhotoChildForm.CanonCameraHandler != null
                        && PhotoChildForm.CanonCameraHandler.CanonImplementation != null) {
                        MelnoLia.EDS.Camera camera = PhotoChildForm.CanonCameraHandler.CanonImplementation.Camera;
                        if (camera != null) {
                            callibrationForm.Text += " - " + camera.Name;
                            callibrationForm.CameraDeviceCode = camera.DeviceCode;
                        }
                    }
callibrationForm.ShowDialog();
                } else {
                    return false;
                }
            }

            // Vybrani vhodneho profilu tiskarny
            if (MainForm.PrinterProfileManager == null) {
                // Show the Select Printer window. At the conclusion
                // of the function, pd contains the selected printer.
                // Note: the shell will display the Select Printer
                // dialog box, but you can't use the shell dialogs and
                // shell objects without resorting to unmanaged code

                PrintDialog pd = new PrintDialog();
                // With several printers the user chooses, and Cancel returns false; a single
                // printer takes the default printer's name.
                if (printerManager.AvailablePrinters.Length > 1) {
var ds = pd.ShowDialog();

                    switch (ds) {
                        case DialogResult.Cancel: return false;
                    }
                } else
                    pd.PrinterSettings.PrinterName = printerManager.DefaultPrinter;

                try {
                    IdPhotos.HelperClasses.PrintersManager localPrintersManager = IdPhotos.HelperClasses.PrintersManager.Instance;
                    PrintersPageSetup[] localPageSetups = localPrintersManager.LoadPrintersPageSetup();

                    // For the page setup matching the chosen printer, every paper's attempt
                    // counter and the photo printing counter are set to 1 and saved; errors are
                    // ignored.
                    foreach (PrintersPageSetup pageSetup in localPageSetups) {
                        if (pageSetup.Equals(pd.PrinterSettings.PrinterName)) {
                            foreach (PrinterPaperPresenter pa in pageSetup.PaperAttributes) {
                                pageSetup.PaperFormatPrintismeOnAttemps[pa.PaperIndicatorIndex] = 1;
                            }

                            pageSetup.PaperFormatPrintismeOnAttemps[PrinterManager.BinaryPhotoPrintingAttemps_Index] = 1;

                            localPrintersManager.SavePrintersPageSetup(localPageSetups);
                        }
                    }
                }catch{}

                MainForm.PrinterProfileManager = new PrinterProfileManager(pd.PrinterSettings.PrinterName);
            }
            return true;
        }

        /// <summary>
        /// Only files without a number refresh the watched-folder button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FolderWatcher_OnSignalNewFileAppear(BaseFileItem fileItem, bool isNewest) {
            if (!fileItem.HasNumber) {
                updateWatchedFolderIcon();
            }
        }
        /// <summary>
        /// The watched and Wi-Fi folder buttons show their folders' current state.
        /// </summary>
        internal void RefreshWatcherIcons() {
            updateWatchedFolderIcon();
            updateEyeFiIcon();
        }

        /// <summary>
        /// Picks the watched-folder icon from the watcher's counts and unread mark and sets the
        /// button image; without a watcher the previous state is kept and the button hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void updateWatchedFolderIcon() {
            FolderWatcher watcher = FilesCollector.Instance.WatchFolder;
            if (watcher != null) {
                int unreadedCount = watcher.UnReadedFiles;
                int readedCount = watcher.ReadedFiles;

                // Trace: 0 unread and 0 read give Unmount; 0 unread and 3 read give MountNormal; 1
                // or more unread give MountNew1; a marked folder gives MountNew2 and the
                // indicator.
                if (this.watchedFolderIsUnread == false) {
                    if (unreadedCount == 0) {
                        if (readedCount == 0) {
                            this.watchedFolderIcon = WatchedFolderIcon.Unmount;

                        } else {
                            this.watchedFolderIcon = WatchedFolderIcon.MountNormal;

                        }
                    } else if (unreadedCount > 1) {
                        this.watchedFolderIcon = WatchedFolderIcon.MountNew1;

                    } else {
                        this.watchedFolderIcon = WatchedFolderIcon.MountNew1;

                    }
                } else {
                    this.watchedFolderIcon = WatchedFolderIcon.MountNew2;
                    leftBar_WatchedFolderButton.ShowIndicatorIcon = true;
                }
            }

            // The button shows while the watched folder is switched on in the settings.
            leftBar_WatchedFolderButton.Visible = watcher != null && watcher.Enabled;

            // Disabled and Unmount share one image, and so do the two new-file states.
            switch (this.watchedFolderIcon) {
                case WatchedFolderIcon.Disabled:
                    leftBar_WatchedFolderButton.Image = Resources.StavovyPanel_idok_icon00;
                    break;
                case WatchedFolderIcon.Unmount:
                    leftBar_WatchedFolderButton.Image = Resources.StavovyPanel_idok_icon00;
                    break;
                case WatchedFolderIcon.MountNormal:
                    leftBar_WatchedFolderButton.Image = Resources.StavovyPanel_idok_icon06;
                    break;
                case WatchedFolderIcon.MountNew1:
                    leftBar_WatchedFolderButton.Image = Resources.StavovyPanel_idok_icon05;
                    break;
                case WatchedFolderIcon.MountNew2:
                    leftBar_WatchedFolderButton.Image = Resources.StavovyPanel_idok_icon05;
                    break;
            }
        }

        /// <summary>
        /// Any new Wi-Fi file refreshes its button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EyeFiInstance_OnSignalNewFileAppear(BaseFileItem fileItem, bool isNewest) {
            updateEyeFiIcon();
        }

        /// <summary>
        /// Same rules as updateWatchedFolderIcon for the Wi-Fi collector; each state has its own
        /// image here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void updateEyeFiIcon() {
            FolderWatcher watcher = FilesCollector.Instance.EyeFiCollector;

            if (watcher != null) {
                int unreadedCount = watcher.UnReadedFiles;
                int readedCount = watcher.ReadedFiles;

                if (this.eyefiFolderIsUnread == false) {
                    if (unreadedCount == 0) {
                        if (readedCount == 0) {
                            this.eyefiIcon = EyeFiIcon.Unmount;

                        } else {
                            this.eyefiIcon = EyeFiIcon.MountNormal;

                        }
                    } else if (unreadedCount > 1) {
                        this.eyefiIcon = EyeFiIcon.MountNew1;

                    } else {
                        this.eyefiIcon = EyeFiIcon.MountNew1;

                    }
                } else {
                    this.eyefiIcon = EyeFiIcon.MountNew2;
                    leftBar_WiFiFolderButton.ShowIndicatorIcon = true;
                }
            }

            leftBar_WiFiFolderButton.Visible = watcher != null && watcher.Enabled;

            switch (this.eyefiIcon) {
                case EyeFiIcon.Disabled:
                    leftBar_WiFiFolderButton.Image = Resources.EyeFi_folder_mounting_icon05;
                    leftBar_WiFiFolderButton.Image = Resources.EyeFi_folder_mounting_icon05;

                    break;
                case EyeFiIcon.Unmount:
                    leftBar_WiFiFolderButton.Image = Resources.EyeFi_folder_mounting_icon01;

                    break;
                case EyeFiIcon.MountNormal:
                    leftBar_WiFiFolderButton.Image = Resources.EyeFi_folder_mounting_icon06;

                    break;
                case EyeFiIcon.MountNew1:
                    leftBar_WiFiFolderButton.Image = Resources.EyeFi_folder_mounting_icon07;

                    break;
                case EyeFiIcon.MountNew2:
                    leftBar_WiFiFolderButton.Image = Resources.EyeFi_folder_mounting_icon08;

                    break;
            }
        }

        /// <summary>
        /// Space marks a preview in progress on the selected photo panel and is not consumed; F5
        /// refreshes the message panels; navigation keys over a photo panel move focus to its
        /// focusable button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (keyData == Keys.Space) {
                PhotoChildForm selectedPhotoForm = xtraTabbedMdiManager.SelectedPage != null
                    ? xtraTabbedMdiManager.SelectedPage.MdiChild as PhotoChildForm
                    : null;
                if (selectedPhotoForm != null && selectedPhotoForm.PhotoPanel != null)
                    selectedPhotoForm.PhotoPanel.SomePreviewIsInProgress = true;
                // Returning false without the base call leaves Space to the focused control.
                return false;
            } else if (keyData == Keys.F5) {
                updateSMSExpDate();
            } else

                if (keyData == Keys.Tab || keyData == Keys.Enter || keyData == Keys.Space || keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.Down || keyData == (Keys.Up | Keys.Control) || keyData == (Keys.Tab | Keys.Control) || keyData == (Keys.Tab | Keys.Control | Keys.Shift) || keyData == (Keys.Up | Keys.Control | Keys.Shift) || keyData == (Keys.Up | Keys.Shift) || keyData == (Keys.Tab | Keys.Shift) || keyData == (Keys.Down | Keys.Control) || keyData == (Keys.Down | Keys.Control | Keys.Shift) || keyData == (Keys.Down | Keys.Shift) || keyData == (Keys.Left | Keys.Control) || keyData == (Keys.Left | Keys.Control | Keys.Shift) || keyData == (Keys.Left | Keys.Shift) || keyData == (Keys.Right | Keys.Control) || keyData == (Keys.Right | Keys.Control | Keys.Shift) || keyData == (Keys.Right | Keys.Shift)) {
                    PhotoPanel pp = MainForm.Instance.xtraTabbedMdiManager.SelectedPage != null
                        ? MainForm.Instance.xtraTabbedMdiManager.SelectedPage.MdiChild as PhotoPanel
                        : null;

                    // Only the first bordered panel of the photo form decides: its focusable
                    // button takes the focus and the key is consumed; without one the date combo's
                    // tab handling decides the result.
                    if (pp != null) {
                        foreach (Control c in pp.ph_form.Controls) {
                            if (c is BorderedPanel) {
                                Control cc = ((BorderedPanel)c).Misc_FocusableButton;
                                if (cc != null) {
                                    cc.Focus();
                                    return true;
                                }

                                return DateComboBox.ProcessTabShortCut();
                            }
                        }
                    }
                }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void barBarButton_VisibleChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Closing flow: skipped entirely for an exit call or after an unexpected exception;
        /// otherwise the questions run in order and any No or Cancel stops the close, then settings
        /// are saved, a backup runs and shared resources are released.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {

            if (e.CloseReason == CloseReason.ApplicationExitCall || PhotoPanel.StopDispatchEventBecauseOfUnexpectedException == true)
                return;

            IsClosing = true;

            // A tray exit marks every asynchronously closing child as cancelled.
            if (closeFromExitButton == true) MarkAllAsCloseCancelled();

            if (MainForm.DiscardClosingQuestions == false) {
                // Password first, then unsaved language edits, then a licence problem, then open
                // windows, then the final exit question.
                if (!PasswordProtection.PasswordGate.IsAccessGrantedFor(Settings.Default.UsePasswordForClose)) {
                    e.Cancel = true;
                    return;
                }
                if (LngProvider.IsResourceChanged == true) {
                    if (LngProvider.ShowMessageDialog(I18n.ExitAppInEditMode) == DialogResult.No) {
                        e.Cancel = true;
                        return;
                    }
                }

                if (licenceObj.hasSomethingWrong != null) {
                    if (LngProvider.ShowMessageDialog(I18n.ExitAppMessage) == DialogResult.No) {
                        e.Cancel = true;
                        return;
                    }
                }

                if (this.MdiChildren.Length > 0) {
                    // A DialogResult stored in the close-all button's Tag stands in for the
                    // open-windows question; otherwise each window is asked about.
                    DialogResult r = classAllTabsButton.Tag as DialogResult? ?? CloseAllMidiChildsMessageBox(this);
                    if (r == DialogResult.Cancel) {
                        e.Cancel = true;
                        return;
                    }
                }


                {
                    DialogResult dialogResult = ProcessUtils.ConfirmMessageBox(
                        string.Format(Language.Translate(I18n.ExitAppInQuestion))
                        , GetClosingInfoTitle(), DialogResult.No);

                    if (dialogResult == DialogResult.Cancel || dialogResult == DialogResult.No) {
                        e.Cancel = true;
                        return;
                    }
                }
            }

            if (MainForm.DiscardClosingQuestions == true
                || !LIC3.PassfotoLicenceObject.Instance.IsActive) {
                if (LIC3.PassfotoLicenceObject.Instance.IsActive == true
                    && ApplSettings.Default.DecativateLicenceOnCloseApplication == false
                    && MainForm.IsSystemShoutdown == false) {
                    if (MainForm.DiscardClosingQuestions == false
                        && ProcessUtils.ConfirmMessageBox(Language.Translate(I18n.DoYouWantAlsoDeactivateYourLicenceNow),
                            MelnoLia.Language.TranslReplace(I18n.ExitAppMessageHasClosedFormat,
                                new string[] { "$isClosed", "$isLicenced" },
                                new string[] { (!LIC3.PassfotoLicenceObject.Instance.IsActive ? "1" : "0"), "1" }),
                    DialogResult.No) == DialogResult.Yes) {
                        this.showUninstallForm();
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // Past the questions the close goes ahead; the restart flag is taken from the photo
            // window.
            MainForm.IsForceRestarting = PhotoChildForm.IsProcessRestartRequest;

            // On system shutdown the program registers itself to start again when it is not
            // registered yet.
            if (MainForm.IsSystemShoutdown == true
                && Printers_And_Polices.GetStartupTask4Application() == false) {
                Printers_And_Polices.CreateStartupTask4Application(Application.ExecutablePath);
                }

            this.saveSettings();

            // File collectors are cleaned up and the update timer stopped before the backup
            // starts.
            FilesCollector.Instance.Cleanup();
            updateTimer.Enabled = false;
            if (!ApplSettings.Default.BackupsIsDisabled) {
                // The UI thread waits for the foreground backup thread in steps of 60000 / 10 =
                // 6000 ms until it ends, however long that takes; a backup error is shown from
                // that thread.
                int backUpTime = 1000 * 60;
                Thread backupThread = new Thread(() =>
                {
                    try {
                        CalrenixDocuments.SaveData.BackUpData(CalrenixDocuments.SaveData.Backup_Days);
                    }
                    catch (Exception x) { MessageBox.Show(x.Message + "\n" + x.StackTrace); }
                });

                backupThread.Name = "BackupThread";
                backupThread.IsBackground = false;

                updateTimer.Enabled = false;
                backupThread.Start();

                while (!backupThread.Join(backUpTime / 10))
                {
                }
            }

            // Shared profiles, the cloud dialog, the status label, the cache and the tooltip
            // controller are released last.
            if (MainForm.PrinterProfileManager != null)
                MainForm.PrinterProfileManager.Dispose();

            if (MainForm.MonitorProfile != null)
                MainForm.MonitorProfile.Dispose();

            if (CloudDialog.Instance != null) {
                CloudDialog.Instance.Close();
                CloudDialog.Instance = null;
            }

            photoFileManagerStatus_lngi.Dispose();
            photoFileManagerStatus_lngi = null;

GenericCacheLib.Caching.GenericCache.Instance.Dispose();

            defaultToolTipController.Dispose();
            photoFileManagerStatus_lngi = null;
        }

        /// <summary>
        /// Lets each asynchronously closing child know its close is cancelled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MarkAllAsCloseCancelled() {
            foreach (Form form in this.MdiChildren) {
                if (form is IAsyncClosingForm) {
                    ((IAsyncClosingForm)form).IsCloseCancelled = true;
                }
            }
        }
        /// <summary>
        /// Prepares and opens the service menu at the cursor: items tied to a photo window show and
        /// are checked only when their Tag is the current photo window, then the tags are set to
        /// the current window for the next opening.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showServiceMenu() {
            PhotoChildForm pp = PhotoPanel.current;

            if (this.lngi_ServiceButton.Parent != null && this.lngi_ServiceButton.Parent.Parent != null && !(this.lngi_ServiceButton.Parent.Parent is Form))
                this.lngi_ServiceButton.Parent.Parent.Parent = this.contextParentPanel;

            // Items with no Tag are left alone, so at the first opening all tagged items are still
            // untagged and keep their state.
            foreach (ToolStripItem item in serviceMenuStrip.Items) {
                if (item is ToolStripMenuItem && item.Tag != null) {
                    if (item.Tag == pp) {
                        item.Visible = true;
                        ((ToolStripMenuItem)item).Checked = true;
                    } else {
                        ((ToolStripMenuItem)item).Checked = false;
                        item.Visible = false;
                    }
                }
            }

            showFormatsGroupHelperToolStripMenuItem_lngi.Tag = PhotoPanel.current;
            showAllMessagesMenuItem_lngi.Tag = PhotoPanel.current;
            showLanguageMenuMenuItem_lngi.Tag = PhotoPanel.current;
            enableDesignLayoutModeMenuItem_lngi.Tag = PhotoPanel.current;
            showThemeTestToolStripMenuItem_lngi.Tag = PhotoPanel.current;
            dealerPanelToolStripMenuItem_lngi.Tag = PhotoPanel.current;
            showSignerWindowMenuItem_lngi.Tag = PhotoPanel.current;

            createFolderStructureToolStripMenuItem_lngi.Tag = PhotoPanel.current;
            quickStartTutorialsToolStripMenuItem_lngi.Tag = PhotoPanel.current;

            switchToDemoModeToolStripMenuItem_lngi.Tag = PhotoPanel.current;
            switchToRestrictedDemoModeToolStripMenuItem_lngi.Tag = PhotoPanel.current;

            bool inPersonalDataStayMode = false;
            // inPersonalDataStayMode is true when any handler of the archive checkbox belongs to a
            // type whose name contains "PhotoForm"; it hides the design, export and test items.
            if (PhotoChildForm.PhotoArchivationCheckBox != null) {
                ControlContentChangedEventHandler eventHandle = PhotoChildForm.PhotoArchivationCheckBox.ControlContentChanged;
                if (eventHandle != null) {
                    foreach (Delegate d in eventHandle.GetInvocationList()) {
                        if (d.Target.GetType().Name.Contains("PhotoForm")) {
                            inPersonalDataStayMode = true;
                        }
                    }
                }
            }

            showLanguageMenuMenuItem_lngi.Visible = LngProvider.apiIsOrderFinishedInPersonalDataStayMode() == false;

            quickStartTutorialsToolStripMenuItem_lngi.Visible = inPersonalDataStayMode == false;
            exportDataToApiToolStripMenuItem_lngi.Visible = inPersonalDataStayMode == false && licenceObj.allowSaveData == true;
            exportDataToApiToolStripMenuItem_lngi.Enabled = inPersonalDataStayMode == false && licenceObj.allowSaveData == true;
            exportContryFlagstoApiToolStripMenuItem_lngi.Visible = inPersonalDataStayMode == false && licenceObj.allowSaveData == true;
            exportContryFlagstoApiToolStripMenuItem_lngi.Enabled = inPersonalDataStayMode == false && licenceObj.allowSaveData == true;
            enableDesignLayoutModeMenuItem_lngi.Visible = inPersonalDataStayMode == false;
            showFormatsGroupHelperToolStripMenuItem_lngi.Visible = inPersonalDataStayMode == false;
            memoryUsageMonitorToolStripMenuItem_lngi.Visible = inPersonalDataStayMode == false;
            dealerPanelToolStripMenuItem_lngi.Visible = inPersonalDataStayMode == false;
            showThemeTestToolStripMenuItem_lngi.Visible = inPersonalDataStayMode == false;

            createFolderStructureToolStripMenuItem_lngi.Visible = PhotoPanel.current != null;

            // The second item's submenu lists languages; only entries starting with a loaded
            // resource's language name stay visible.
            ToolStripMenuItem mi = (ToolStripMenuItem)serviceMenuStrip.Items[1];
            foreach (ToolStripMenuItem mi2 in mi.DropDownItems) {
                mi2.Visible = false;
            }

            foreach (LngResource lngRes in LngProvider.Resources) {
                if (lngRes != null) {
                    foreach (ToolStripMenuItem mi2 in mi.DropDownItems) {
                            if (mi2.Text.StartsWith(lngRes.LanguageName)) {
                            mi2.Visible = true;
                        }
                    }
                }
            }

            try{
                // The export submenu and its items show only when not in offline mode.
                mi.Visible = exportHTMLToClipboardMenuItem_lngi.Visible = exportHTMLLinksToFileMenuItem_lngi.Visible = exportTextListToClipboardMenuItem_lngi.Visible = ApplSettings.Default.OfflineMode == false;

                // The translation statistic item needs a stored translation, online mode, and no
                // resource named as the default UI language.
                languageTranslationStatisticToolStripMenuItem_lngi.Visible = Settings.Default.opUITranslation != "" && ApplSettings.Default.OfflineMode == false;
                if (languageTranslationStatisticToolStripMenuItem_lngi.Visible == true) {
                    try{
                        foreach (LngResource lngRes in LngProvider.Resources) {
                            languageTranslationStatisticToolStripMenuItem_lngi.Visible = languageTranslationStatisticToolStripMenuItem_lngi.Visible && lngRes.LanguageName != Language.DefaultUILanguageName;
                            if (languageTranslationStatisticToolStripMenuItem_lngi.Visible == false) break;
                        }
                    }catch{}
                }
            }catch{}

// The forced renewal test item shows only when no installation date is stored.
subscriptionRenewalForceToolStripMenuItem_lngi.Visible = Settings.Default.Installation_date == null;

            serviceMenuStrip.Show(Cursor.Position);

applicationMenu.HidePopup();
        }

        /// <summary>
        /// Resets every component of the selected photo window's panel and forces a garbage
        /// collection; nothing happens when another tab is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void forceGarbageCollectionToolStripMenuItem_Click(object sender, EventArgs e) {
            PhotoChildForm pp = MainForm.Instance.xtraTabbedMdiManager.SelectedPage != null
                    ? MainForm.Instance.xtraTabbedMdiManager.SelectedPage.MdiChild as PhotoChildForm
                    : null;

            if (pp != null) {
                pp.PhotoPanel.ResetBoundaryImage = true;
                pp.PhotoPanel.IsForcedResetState = true;
                pp.PhotoPanel.ResetAllComponents();
                pp.PhotoPanel.IsForcedResetState = false;

                garbageCollectionService();
            }
        }

        /// <summary>
        /// Shows system information and available physical memory in a message box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void memoryStatusToolStripMenuItem_Click(object sender, EventArgs e) {
            MelnoLia.CustomLookMessageBox.Show(this,
                FormsTest.DiagnosticInfo(
                    ManagementExtension.GetSystemInfo() + "AvailablePhysicalMemory = " +
                    ManagementExtension.AvailablePhysicalMemory.ToString() + "\r\n"
                    ),
                "Memory Info",
                SystemIcons.Information);
        }

        /// <summary>
        /// Opens the task manager, then resets the selected photo window's panel and collects
        /// garbage as the item above does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void memoryUsageMonitorToolStripMenuItem_Click(object sender, EventArgs e) {
            PhotoChildForm pp = MainForm.Instance.xtraTabbedMdiManager.SelectedPage != null
                    ? MainForm.Instance.xtraTabbedMdiManager.SelectedPage.MdiChild as PhotoChildForm
                    : null;

            try {
MelnoLia.WinSystem.Launcher.EnqueueCommand(new TaskManagerLauncherCommand(""));
            } catch(Exception x) { MessageBox.Show(x.Message + "\n" + x.StackTrace); }

            if (pp != null) {
                pp.PhotoPanel.ResetBoundaryImage = true;
                pp.PhotoPanel.IsForcedResetState = true;
                pp.PhotoPanel.ResetAllComponents();
                pp.PhotoPanel.IsForcedResetState = false;

                garbageCollectionService();
            }
        }

        /// <summary>
        /// Each language tool item builds an editor for the current language only to run one
        /// action, then disposes it; nothing happens when no resource matches the current language.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void languageTranslationStatisticToolStripMenuItem_lngi_Click(object sender, EventArgs e) {
            LngResource lngRes = LngProvider.ResourceByCultureCode(MelnoLia.Language.CurrentLanguageCode);

            if (lngRes != null) {
                LanguageEditForm frm = new LanguageEditForm(lngRes.CultureCode, lngRes.UICulture, lngRes.LSDFileName, lngRes.GenFolderOfLanguageFiles);

                frm.DisplayLanguageStat();
                frm.Dispose();
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void exportDataToApiToolStripMenuItem_Click(object sender, EventArgs e) {
            LngResource lngRes = LngProvider.ResourceByCultureCode(MelnoLia.Language.CurrentLanguageCode);

            if (lngRes != null) {
                LanguageEditForm frm = new LanguageEditForm(lngRes.CultureCode, lngRes.UICulture, lngRes.LSDFileName, lngRes.GenFolderOfLanguageFiles);

                frm.ExportDataToAPI();
                frm.Dispose();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void exportContryFlagstoApiToolStripMenuItem_lngi_Click(object sender, EventArgs e) {
            LngResource lngRes = LngProvider.ResourceByCultureCode(MelnoLia.Language.CurrentLanguageCode);

            if (lngRes != null) {
                LanguageEditForm frm = new LanguageEditForm(lngRes.CultureCode, lngRes.UICulture, lngRes.LSDFileName, lngRes.GenFolderOfLanguageFiles);

                frm.ExportFlags();
                frm.Dispose();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void exportHTMLToClipboardMenuItem_lngi_Click(object sender, EventArgs e) {
            LngResource lngRes = LngProvider.ResourceByCultureCode(MelnoLia.Language.CurrentLanguageCode);

            if (lngRes != null) {
                LanguageEditForm frm = new LanguageEditForm(lngRes.CultureCode, lngRes.UICulture, lngRes.LSDFileName, lngRes.GenFolderOfLanguageFiles);

                frm.ExportFormatsAsHTML(2);
                frm.Dispose();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void exportHTMLLinksToFileMenuItem_lngi_Click(object sender, EventArgs e) {
            LngResource lngRes = LngProvider.ResourceByCultureCode(MelnoLia.Language.CurrentLanguageCode);

            if (lngRes != null) {
                LanguageEditForm frm = new LanguageEditForm(lngRes.CultureCode, lngRes.UICulture, lngRes.LSDFileName, lngRes.GenFolderOfLanguageFiles);

                frm.ExportFormatsAsHTML(5);
                frm.Dispose();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void exportTextListToClipboardMenuItem_lngi_Click(object sender, EventArgs e) {
            LngResource lngRes = LngProvider.ResourceByCultureCode(MelnoLia.Language.CurrentLanguageCode);

            if (lngRes != null) {
                LanguageEditForm frm = new LanguageEditForm(lngRes.CultureCode, lngRes.UICulture, lngRes.LSDFileName, lngRes.GenFolderOfLanguageFiles);

                frm.ExportFormatsAsHTML(3);
                frm.Dispose();
            }
        }

        /// <summary>
        /// Needs the photo window's folder provider; creates the folder hierarchy and starts the
        /// provider.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void createFolderStructureToolStripMenuItem_lngi_Click(object sender, EventArgs e) {
            if (PhotoChildForm.folderProvider == null) {
                MessageBox.Show("Actually there is not any availible IdPhoto.BinaryImagesProviders.FolderProvider instacne.");
                return;
            }

            PhotoChildForm.folderProvider.CreateFolderHierarchy();
            PhotoChildForm.folderProvider.Begin();
        }

        /// <summary>
        /// The dialog reads the control stored in the service menu's Tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showLanguageMenuMenuItem_lngi_Click(object sender, EventArgs e) {
            IdPhotos.Dialogs.ShowLanguageData showLanguage = new IdPhotos.Dialogs.ShowLanguageData();
            showLanguage.MasterControl = (Control)this.serviceMenuStrip.Tag;

showLanguage.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void enableDesignLayoutModeMenuItem_lngi_Click(object sender, EventArgs e) {
            if (this.leftBar_PhotoButton.Parent != null && this.leftBar_PhotoButton.Parent.Parent != null && !(this.leftBar_PhotoButton.Parent.Parent is Form))
                this.leftBar_PhotoButton.Parent.Parent.Parent = this.contextParentPanel;

IdPhotos.Dialogs.TestAsLayoutDialog layoutTestDialog =
                new IdPhotos.Dialogs.TestAsLayoutDialog(this);

layoutTestDialog.ShowDialog();
        }

        /// <summary>
        /// The helper gets the photo window stored in the service menu's Tag, or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showFormatsGroupHelperToolStripMenuItem_lngi_Click(object sender, EventArgs e) {
            IdPhotos.Dialogs.FormatGroupHelperForm formatGroupForm =
                new IdPhotos.Dialogs.FormatGroupHelperForm(this.serviceMenuStrip.Tag as PhotoChildForm);
formatGroupForm.ShowDialog();
        }

        /// <summary>
        /// Shows the three kinds of message box in turn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void testMessageBoxMenuItem_lngi_Click(object sender, EventArgs e) {
            try {
                DevExpress.XtraEditors.XtraMessageBox.Show("Info");

                LngProvider.ShowMessageDialog("WarningMessage", "Warning");

                System.Windows.Forms.MessageBox.Show("Very important Info!!!");
            } catch (Exception x) { MessageBox.Show(x.Message + "\n" + x.StackTrace); }
        }

        /// <summary>
        /// debugServiceMenu(2) always throws; the exception is shown with its stack.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void testExceptionMenuItem_lngi_Click(object sender, EventArgs e) {
            try {
                this.debugServiceMenu(2);
            } catch (Exception x) {
                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message + "\n" + x.StackTrace);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showThemeTestToolStripMenuItem_lngi_Click(object sender, EventArgs e) {
            UCColors_Test.BndsTest frm = new UCColors_Test.BndsTest();
frm.ShowDialog();
        }
        /// <summary>
        /// Decides whether the demo and message panels show, from the panels already visible, the
        /// licence state and the days to expiry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void updateSMSExpDate() {
            bool smsExpiredPanelVisible = smsClientPanel.Visible == false || smsSubsExpPanel.Visible == true;
            bool smSubsSpecialOfferPanelVisible = smsSubsSpecOfferPanel.Visible == true;
bool smsOutOfSubsPanelVisible = smsOutOfSubsPanel.Visible == true;
            bool smsUpdateSubsPanelVisible = smsUpdateSubsPanel.Visible == true;
            bool smsUpdateInstallPanelVisible = smsUpdateInstallPanel.Visible == true;
            bool smsSubsRenewPanelVisible = smsSubsRenewPanel.Visible == true;
            bool smsGdprPanelVisible = smsGdprPanel.Visible == true;

// True only when all seven panels are hidden; the chain ends with a comparison to false.
bool allHiden =
                (smsExpiredPanelVisible == smSubsSpecialOfferPanelVisible
                && smSubsSpecialOfferPanelVisible == smsOutOfSubsPanelVisible
                && smsOutOfSubsPanelVisible == smsUpdateSubsPanelVisible
                && smsUpdateSubsPanelVisible == smsUpdateInstallPanelVisible
                && smsUpdateInstallPanelVisible == smsSubsRenewPanelVisible
                && smsSubsRenewPanelVisible == smsGdprPanelVisible
                && smsGdprPanelVisible == false);

            // With auto management off, every panel is treated as hidden for the decisions below.
            if (smsDisableAutoManagement == true) {
                smsExpiredPanelVisible = smSubsSpecialOfferPanelVisible
                    = smsOutOfSubsPanelVisible
                    = smsUpdateSubsPanelVisible
                    = smsUpdateInstallPanelVisible
                    = smsSubsRenewPanelVisible
                    = smsGdprPanelVisible
                    = false;
            }

            // The demo panel and the beta text stay only when neither the expiry nor the offer
            // panel shows, or when no panel shows at all.
            demoModePanel.Visible = demoModePanel.Visible && (
                (smsSubsExpPanel.Visible == true
                || smSubsSpecialOfferPanelVisible) == false) || allHiden;

            lngi_betatesterText.Visible = lngi_betatesterText.Visible && (
                (smsSubsExpPanel.Visible == true
                || smSubsSpecialOfferPanelVisible) == false) || allHiden;

            DateTime smsExpDate = LIC3.PassfotoLicenceObject.ExpirationDate;

            // A date ten years after expiry, used for the third condition below.
            DateTime smsAndOfPeriodForRenewOnlyOrCancell = smsExpDate.AddYears(10);

                // Panels are shown when a next licence state is pending with the message panel
                // visible, when fewer than 13 days remain without the offer panel, or when the day
                // difference to the date above exceeds 5; the expiry panel and auto management
                // must allow it.
                if ((LIC3.PassfotoLicenceObject.NextState != -1 && smsClientPanel.Visible == true)
                    || (PhotoFileManager.GetDateDifferenceInDays(smsExpDate) < 13
                            && !smSubsSpecialOfferPanelVisible)
                    || PhotoFileManager.GetDateDifferenceInDays(smsAndOfPeriodForRenewOnlyOrCancell) > 5) {
                    if (smsSubsExpPanel.Visible == false) {
                        if (smsDisableAutoManagement == false) {
                            demoModePanel.Visible = true;
                            smsClientPanel.Visible = true;
                            smsRepositoryPanel.Visible = true;
                            lngi_betatesterText.Visible = true;
                        }
                    }
                }
                else {
                    demoModePanel.Visible = false;

                    lngi_betatesterText.Visible = false;
                }
            }

        /// <summary>
        /// Test item: shows every message panel at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showAllMessagesMenuItem_lngi_Click(object sender, EventArgs e) {
            smsUpdateInstallPanel.Visible = true;
            smsUpdateSubsPanel.Visible = true;
            smsGdprPanel.Visible = true;
            smsSubsRenewPanel.Visible = true;
            smsSubsExpPanel.Visible = true;
            smsSubsSpecOfferPanel.Visible = true;
            smsOutOfSubsPanel.Visible = true;
            demoModePanel.Visible = true;
            smsClientPanel.Visible = true;
            lngi_betatesterText.Visible = true;

            smsTutorialsPanel.SendToBack();
            smsTutorialsPanel.BringToFront();
        }

        /// <summary>
        /// The following test items each show one message panel and re-stack the tutorials panel in
        /// front.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void newUpdateAvailableOnlineToolStripMenuItem_Click(object sender, EventArgs e) {
            smsUpdateInstallPanel.Visible = true;
            smsTutorialsPanel.SendToBack();
            smsTutorialsPanel.BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void newUpdateAvailableOfflineToolStripMenuItem_Click(object sender, EventArgs e) {
            smsUpdateInstallPanel.Visible = false;
            smsUpdateSubsPanel.Visible = true;
            smsTutorialsPanel.SendToBack();
            smsTutorialsPanel.BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void newUpdateAvailableOutOfSubscriptionToolStripMenuItem_Click(object sender, EventArgs e) {
            smsSubsRenewPanel.Visible = true;
            smsTutorialsPanel.SendToBack();
            smsTutorialsPanel.BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void subscriptionForUpdatesInfoToolStripMenuItem_Click(object sender, EventArgs e) {
            smsSubsExpPanel.Visible = true;
            smsTutorialsPanel.SendToBack();
            smsTutorialsPanel.BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void renewalSpecialOfferToolStripMenuItem_Click(object sender, EventArgs e) {
            smsSubsSpecOfferPanel.Visible = true;
            smsTutorialsPanel.SendToBack();
            smsTutorialsPanel.BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void subscriptionExpiredToolStripMenuItem_Click(object sender, EventArgs e) {
            smsOutOfSubsPanel.Visible = true;
            smsTutorialsPanel.SendToBack();
            smsTutorialsPanel.BringToFront();
        }

        /// <summary>
        /// Test item: hides the message panel, so enableWorkArea opens the activation form in
        /// unlock mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dEMOMODEOutOfSubscriptionToolStripMenuItem_Click(object sender, EventArgs e) {
            smsClientPanel.Visible = false;
            demoModePanel.Visible = false;
            lngi_betatesterText.Visible = false;
            enableWorkArea();

            smsTutorialsPanel.SendToBack();
            smsTutorialsPanel.BringToFront();
        }

        /// <summary>
        /// Test item: shows the message panel and turns off automatic panel management for the rest
        /// of the session.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dEMOMODENotActivatedToolStripMenuItem_Click(object sender, EventArgs e) {
            smsClientPanel.Visible = true;
            smsDisableAutoManagement = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dealerPanelToolStripMenuItem_lngi_Click(object sender, EventArgs e) {
            if (dealerLogo != null) {
                this.dealerLogo.ShowMessageDialog();
            } else
                MessageBox.Show(Language.Translate("No dealer-logo presenter found (mode: \"Content Design - Dealer-Logos and Official Licences\")"));
        }

        /// <summary>
        /// Shows the message and tutorials panels; the demo panel only when online and saving data
        /// is allowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void quickStartTutorialsToolStripMenuItem_lngi_Click(object sender, EventArgs e) {
            smsClientPanel.Visible =
                smsRepositoryPanel.Visible =
                smsTutorialsPanel.Visible = true;
            
            demoModePanel.Visible = ApplSettings.Default.OfflineMode == false && licenceObj.allowSaveData == true;

            lngi_betatesterText.Visible = false;

            this.updateSMSExpDate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void x768ToolStripMenuItem_lngi_Click(object sender, EventArgs e) {
            this.x768ToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Each size item sets a fixed window size; sizes below the 1024 x 768 minimum are raised
        /// to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void x768ToolStripMenuItem_Click(object sender, EventArgs e) {
            MainForm.Instance.Size = new System.Drawing.Size(1024, 768);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void x800ToolStripMenuItem_Click(object sender, EventArgs e) {
            MainForm.Instance.Size = new System.Drawing.Size(1024, 800);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void x1080ToolStripMenuItem_Click(object sender, EventArgs e) {
            MainForm.Instance.Size = new System.Drawing.Size(1024, 1080);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void x1250ToolStripMenuItem_Click(object sender, EventArgs e) {
            MainForm.Instance.Size = new System.Drawing.Size(1024, 1250);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void x112590ToolStripMenuItem_Click(object sender, EventArgs e) {
            MainForm.Instance.Size = new System.Drawing.Size(1125, 1260);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void x1000ToolStripMenuItem_Click(object sender, EventArgs e) {
            MainForm.Instance.Size = new System.Drawing.Size(1280, 1024);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void x937ToolStripMenuItem_Click(object sender, EventArgs e) {
            MainForm.Instance.Size = new System.Drawing.Size(1440, 900);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void x875ToolStripMenuItem_Click(object sender, EventArgs e) {
            MainForm.Instance.Size = new System.Drawing.Size(1550, 875);
        }

        /// <summary>
        /// Both demo items go through debugServiceMenu, which shows the demo view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void switchToDemoModeToolStripMenuItem_lngi_Click(object sender, EventArgs e) {
            this.debugServiceMenu(1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void switchToRestrictedDemoModeToolStripMenuItem_lngi_Click(object sender, EventArgs e) {
            this.debugServiceMenu(3);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showSignerWindowMenuItem_lngi_Click(object sender, EventArgs e) {
            Dialogs.SignerForm signer = new Dialogs.SignerForm(this.serviceMenuStrip.Tag as PhotoChildForm);
signer.ShowDialog();
        }

        /// <summary>
        /// Test item: turns off automatic management, shows the demo panels, refreshes, then hides
        /// every single message panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void subscriptionRenewalForceToolStripMenuItem_Click(object sender, EventArgs e) {
            smsDisableAutoManagement = true;
            demoModePanel.Visible = true;
            smsClientPanel.Visible = true;
            smsRepositoryPanel.Visible = true;
            lngi_betatesterText.Visible = true;

            updateSMSExpDate();

            smsSubsExpPanel.Visible = false;
            smsSubsSpecOfferPanel.Visible = false;
            smsOutOfSubsPanel.Visible = false;
            smsUpdateInstallPanel.Visible = false;
            smsUpdateSubsPanel.Visible = false;
            smsSubsRenewPanel.Visible = false;
            smsGdprPanel.Visible = false;
        }

        /// <summary>
        /// The button stays disabled while the production test runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void germanEPassfotoStagProd_Click(object sender, EventArgs e) {
            this.germanEPassfotoLoginBtn.Enabled = false;
            await Common.Authentication.UIManagerStartTest(ApiTypes.SecureUrlType.production, this.germanEPassfotoLoginBtn.Tag as PhotoChildForm);
            this.germanEPassfotoLoginBtn.Enabled = true;
        }

        /// <summary>
        /// Clears a stored key, saves the settings and refreshes the panels; nothing happens when
        /// no key is stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lngi_GermanEPassfoto_DoubleClick(object sender, EventArgs e) {
            if (Settings.Default.opENPaKey != null && Settings.Default.opENPaKey.Length > 0)
            {
                Settings.Default.opENPaKey = null;
                Settings.Default.Save();

                this.updateSMSExpDate();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MinimizeToTrayInstedOfClosing() {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// While the window is in the tray, a quit file makes it close without questions; when its
        /// content is "savesession" the settings are saved first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void externalSignalWatcher_Tick(object sender, EventArgs e) {
try{
            // The file is only read while no child window is active; otherwise the next check
            // comes 10 ms later.
            if (MainForm.Instance.IsMdiChildFormActivated == false) {
                if (File.Exists(MainForm.ApplicationExternalSignalWatcherQuitFile)) {
                    String savesession = File.ReadAllText(MainForm.ApplicationExternalSignalWatcherQuitFile);

                    try {
// The file is deleted before closing so the next start does not find it; a delete error is shown.
File.Delete(MainForm.ApplicationExternalSignalWatcherQuitFile);
                    } catch (Exception x1) { MessageBox.Show(x1.Message + "\n" + x1.StackTrace); }

                    if (savesession.Trim().Equals("savesession")) {
                        this.saveSettings();
                    }

                    MainForm.DiscardClosingQuestions = true;
                    this.Close();
                }
            } else {
                externalSignalWatcher.Interval = 10;
            }
            }catch{}
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void notifyIcon_DoubleClick(object sender, EventArgs e) {
            MainForm.Instance.showFromNotifyMode();
        }

        /// <summary>
        /// Stops the quit-file watch, deletes a leftover quit file and shows the window again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showFromNotifyMode() {
            externalSignalWatcher.Enabled = false;

            if (File.Exists(MainForm.ApplicationExternalSignalWatcherQuitFile)) {
                try {
File.Delete(MainForm.ApplicationExternalSignalWatcherQuitFile);
                } catch (Exception x1) { MessageBox.Show(x1.Message + "\n" + x1.StackTrace); }
            }

            Show();
            // It went to the tray minimized; it comes back in its normal size. Shown still minimized, it
            // raises the minimize to the tray again, which the guard ignores until it is back.
            WindowState = FormWindowState.Normal;
            isInNotifyMode = false;
        }

        /// <summary>
        /// Goes to the tray once: saves settings, resets and closes the current photo window, hides
        /// the window, shows the tray icon and starts the quit-file watch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainForm_OnMinimizeToTry(object sender, EventArgs e) {
            if (isInNotifyMode == true)
                return;

            isInNotifyMode = true;

            saveSettings();

            PhotoChildForm currentInstance = PhotoPanel.current;

            if (currentInstance != null) {
                // A photo window still open is reset before it is closed.
                if (currentInstance.PhotoPanel.IsClosedForm == false) {
                    currentInstance.PhotoPanel.ResetBoundaryImage = true;
                    currentInstance.PhotoPanel.ResetAllComponents();
                }

                currentInstance.Close();
            }

            Hide();

            notifyIcon.Visible = true;

            externalSignalWatcher.Enabled = true;
        }

        /// <summary>
        /// Marks the tray exit so closing cancels the asynchronously closing children, then closes
        /// with the questions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            this.closeFromExitButton = true;
            this.Close();
        }

        /// <summary>
        /// Opens the remote support dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void remoteSupportBarButton_ItemClick(object sender, ItemClickEventArgs e) {
            IdPhotos.Dialogs.AnyDesk.AnyDeskForm anyDeskForm = new IdPhotos.Dialogs.AnyDesk.AnyDeskForm();
anyDeskForm.ShowDialog();
        }

        /// <summary>
        /// Loads the watcher icons, then applies the full-licence view, which acts only while the
        /// message panel is visible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainForm_Load(object sender, EventArgs e) {
            PhotoPanel.FormIconCursor.DisplayResetableForm.LoadApplicationWatcherIcons();
            switchViewToFullLicenceMode();
        }

        /// <summary>
        /// Closes all tabs after asking, with Tag cleared so the per-window questions are used,
        /// then checks only this button among its sibling buttons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void closeAllTabs_Click(object sender, EventArgs e) {

            classAllTabsButton.Tag = null;
            CloseAllMidiChildsMessageBox(this);
            classAllTabsButton.Tag = null;

            foreach (MelnoLia.ExDevExpressControls.ExSimpleButton c in classAllTabsButton.Parent.Controls.OfType<MelnoLia.ExDevExpressControls.ExSimpleButton>())
                if (c is MelnoLia.ExDevExpressControls.ExSimpleButton) {
                    c.Checked = false;
                    if (c == this.classAllTabsButton)
                        c.Checked = true;
                }
        }
        /// <summary>
        /// Sets the named startup event (creating it when needed) when UseStartupEvent is on, then
        /// runs the login with the button disabled until it ends; errors of the event are ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void germanEPassfotoLoginBtn_Click(object sender, EventArgs e) {
            try{
                if (ApplSettings.Default.UseStartupEvent == true) {
                    EventWaitHandle ewh = 
                        EventWaitHandleUtils.CreateOrOpenEventWaitHandle( 
                        ProcessUtils.MainFormStartedEventName
                        );

                    if (ewh != null)
                        ewh.Set();
                }
            }catch{}

            this.germanEPassfotoLoginBtn.Enabled = false;         

            bool retrunValue = await Common.Authentication.UIManagerStart(this.germanEPassfotoLoginBtn.Tag as PhotoChildForm);

            this.germanEPassfotoLoginBtn.Enabled = true;

        }

        /// <summary>
        /// Disposes the designer components, then the base form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion
    }
}
