/*
 * Exercises the settings window without showing it. The form is built through its non-public
 * constructor, its private load, save and click methods are called by reflection, and its private
 * controls are read and set the same way. Settings.Default is shared by every test, so tests check
 * values after Reload or through the form, and several put them back at the end. Backup and
 * restore are followed through the zip archive they write. AnsweringNo runs an action while a
 * second thread answers the modal windows it opens, and PrintTests answers its messages the same
 * way.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IdPhotos.Properties;
using Xunit;

namespace IdPhotos.Tests
{
    public class SettingsDialogTests
    {
        private static SettingsForm Open()
        {
            // nonPublic true lets CreateInstance use a constructor that isn't public; loadSettings
            // then fills the controls from the current settings.
            var form = (SettingsForm)Activator.CreateInstance(typeof(SettingsForm), true);
            Call(form, "loadSettings");
            return form;
        }

        private static void Call(object target, string name)
        {
            // No arguments are passed, so only parameterless private instance methods can be
            // called.
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, null);
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        [Fact]
        public void PhotographerAndWatchedFolderAreSavedAndShownAgain()
        {
            string folder = System.IO.Path.GetTempPath().TrimEnd('/') + "/watched-settings";
            using (var form = Open())
            {
                Field<DevExpress.XtraEditors.TextEdit>(form, "phNameEdit").Text = "Studio Anna";
                // A trailing backslash is typed; the saved value and the editor shown again both
                // come back without it.
                Field<DevExpress.XtraEditors.ButtonEdit>(form, "watchedFolderEdit_lngi").Text = folder + "\\";
                Field<CheckBox>(form, "watchedFolderEnabledCheckBox").Checked = false;
                Call(form, "saveSettings");
            }
            // Reload re-reads the stored settings, so the checks see what saveSettings saved and
            // not only what is in memory.
            Settings.Default.Reload();
            Assert.Equal("Studio Anna", Settings.Default.PhotographerName);
            Assert.Equal(folder, Settings.Default.WatchedFolderLocation);
            using (var form = Open())
            {
                Assert.Equal("Studio Anna", Field<DevExpress.XtraEditors.TextEdit>(form, "phNameEdit").Text);
                Assert.Equal(folder, Field<DevExpress.XtraEditors.ButtonEdit>(form, "watchedFolderEdit_lngi").Text);
            }
        }

        [Fact]
        public void ResetShowsTheDefaultsAndKeepsTheSettingsWithoutLoadingThemAgain()
        {
            // The name is changed in memory without saving, and a reload would lose it; the
            // unchanged value and a load count of 0 show Reset did not reload.
            Settings.Default.PhotographerName = "Studio Reset";
            int loads = 0;
            System.Configuration.SettingsLoadedEventHandler loaded = delegate { loads++; };
            Settings.Default.SettingsLoaded += loaded;
            using (var form = Open())
            {
                form.GetType().GetMethod("resetSimpleButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                // The editor shows the empty default while the setting keeps its unsaved value.
                Assert.Equal("", Field<DevExpress.XtraEditors.TextEdit>(form, "phNameEdit").Text);
            }
            Settings.Default.SettingsLoaded -= loaded;
            Assert.Equal("Studio Reset", Settings.Default.PhotographerName);
            Assert.Equal(0, loads);
        }

        [Theory]
        [InlineData("<CustomerName>-<IDPhotoType>-<OutputSize>", true)]
        [InlineData("photo_<YYYY><MM><DD>", true)]
        [InlineData("<Unknown>-x", false)]
        [InlineData("a/b<FileName>", false)]
        [InlineData("", false)]
        public void FileNamingPatternAcceptsOnlyKnownKeywordsAndFileNameCharacters(string pattern, bool valid)
        {
            // Known keywords with file name characters pass; an unknown keyword, a slash or an
            // empty pattern fails.
            Assert.Equal(valid, FileNamePatternEditor.TestFileNamePatter(pattern));
        }

        [Fact]
        public void FileNamingPatternFillsTheKeywordsAndKeepsTheNameAFileName()
        {
            // Upper-case keyword, the settings' country keyword, an empty comment's separator trimmed.
            Assert.Equal("ANNA_Passport_AU_" + DateTime.Now.ToString("yyyy"), ParametrizedTexts.GenerateFileName(
                "<CUSTOMERNAME>_<IDPhotoType>_<IDPhotoCountry>_<YYYY>-<UserComment>", "face", "Anna", "Passport", "35 x 45 mm", "35 x 45 mm", "AU", "1"));
            // In the first call the upper-case keyword writes the name in capitals, and the empty
            // user comment drops its - separator, so the name ends at the year. Here the slash of
            // a/b is removed, giving ab, nulls are taken for keywords the pattern lacks, and
            // <OutputQuantity> becomes 2.
            Assert.Equal("ab_2", ParametrizedTexts.GenerateFileName("<FileName>_<OutputQuantity>", "a/b", null, null, null, null, null, "2"));
        }

        [Fact]
        public void GdprFixButtonSetsTheRecommendedValueOfItsItem()
        {
            var settings = Settings.Default;
            settings.PhotosRepositoryDays = -1;
            using (var form = Open())
            {
                // Item 6's info control is the sender, and the GdprFixForm it opens is answered
                // Yes; the days go from -1 to 30 in the settings and the spin editor, and their
                // risk becomes Safe.
                AnsweringNo(() => typeof(SettingsForm).GetMethod("gdprFix_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { Field<Control>(form, "gdprFixInfo6_lngi"), EventArgs.Empty }),
                    "GdprFixForm", DialogResult.Yes);
                Assert.Equal(30, settings.PhotosRepositoryDays);
                Assert.Equal(30m, Field<DevExpress.XtraEditors.SpinEdit>(form, "gdprRepositoryDaysEdit").Value);
                Assert.Equal(HelperClasses.GDPRManger.RiskType.Safe, HelperClasses.GDPRManger.Instance.Risk(HelperClasses.GDPRManger.PropType.InRepositoryDays));
                Assert.True(GlobalsConfig.gdprEnable);
            }
            // Reload drops what this test changed and did not save.
            settings.Reload();
        }

        [Fact]
        public void GdprRiskFollowsTheExportChoice()
        {
            var settings = Settings.Default;
            int old = settings.GDPRExportToFile;
            settings.GDPRExportToFile = (int)HelperClasses.GDPRManger.ExportSelectType.Deny;
            Assert.Equal(HelperClasses.GDPRManger.RiskType.Safe, HelperClasses.GDPRManger.Instance.Risk(HelperClasses.GDPRManger.PropType.ExportToFile));
            settings.GDPRExportToFile = (int)HelperClasses.GDPRManger.ExportSelectType.Allowed;
            Assert.Equal(HelperClasses.GDPRManger.RiskType.HighRisk, HelperClasses.GDPRManger.Instance.Risk(HelperClasses.GDPRManger.PropType.ExportToFile));
            settings.GDPRExportToFile = old;
        }
    

        [Fact]
        public void SettingsAskForTheStoredUserPasswordOnlyWhenChosen()
        {
            var settings = Settings.Default;
            // Only the exact stored text verifies: a trailing space or an empty string fails.
            PasswordProtection.PasswordGate.StorePassword("s3cret");
            Assert.True(PasswordProtection.PasswordGate.VerifyPassword("s3cret"));
            Assert.False(PasswordProtection.PasswordGate.VerifyPassword("s3cret "));
            Assert.False(PasswordProtection.PasswordGate.VerifyPassword(""));
            settings.UsePasswordForSettings = 2;
            Assert.False(PasswordProtection.PasswordGate.IsPasswordRequiredForSettings());
            settings.UsePasswordForSettings = 1;
            Assert.True(PasswordProtection.PasswordGate.IsPasswordRequiredForSettings());
            // An empty string clears the stored password; the mode goes back to 0 and is saved, so
            // later tests start with neither.
            PasswordProtection.PasswordGate.StorePassword("");
            settings.UsePasswordForSettings = 0;
            settings.Save();
            Assert.False(PasswordProtection.PasswordGate.HasUserPassword());
        }
        [Fact]
        public void BackupHoldsSettingsLayoutsAndStatisticsAndRestoreBringsTheSettingBack()
        {
            var settings = Settings.Default;
            string layouts = Path.Combine(Path.GetTempPath(), "backup-layouts");
            Directory.CreateDirectory(layouts);
            File.WriteAllText(Path.Combine(layouts, "group1.xml"), "<layout />");
            string accented = Path.Combine(layouts, "skupina_\u010d.xml");   // a name written in code page 1250
            File.WriteAllText(accented, "<layout />");
            string archive = Path.Combine(Path.GetTempPath(), "IdPhotos 1.0 2026_01_02_03_04_05.bkp");
            // File.Delete does nothing when the file is missing, so only a leftover archive of an
            // earlier run is removed.
            File.Delete(archive);
            StatisticsStorage.StatisticsDb.InitializeDatabase(false, MelnoLia.Settings.AppData.GetAppDataPath(), "IDP_Stats");
            settings.PageLayoutsFolder = layouts;
            settings.PhotographerName = "Before Backup";
            settings.Save();
            var profiles = new HelperClasses.PrinterProfileManager();
            profiles.AddNewProfile(HelperClasses.PrinterProfile.Zero("Backup printer", "10x15"));
            // The profile for Backup printer on 10x15 paper is written to the stored profiles
            // file, archived as 0_Colors/PrintersProfile.xml.
            profiles.ExportToFile(HelperClasses.PrinterProfileManager.GetFilePath());

            using (var form = new BackupOptionsForm(true))
            {
                FieldInfo options = typeof(BackupOptionsForm).GetField("restoreOptions", BindingFlags.Instance | BindingFlags.NonPublic);
                // restoreOptions is a private enum field set from an int: 1 | 2 | 4 | 8 = 15 turns
                // on all four flags.
                options.SetValue(form, Enum.ToObject(options.FieldType, 1 | 2 | 4 | 8));
                Field<SaveFileDialog>(form, "saveFileDialog_lngi").FileName = archive;
                // The archive is read right after backupAsyncProcess returns; any message box it
                // shows is answered No.
                AnsweringNo(() => Call(form, "backupAsyncProcess"));
            }
            using (var zip = Ionic.Zip.ZipFile.Read(archive))
            {
                Assert.Contains(zip.EntryFileNames, n => n == "0_Data/user.config");
                Assert.Contains(zip.EntryFileNames, n => n == "0_Data/IDP_Stats.sqlite");
                Assert.Contains(zip.EntryFileNames, n => n.EndsWith("_0_0_/group1.xml"));
                Assert.Contains(zip.EntryFileNames, n => n == "0_Colors/PrintersProfile.xml");
                // The program files beside the test binaries are not written back over them.
                zip.RemoveEntries(zip.Entries.Where(e => e.FileName.StartsWith("0_0_/")).ToList());
                // The probe is the only program file left in the archive, now with the text new;
                // Save writes the changed archive back.
                zip.AddEntry("0_0_/restore-probe.txt", "new");
                zip.Save();
            }
            // A program file is written as a new file: the running program keeps the one it has mapped.
            string probe = Path.Combine(Application.StartupPath, "restore-probe.txt");
            // The mapping is held open through every restore below and read back at the end.
            File.WriteAllText(probe, "old");
            var held = System.IO.MemoryMappedFiles.MemoryMappedFile.CreateFromFile(probe);

            settings.PhotographerName = "After Backup";
            settings.Save();
            // Deleting the profiles file and the accented layout makes the restores bring both
            // back.
            File.Delete(HelperClasses.PrinterProfileManager.GetFilePath());
            File.Delete(accented);
            // Only the parts chosen are restored: the colour profiles alone leave the settings as they are.
            foreach (int chosen in new[] { 4, 1 | 2 | 4 | 8 })
            {
                // Pass 4 must keep the name After Backup, pass 15 must bring back Before Backup,
                // and both must find the Backup printer profile again.
                using (var form = new BackupOptionsForm(false))
                {
                    FieldInfo options = typeof(BackupOptionsForm).GetField("restoreOptions", BindingFlags.Instance | BindingFlags.NonPublic);
                    options.SetValue(form, Enum.ToObject(options.FieldType, chosen));
                    Field<OpenFileDialog>(form, "openFileDialog_lngi").FileName = archive;
                    // restoreAsyncProcess takes the archive path itself; the Reload after it reads
                    // the user.config it wrote.
                    AnsweringNo(() => typeof(BackupOptionsForm).GetMethod("restoreAsyncProcess", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { archive }));
                }
                settings.Reload();
                Assert.Equal(chosen == 4 ? "After Backup" : "Before Backup", settings.PhotographerName);
                Assert.NotNull(HelperClasses.PrinterProfileManager.ImportFromFile(HelperClasses.PrinterProfileManager.GetFilePath()).GetProfileFor("Backup printer", "10x15"));
            }
            Assert.True(File.Exists(accented));
            // A backup saved under a name of the user's own: its count for the progress bar is no error.
            string renamed = Path.Combine(Path.GetTempPath(), "backup.bkp");
            // The copy's name is not one the backup gave; counting its files must end in a message
            // answered OK, with wasErrorDuringProcess left false.
            File.Copy(archive, renamed, true);
            using (var form = new BackupOptionsForm(false))
            {
                Field<OpenFileDialog>(form, "openFileDialog_lngi").FileName = renamed;
                AnsweringNo(() => Call(form, "CalculateAllFilesToRestore"), "MessageBoxForm", DialogResult.OK);
                Assert.False(Field<bool>(form, "wasErrorDuringProcess"));
            }
            // A mapped view can be longer than the file, padded with zero bytes, hence the
            // TrimEnd; the view still reads old while the path holds new.
            using (held)
                Assert.Equal("old", new StreamReader(held.CreateViewStream()).ReadToEnd().TrimEnd('\0'));
            Assert.Equal("new", File.ReadAllText(probe));
            File.Delete(probe);
            // Going on without a restart takes the restored values up without loading the settings again.
            settings.PhotographerName = "After Backup";
            // The name is set back to After Backup in memory; restoring from the settings window
            // must bring Before Backup with no SettingsLoaded event.
            int loads = 0;
            System.Configuration.SettingsLoadedEventHandler loaded = delegate { loads++; };
            settings.SettingsLoaded += loaded;
            using (var form = Open())
            {
                // The archive asked for first is the one restored above, under the user's name (Mono's file dialog keeps
                // an OK set from outside when its closing is not taken as a cancel); OK goes on without a restart.
                Action chooseArchive = () =>
                {
                    // Runs on the dialog's thread just before OK: it points the open
                    // BackupOptionsForm's dialog at the renamed archive and sets its private
                    // disable_form_closed_event field.
                    var dialog = Field<OpenFileDialog>(Application.OpenForms.OfType<BackupOptionsForm>().First(), "openFileDialog_lngi");
                    dialog.FileName = renamed;
                    typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, true);
                };
                // The outer AnsweringNo answers the file dialog, a DialogForm, with OK after
                // chooseArchive; the inner one answers BackupOptionsForm with OK, which its
                // watcher holds back while any DialogForm is open.
                AnsweringNo(() => AnsweringNo(() => form.GetType().GetMethod("restoreButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty }),
                    "BackupOptionsForm", DialogResult.OK), "DialogForm", DialogResult.OK, chooseArchive);
                Assert.Equal("Before Backup", Field<DevExpress.XtraEditors.TextEdit>(form, "phNameEdit").Text);
            }
            settings.SettingsLoaded -= loaded;
            Assert.Equal("Before Backup", settings.PhotographerName);
            Assert.Equal(0, loads);
            settings.PageLayoutsFolder = "";
            settings.Save();
        }

        [Fact]
        public void OkWithoutChangesLeavesEverySettingAsItWas()
        {
            // One name=value line per setting, sorted by name and written with invariant culture,
            // so two snapshots compare line by line.
            Func<string> values = () => string.Join("\n", Settings.Default.Properties.Cast<System.Configuration.SettingsProperty>().OrderBy(p => p.Name)
                .Select(p => p.Name + "=" + Convert.ToString(Settings.Default[p.Name], System.Globalization.CultureInfo.InvariantCulture)));
            // Unset (-1) values are shown as a choice on the pages (the day limits as 0, in GDPR mode too);
            // saving that choice would change them.
            foreach (string name in new[] { "UsePasswordForStart", "UsePasswordForSettings", "GDPRExportToFile", "GDPRAnonymousStatisticDays" })
                Settings.Default[name] = -1;
            Settings.Default.GDPRAssistantMode = 1;
            Settings.Default.burnDiscNameP6 = "";
            Settings.Default.Save();
            string before = values();
            using (var form = Open())
                form.GetType().GetMethod("okButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            Settings.Default.Reload();
            // Except keeps the lines of the new snapshot that the old one lacks; any setting that
            // OK changed shows up there, so the result must be empty.
            Assert.Empty(values().Split('\n').Except(before.Split('\n')));
        }

        [Fact]
        public void ClearStatisticsRemovesTheOrdersBeforeTheDateAndShowsWhatIsLeft()
        {
            // A new database in its own temp folder holds only the two orders inserted below.
            StatisticsStorage.StatisticsDb.ResetInitialized();
            StatisticsStorage.StatisticsDb.InitializeDatabase(false, Path.Combine(Path.GetTempPath(), "stats-" + Guid.NewGuid().ToString("N")), "Stats");
            StatisticsStorage.StatisticsDb.InsertOrder(DateTime.Today.AddDays(-10), "Anderson", 1, 1, "Passport", StatisticsStorage.StatisticsDb.OrderTypes.Prints);
            StatisticsStorage.StatisticsDb.InsertOrder(DateTime.Today.AddHours(-1), "Baker", 1, 1, "Passport", StatisticsStorage.StatisticsDb.OrderTypes.Export);
            using (var form = Open())
            {
                // Today.AddHours(-1) is 23:00 yesterday, so clearing before yesterday's midnight
                // removes only the order of 10 days ago and leaves 1 record.
                Field<DevExpress.XtraEditors.DateEdit>(form, "stats_ClearDateEdit").EditValue = DateTime.Today.AddDays(-1);
                form.GetType().GetMethod("stats_Clear_SimpleButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal("1", Field<Label>(form, "stats_RecordsTextValue").Text);
            }
            // The range from 30 days ago to a minute from now covers both orders, so Single proves
            // one is left.
            Assert.Equal("Baker", StatisticsStorage.StatisticsDb.GetOrdersInRange(DateTime.Today.AddDays(-30), DateTime.Now.AddMinutes(1)).Single().CustomerName);
            StatisticsStorage.StatisticsDb.ResetInitialized();
        }

        [Fact]
        public void WatchedFolderAndWiFiActionsAreChosenApart()
        {
            using (var form = Open())
            {
                Field<RadioButton>(form, "watchedFolderActionOpen").Checked = true;
                Field<RadioButton>(form, "eyefiActionNotifyRadio").Checked = true;
                Call(form, "saveSettings");
            }
            // The folder action and the WiFi action are saved as separate values, 0 and 1, and
            // ApplSettings follows the folder's action with OpenNewFiles.
            Assert.Equal(0, Settings.Default.WatchedFolderAction);
            Assert.Equal(1, Settings.Default.EyeFiAction);
            // the main window opens new watched-folder photos by the action chosen here
            Assert.Equal(WatchedFoldersMode.OpenNewFiles, ApplSettings.Default.WatchedFoldersMode);
        }

        /// <summary>Runs the action while every message box (or window of the type named) it shows is answered No (or the answer given).</summary>
        internal static void AnsweringNo(Action action, string window = "MessageBoxForm", DialogResult answer = DialogResult.No, Action first = null)
        {
            // done is set in finally; the watcher reads it between passes and stops within about
            // 200 ms.
            bool done = false;
            var answering = new System.Threading.Thread(() =>
            {
                // Each pass posts an answer with BeginInvoke to every open form of the named type,
                // so the answer runs on that form's thread: first runs, then DialogResult is set,
                // which closes a modal form. A form still open on the next pass is answered again.
                while (!done)
                {
                    // A window under an open file dialog is answered once that dialog is closed.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == window).ToList())
                        box.BeginInvoke(new Action(() => { if (window != "DialogForm" && Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "DialogForm")) return; first?.Invoke(); box.DialogResult = answer; }));
                    System.Threading.Thread.Sleep(200);
                }
            });
            answering.Start();
            // action runs on the calling thread, so a modal window it opens blocks it until the
            // watcher answers; the Join makes sure the watcher thread has ended before returning.
            try { action(); }
            finally { done = true; answering.Join(); }
        }
    }
}
