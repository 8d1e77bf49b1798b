/*
 * Starts the desktop application by reading command-line switches, deferring to an already running
 * instance, loading settings, translations and license state, and setting up skins and color
 * management. It then runs the main window and ends the process with ExitCode. Switches that begin
 * with "$" are either acted on here or stripped, so MainForm receives only the remaining
 * arguments. Settings are initialized before the language is chosen, because the language comes
 * from Settings.Default.LanguageFile. The static fields are shared between Main and the exception
 * handlers, which detach the same window hook before forcing an exit.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using IdPhotos;
using IdPhotos.HelperClasses;
using IdPhotos.Properties;
using MainForms;
using Microsoft.Win32;
using MelnoLia.Imaging;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace Launcher
{
    internal static class Program
    {
        /// <summary>
        /// Set only by the "$uninstall" switch; Main returns right after setting it, and the crash
        /// reporter is started only while it is false.
        /// </summary>
        private static bool isUninstalling;

        /// <summary>
        /// Holds the registry "CurrentVersion" string, or null when the registry read fails; null
        /// matches none of the listed versions, so the frame style falls back to CaptionLess.
        /// </summary>
        private static string windowsVersion;

        /// <summary>
        /// Passed to Environment.Exit at the end of Main; the startup catch sets it to 1.
        /// </summary>
        internal static int ExitCode;

        private static bool isStarted;

        public static bool VersionUpgraded = false;

        public static string PreviousVersion = string.Empty;

        /// <summary>
        /// Non-null only while a hook is attached to the main form; every path that ends the
        /// process checks it and detaches it first.
        /// </summary>
        private static NativeHooks.WindowHook windowHook = null;

        [STAThread]
        private static int Main(string[] args)
        {
            try
            {
                // Set before anything else, so GetIsStarted reports true even for the uninstall
                // and update switches that return early.
                SetIsStarted(true);
                Application.ThreadException += OnThreadException;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // The exact single argument "$uninstall" returns -1 straight from the try block,
                // so the shutdown cleanup and Environment.Exit at the end of Main are not reached.
                if (args != null && args.Length == 1 && args[0] == "$uninstall")
                {
                    SetIsUninstalling(true);
                    return -1;
                }
                // Both flag arguments must be "true" or "false" in any letter case; any other text
                // makes bool.Parse throw, and the startup catch below handles it.
                if (args != null && args.Length == 3 && args[0] == "$upd_subs")
                {
                    UpdateService.SubscriptionUpdater.UpdateSubscriptions(false, bool.Parse(args[1]), bool.Parse(args[2]));
                    return 0;
                }
                // A first argument of "$ign_multi" skips the instance check. Otherwise, when
                // another instance is running, the arguments are stored and that instance is
                // signalled, and this process returns 0 without opening a window.
                if ((args == null || args.Length == 0 || args[0] != "$ign_multi") && SingleInstanceCoordinator.InstanceGuard.IsAnotherInstanceRunning(false))
                {
                    RunSingnalArgs.SaveArguments(args);
                    SingleInstanceCoordinator.InstanceGuard.SignalRunningInstance();
                    return 0;
                }
                if (args != null)
                {
                    // Removes control switches such as "$ign_multi", so that for example {
                    // "$ign_multi", "photo.jpg" } reaches MainForm as { "photo.jpg" }.
                    args = (from arg in args
                            where !arg.StartsWith("$")
                            select arg).ToArray<string>();
                }
                // Must run before Settings.Default.LanguageFile and the other settings are read
                // below; a ConfigurationException thrown in it propagates to the catch at the end
                // of Main.
                InitializeSettings();
                FontResources.FontNames.Initialize(LicenseInfo.DemoModeChecker.GetCurrent(), Application.StartupPath, LoadAdditionalResources());
                string text = Settings.Default.LanguageFile;
                // "SystemDefault" or an empty value resolves to the installed UI culture name, for
                // example "de-DE"; any other value is used as given. ApplyLanguage then takes
                // effect in either case.
                if (text == "SystemDefault" || text == string.Empty)
                {
                    text = CultureInfo.InstalledUICulture.Name;
                    FontResources.FontNames.SetLanguage(text);
                }
                else
                {
                    FontResources.FontNames.SetLanguage(text);
                }
                FontResources.FontNames.ApplyLanguage();
                windowsVersion = null;
                try
                {
                    // The registry read is best effort: any failure leaves windowsVersion null
                    // instead of stopping startup.
                    RegistryKey registryKey = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, "");
                    RegistryKey registryKey2 = registryKey.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion");
                    windowsVersion = registryKey2.GetValue("CurrentVersion").ToString();
                }
                catch
                {
                }
                try
                {
                    // Records the running executable's path under the current user's key; failures
                    // are ignored.
                    RegistryKey registryKey3 = RegistryKey.OpenRemoteBaseKey(RegistryHive.CurrentUser, "");
                    RegistryKey registryKey4 = registryKey3.CreateSubKey("SOFTWARE\\MelnoLia\\Common");
                    registryKey4?.SetValue("IdPhotosPath", Application.ExecutablePath);
                }
                catch
                {
                }
                LicenseManager.LicenseStatus.Check();
                // OK opens the purchase URL and then exits with 0, because OK is not Ignore. Only
                // Ignore continues into the application, and every other result exits with 0.
                if (LicenseManager.LicenseStatus.IsExpired)
                {
                    DialogResult dialogResult = new ActivationDialogs.ExpiredLicenseForm().ShowDialog();
                    if (dialogResult == DialogResult.OK)
                    {
                        Process.Start(LicenseManager.LicenseStatus.PurchaseUrl);
                    }
                    if (dialogResult != DialogResult.Ignore)
                    {
                        return 0;
                    }
                }
                StartupChecks.StartupChecker.Run();
                ThemeBootstrapper.ThemeLoader.Initialize();
                PluginLoader.ThemeProvider.Initialize();
                if (!isUninstalling)
                {
                    ErrorReporter.CrashReporter.Start();
                }
                // The skin assemblies are registered before form skins are enabled and the default
                // look and feel is refreshed, and SkinSetup.Apply runs last of these skin calls.
                BonusSkins.Register();
                SkinManager.Default.RegisterAssembly(typeof(pxMetropolisLight).Assembly);
                SkinManager.EnableFormSkins();
                LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
                SkinConfigurator.SkinSetup.Apply();
                if (ImagingSettings.ImagingOptions.UseSystemColorManagement())
                {
                    ImagingEngineSetup.ColorManagement.SetEngine(IcmEngine.Microsoft, false);
                }
                MainForm mainForm;
                // Kiosk mode always gets the full-screen frame. Otherwise a version of "5.1",
                // "6.0" or "6.1" selects Win8CaptionLess unless DisableWin8FrameStyle is set, so
                // "6.1" gives Win8CaptionLess and "6.3" gives CaptionLess.
                if (Settings.Default.KioskMode)
                {
                    mainForm = new MainForm(args, FrameStyle.BackgroundPainter.WindowFrameStyle.Fullscreen);
                }
                else
                {
                    bool isForFrameStyle = new string[]
                    {
                        "5.1",
                        "6.0",
                        "6.1"
                    }.Contains(windowsVersion);
                    if (Settings.Default.DisableWin8FrameStyle)
                    {
                        isForFrameStyle = false;
                    }
                    mainForm = new MainForm(args, isForFrameStyle ? FrameStyle.BackgroundPainter.WindowFrameStyle.Win8CaptionLess : FrameStyle.BackgroundPainter.WindowFrameStyle.CaptionLess);
                }
                MouseIntercept.MainInterceptForm = mainForm;
                // Reading mainForm.Handle creates the window handle before Application.Run if it
                // does not exist yet, so the hook has a window to attach to.
                if (!ImagingSettings.ImagingOptions.IsWindowHookDisabled())
                {
                    windowHook = NativeHooks.WindowHook.Attach(mainForm.Handle);
                }
                // Blocks until the main form closes; the hook is detached only after that.
                Application.Run(mainForm);
                if (windowHook != null)
                {
                    windowHook.Detach();
                }
            }
            catch (Exception ex)
            {
                if (windowHook != null)
                {
                    windowHook.Detach();
                }
                // Any exception from the try block, including a rethrown settings error, is logged
                // and shown here. ExitCode is then set to 1, and the process continues to cleanup
                // and exit.
                ErrorReporter.CrashReporter.Stop();
                ExceptionReporter.ErrorLogger.LogError(ex, "Application startup error", null);
                // A missing System.Core assembly is wrapped in a localized message from the
                // resource table, with the original exception kept as its inner exception.
                if (ex is FileNotFoundException && (ex as FileNotFoundException).FileName.Contains("System.Core"))
                {
                    string message = FontResources.FontNames.GetString(39320, "7JjT0Pi9pgr2/gQcfpkaatxOdaOH0Y2MajrCDLNeqGI=");
                    ex = new Exception(message, ex);
                }
                ExceptionReporter.ErrorLogger.ShowError(ex, "Application start up error");
                ExitCode = 1;
            }
            // Reached after a normal close and after a startup failure, but not after the early
            // returns above. Environment.Exit ends the process, so the return below is not
            // reached.
            ShutdownService.SecurityPolicy.Cleanup();
            Environment.Exit(ExitCode);
            return ExitCode;
        }

        internal static bool GetIsUninstalling()
        {
            return isUninstalling;
        }

        private static void SetIsUninstalling(bool value)
        {
            isUninstalling = value;
        }

        internal static string GetWindowsVersion()
        {
            return windowsVersion;
        }

        private static void SetWindowsVersion(string value)
        {
            windowsVersion = value;
        }

        public static bool GetIsStarted()
        {
            return isStarted;
        }

        private static void SetIsStarted(bool value)
        {
            isStarted = value;
        }

        /// <summary>
        /// Handles non-UI exceptions by logging them and showing them. Abort from the dialog ends
        /// the process with 1, and if showing the error itself fails, a plain message box is tried
        /// and the process exits with 1 either way.
        /// </summary>
        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = e.ExceptionObject as Exception;
            ExceptionReporter.ErrorLogger.LogError(ex, "An application Non-UI error", null);
            try
            {
                DialogResult dialogResult = ExceptionReporter.ErrorLogger.ShowError(ex, "An application Non-UI error");
                if (dialogResult == DialogResult.Abort)
                {
                    if (windowHook != null)
                    {
                        windowHook.Detach();
                    }
                    Environment.Exit(1);
                }
            }
            catch (Exception ex2)
            {
                ExceptionReporter.ErrorLogger.LogError(ex2, "An application error", null);
                try
                {
                    MessageBox.Show("Fatal Non-UI Error.\r\n" + ex2.Message, "Fatal Non-UI Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                finally
                {
                    if (windowHook != null)
                    {
                        windowHook.Detach();
                    }
                    // Runs even when MessageBox.Show throws, so the hook is always detached and
                    // the process ends.
                    Environment.Exit(1);
                }
            }
        }

        /// <summary>
        /// Handles UI-thread exceptions. It ignores AccessDeniedException, the
        /// "$CancelMainFormClosingAction$" marker message, and any exception raised while the main
        /// form is closing or a restart has been confirmed.
        /// </summary>
        private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            if (!(e.Exception is AccessDeniedException))
            {
                if (!(e.Exception.Message == "$CancelMainFormClosingAction$") && !MainForm.IsClosing && !MainForm.IsRestartConfirmed)
                {
                    Exception ex = e.Exception;
                    // COM component failures are wrapped with a localized message, keeping the
                    // original exception as the inner exception.
                    if (ex is ComInteropErrors.ComComponentException)
                    {
                        string message = FontResources.FontNames.GetString(39319, "hkbt3ehYQNWVgMHOnAWQVwytUztlPShoNFq+JeWeCak=");
                        ex = new Exception(message, ex);
                    }
                    ExceptionReporter.ErrorLogger.LogError(ex, "An application error", null);
                    try
                    {
                        // The crash reporter is stopped before the error dialog is shown; only
                        // Abort ends the process, and other results return to the message loop.
                        ErrorReporter.CrashReporter.Stop();
                        DialogResult dialogResult = ExceptionReporter.ErrorLogger.ShowError(ex, "An application error");
                        if (dialogResult == DialogResult.Abort)
                        {
                            if (windowHook != null)
                            {
                                windowHook.Detach();
                            }
                            Environment.Exit(1);
                        }
                    }
                    catch (Exception ex2)
                    {
                        ExceptionReporter.ErrorLogger.LogError(ex2, "An application error", null);
                        try
                        {
                            MessageBox.Show("Fatal application Error.\r\n" + ex2.Message, "Fatal application Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        finally
                        {
                            if (windowHook != null)
                            {
                                windowHook.Detach();
                            }
                            // Reached even if the fallback message box throws, so a failure while
                            // reporting always ends in exit code 1.
                            Environment.Exit(1);
                        }
                    }
                }
            }
        }

        private static void InitializeSettings()
        {
            // Runs before any setting is read or written below.
            PTBaseSettingsProvider.ThrowExceptionIfAnySettingHasNotCustomProvider(Settings.Default.Properties);
            try
            {
                // The copy from a previous version runs only on the first start. FirstRun is
                // cleared and saved straight away so that the copy runs once.
                if (Settings.Default.FirstRun)
                {
                    Settings.Default.Upgrade();
                    Settings.Default.FirstRun = false;
                    Settings.Default.Save();
                }
                // The flag is cleared only after all three migrations succeed. An exception other
                // than ConfigurationException propagates to Main with the flag still true, so the
                // migration runs again on the next start.
                if (Settings.Default.FirstRunVersion7)
                {
                    SettingsMigrator.LegacySettings.MigrateUserSettings(SettingsMigrator.LegacySettings.FindPreviousConfiguration());
                    SettingsMigrator.LegacySettings.MigrateTemplates(SettingsMigrator.LegacySettings.FindPreviousConfiguration());
                    SettingsMigrator.LegacySettings.MigrateProfiles(SettingsMigrator.LegacySettings.FindPreviousConfiguration());
                    if (LicenseInfo.DemoModeChecker.IsDemoMode())
                    {
                        Settings.Default.stats_IsEnabled = false;
                    }
                    Settings.Default.FirstRunVersion7 = false;
                    Settings.Default.Save();
                }
            }
            catch (ConfigurationException innerException)
            {
                // Takes the file name from the exception, or else from an inner
                // ConfigurationException. When neither has one, the text stays empty, File.Exists
                // returns false and nothing is deleted.
                string text = "";
                if (!string.IsNullOrEmpty(innerException.Filename))
                {
                    text = innerException.Filename;
                }
                else
                {
                    ConfigurationException ex = innerException.InnerException as ConfigurationException;
                    if (ex != null && !string.IsNullOrEmpty(ex.Filename))
                    {
                        text = ex.Filename;
                    }
                }
                if (File.Exists(text))
                {
                    File.Delete(text);
                }
                // Rethrows after the file is removed, so Main's catch still logs the error, shows
                // it and exits with 1.
                throw;
            }
            try
            {
                PreviousVersion = Settings.Default.LastKnownVersion;
                // For example, a stored "7.0.1" with product version "7.1.0" sets VersionUpgraded
                // and saves "7.1.0"; an equal or lower version changes nothing. An empty or
                // malformed stored value makes Version.Parse throw, which is logged and leaves
                // VersionUpgraded false.
                if (Version.Parse(Application.ProductVersion) > Version.Parse(PreviousVersion))
                {
                    VersionUpgraded = true;
                    Settings.Default.LastKnownVersion = Application.ProductVersion;
                    Settings.Default.Save();
                }
            }
            catch (Exception ex2)
            {
                ExceptionReporter.ErrorLogger.LogError(ex2, "Version compare exception", null);
            }
        }

        /// <summary>
        /// Collects name/value pairs from every *.resx file in the AddRes folder under the startup
        /// path, grouped by "ResEx." plus the file name. A data element named "Ok" with value "OK"
        /// in AddRes\Labels.resx becomes ("ResEx.Labels", "Ok", "OK").
        /// </summary>
        private static ResourceModels.TranslationItem[] LoadAdditionalResources()
        {
            // 5000 is only the starting capacity; the list grows past it if needed.
            List<ResourceModels.TranslationItem> list = new List<ResourceModels.TranslationItem>(5000);
            try
            {
                string[] files = Directory.GetFiles(Application.StartupPath + "\\AddRes", "*.resx");
                string[] array = files;
                for (int i = 0; i < array.Length; i++)
                {
                    string path = array[i];
                    string text = "ResEx." + Path.GetFileNameWithoutExtension(path);
                    using (XmlReader xmlReader = XmlReader.Create(path))
                    {
                        // A file without any data element adds nothing.
                        bool flag = !xmlReader.ReadToFollowing("data");
                        if (!flag)
                        {
                            bool flag2 = false;
                            while (!flag2)
                            {
                                string attribute = xmlReader.GetAttribute("name");
                                bool flag3 = xmlReader.ReadToDescendant("value");
                                // A data element without a value child adds nothing, and the
                                // reader moves on to the next data sibling.
                                if (!flag3)
                                {
                                    flag2 = !xmlReader.ReadToNextSibling("data");
                                }
                                else
                                {
                                    string text2 = xmlReader.ReadString();
                                    list.Add(new ResourceModels.TranslationItem(text, attribute, text2));
                                    // The two end-element reads leave value and then data, skipping
                                    // any elements after value, so the next sibling search starts at
                                    // data level.
                                    xmlReader.ReadEndElement();
                                    while (xmlReader.MoveToContent() == XmlNodeType.Element)
                                    {
                                        xmlReader.Skip();
                                    }
                                    xmlReader.ReadEndElement();
                                    flag2 = !xmlReader.ReadToNextSibling("data");
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return list.ToArray();
        }
    }
}
