using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using IdPhotos.Classes.EDS;
using MelnoLia;
using MelnoLia.Settings;
using SingleInstance;
using Xunit;

namespace IdPhotos.Tests
{
    /// <summary>
    /// RunProgram starts IdPhotos.exe as a separate Mono process and returns its exit code.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void SecondStartHandsItsFileToTheFirstInstance()
        {
            // This test process is the first instance; the second start is the program itself.
            AppData.IncludeCompanyName = false;
            // The finally block restores IncludeCompanyName and clears the signal for later tests.
            try
            {
                Assert.False(SingleInstanceGuard.TryAcquire(false));
                // Reads and discards any arguments left waiting, so 321 sees only this start's
                // file.
                RunSingnalArgs.LoadArguments();
                // The space in the name makes the quotes at 319 necessary.
                string photo = Path.Combine(Path.GetTempPath(), "hand off.jpg");

                Assert.Equal(0, RunProgram("\"" + photo + "\""));
                Assert.True(SingleInstanceGuard.IsSignaled());
                Assert.Equal(new[] { photo }, RunSingnalArgs.LoadArguments());
                // a file named from the second start's folder reaches the first instance with its full path
                Assert.Equal(0, RunProgram("\"hand off.jpg\"", Path.GetTempPath()));
                Assert.Equal(new[] { photo }, RunSingnalArgs.LoadArguments());
            }
            finally
            {
                SingleInstanceGuard.ResetSignal();
                AppData.IncludeCompanyName = true;
            }
        }

        [Fact]
        public void SwitchesEndTheStartEarly()
        {
            // -U ends the start with 255. -Ac stores the auto-update and subscription-check values
            // and ends with 0.
            Assert.Equal(255, RunProgram("-U"));
            Assert.Equal(0, RunProgram("-Ac true false"));
            Assert.Equal("True", OfflineApp.Settings.GetSetting(null, OfflineApp.KnownSettings.AppSettings, OfflineApp.OfflineSettings.SETTING_AUTOUPDATE));
            Assert.Equal("False", OfflineApp.Settings.GetSetting(null, OfflineApp.KnownSettings.AppSettings, OfflineApp.OfflineSettings.SETTING_AUTOSUBSCHECK));
        }

        static int RunProgram(string arguments, string folder = "")
        {
            // UseShellExecute must be false for EnvironmentVariables to apply. An empty
            // WorkingDirectory means the current folder.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IdPhotos.exe") + "\" " + arguments) { UseShellExecute = false, WorkingDirectory = folder };
            // MONO_IOMAP=all has Mono ignore case and '\' vs '/' differences in paths.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var program = Process.Start(start))
            {
                // A start that hangs fails after 60 s instead of blocking the run.
                Assert.True(program.WaitForExit(60000));
                return program.ExitCode;
            }
        }

        [Fact]
        public void StartPathKeepsSettingsAndLoadsTheEnglishLanguage()
        {
            // Settings: saved through the program's provider and read back.
            var settings = Properties.Settings.Default;
            PTBaseSettingsProvider.ThrowExceptionIfAnySettingHasNotCustomProvider(settings.Properties);
            bool saved = false;
            // Confirms Save went through and raised its event.
            settings.SettingsSaved += (s, e) => saved = true;
            settings.opUITranslation = "de-DE";
            settings.opWindowSizeX = 1234;
            settings.Save();
            // Cleared in memory, so only Reload from storage can bring "de-DE" back.
            settings.opUITranslation = "";
            settings.Reload();
            Assert.True(saved);
            Assert.Equal("de-DE", settings.opUITranslation);
            Assert.Equal(1234, settings.opWindowSizeX);

            // Language: the English file in the program folder, as Main loads it.
            Lng.Initialize(Documents.ProgramMode.BrandName, AppDomain.CurrentDomain.BaseDirectory, new LngResourceItem[0]);
            // en-US makes the reference English resource the current one (373).
            Lng.SetCurrent("en-US");
            Assert.Same(Lng.ReferenceEnghlishResource, Lng.CurrentResource);
            Assert.Equal("Program error", Lng.ILGetString("Exception:Title"));
            // An unknown key returns text starting "#INVALID" rather than throwing.
            Assert.StartsWith("#INVALID", Lng.ILGetString("No such text"));
        }

        [Fact]
        public void ABrokenSettingsFileIsReportedWithItsName()
        {
            // The start deletes the file the error names, so the next start begins from defaults.
            string file = Path.Combine(AppData.GetAppDataPath(), "user.config");
            // The user's file is kept and written back in finally; if there was none, the broken
            // one is deleted.
            string kept = File.Exists(file) ? File.ReadAllText(file) : null;
            try
            {
                // Truncated XML, so loading the file fails.
                File.WriteAllText(file, "<settings><setting");
                var settings = new Properties.Settings();
                // The first property read loads the file and throws. The file name may sit on the
                // inner exception (389).
                var error = Assert.ThrowsAny<ConfigurationException>(() => settings.opFolder);
                var named = string.IsNullOrEmpty(error.Filename) ? (ConfigurationException)error.InnerException : error;
                Assert.Equal(file, named.Filename);
            }
            finally
            {
                if (kept != null) File.WriteAllText(file, kept); else File.Delete(file);
            }
        }
    
        [Fact]
        public void TheErrorDialogOpensOverAWindowWithoutATitleLabel()
        {
            // Before: the dialog read the first open window's "MainTitleLabel" and failed when the
            // main window had none, so an error ended the program in the fatal-error box.
            using (var mainWindow = new System.Windows.Forms.Form())
            using (var closer = new System.Windows.Forms.Timer { Interval = 500 })
            {
                // A plain Form has no "MainTitleLabel".
                mainWindow.Show();
                // The tick runs through the error dialog's message loop and closes the first
                // BaseForm, which makes the dialog return Cancel (413).
                closer.Tick += (s, e) =>
                {
                    foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
                        if (f is BaseForm) { f.Close(); break; }
                };
                closer.Start();
                Assert.Equal(System.Windows.Forms.DialogResult.Cancel, ExceptionHelper.ShowExceptionDialog(new Exception("test"), "test"));
            }
        }
    }
}
