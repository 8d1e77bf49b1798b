using System;
using System.Configuration;
using System.IO;
using IdPhotos.Classes.EDS;
using MelnoLia;
using MelnoLia.Settings;
using SingleInstance;
using Xunit;

namespace IdPhotos.Tests
{
    public class StartTests
    {
        [Fact]
        public void SecondStartHandsItsArgumentsToTheFirstInstance()
        {
            Assert.False(SingleInstanceGuard.TryAcquire(false));
            SingleInstanceGuard.ResetSignal();
            RunSingnalArgs.LoadArguments();

            // What Main does on a second start, once it finds the first instance.
            string photo = Path.Combine(Path.GetTempPath(), "hand off.jpg");
            RunSingnalArgs.SaveArguments(new[] { photo });
            SingleInstanceGuard.Signal();

            Assert.True(SingleInstanceGuard.IsSignaled());
            Assert.Equal(new[] { photo }, RunSingnalArgs.LoadArguments());
            SingleInstanceGuard.ResetSignal();
            Assert.False(SingleInstanceGuard.IsSignaled());
        }

        [Fact]
        public void StartPathKeepsSettingsAndLoadsTheEnglishLanguage()
        {
            // Settings: saved through the program's provider and read back.
            var settings = Properties.Settings.Default;
            PTBaseSettingsProvider.ThrowExceptionIfAnySettingHasNotCustomProvider(settings.Properties);
            bool saved = false;
            settings.SettingsSaved += (s, e) => saved = true;
            settings.opUITranslation = "de-DE";
            settings.opWindowSizeX = 1234;
            settings.Save();
            settings.opUITranslation = "";
            settings.Reload();
            Assert.True(saved);
            Assert.Equal("de-DE", settings.opUITranslation);
            Assert.Equal(1234, settings.opWindowSizeX);

            // Language: the English file in the program folder, as Main loads it.
            Lng.Initialize(Documents.ProgramMode.BrandName, AppDomain.CurrentDomain.BaseDirectory, new LngResourceItem[0]);
            Lng.SetCurrent("en-US");
            Assert.Same(Lng.ReferenceEnghlishResource, Lng.CurrentResource);
            Assert.Equal("Program error", Lng.ILGetString("Exception:Title"));
            Assert.StartsWith("#INVALID", Lng.ILGetString("No such text"));
        }

        [Fact]
        public void ABrokenSettingsFileIsReportedWithItsName()
        {
            // The start deletes the file the error names, so the next start begins from defaults.
            string file = Path.Combine(AppData.GetAppDataPath(), "user.config");
            string kept = File.Exists(file) ? File.ReadAllText(file) : null;
            try
            {
                File.WriteAllText(file, "<settings><setting");
                var settings = new Properties.Settings();
                var error = Assert.ThrowsAny<ConfigurationException>(() => settings.opFolder);
                var named = string.IsNullOrEmpty(error.Filename) ? (ConfigurationException)error.InnerException : error;
                Assert.Equal(file, named.Filename);
            }
            finally
            {
                if (kept != null) File.WriteAllText(file, kept); else File.Delete(file);
            }
        }
    }
}
