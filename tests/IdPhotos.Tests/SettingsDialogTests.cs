using System;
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
            var form = (SettingsForm)Activator.CreateInstance(typeof(SettingsForm), true);
            Call(form, "loadSettings");
            return form;
        }

        private static void Call(object target, string name)
        {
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
                Field<DevExpress.XtraEditors.ButtonEdit>(form, "watchedFolderEdit_lngi").Text = folder + "\\";
                Field<CheckBox>(form, "watchedFolderEnabledCheckBox").Checked = false;
                Call(form, "saveSettings");
            }
            Settings.Default.Reload();
            Assert.Equal("Studio Anna", Settings.Default.PhotographerName);
            Assert.Equal(folder, Settings.Default.WatchedFolderLocation);
            using (var form = Open())
            {
                Assert.Equal("Studio Anna", Field<DevExpress.XtraEditors.TextEdit>(form, "phNameEdit").Text);
                Assert.Equal(folder, Field<DevExpress.XtraEditors.ButtonEdit>(form, "watchedFolderEdit_lngi").Text);
            }
        }

        [Theory]
        [InlineData("<CustomerName>-<IDPhotoType>-<OutputSize>", true)]
        [InlineData("photo_<YYYY><MM><DD>", true)]
        [InlineData("<Unknown>-x", false)]
        [InlineData("a/b<FileName>", false)]
        [InlineData("", false)]
        public void FileNamingPatternAcceptsOnlyKnownKeywordsAndFileNameCharacters(string pattern, bool valid)
        {
            Assert.Equal(valid, FileNamePatternEditor.TestFileNamePatter(pattern));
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
            PasswordProtection.PasswordGate.StorePassword("s3cret");
            Assert.True(PasswordProtection.PasswordGate.VerifyPassword("s3cret"));
            Assert.False(PasswordProtection.PasswordGate.VerifyPassword("s3cret "));
            Assert.False(PasswordProtection.PasswordGate.VerifyPassword(""));
            settings.UsePasswordForSettings = 2;
            Assert.False(PasswordProtection.PasswordGate.IsPasswordRequiredForSettings());
            settings.UsePasswordForSettings = 1;
            Assert.True(PasswordProtection.PasswordGate.IsPasswordRequiredForSettings());
            PasswordProtection.PasswordGate.StorePassword("");
            settings.UsePasswordForSettings = 0;
            settings.Save();
            Assert.False(PasswordProtection.PasswordGate.HasUserPassword());
        }
    }
}
