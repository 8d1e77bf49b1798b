/*
 * Tests the language resources against the English .lng file found beside the test binaries:
 * saving edited entries, switching the current language, creating a new language, translation
 * states and text validation. makeLanguageFolder builds a throwaway folder with English and German
 * files, and each test deletes its folder at the end. Lng is process-wide state, so any test that
 * points it at a temporary folder afterwards reinitialises it on the binaries' folder with en-US.
 */
using System;
using System.IO;
using MelnoLia;
using Xunit;

namespace IdPhotos.Tests
{
    public class LanguageEditorTests
    {
        /// <summary>
        /// Resolved against the test binaries' folder, so the .lng file must be deployed next to
        /// them.
        /// </summary>
        static string englishFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources_en-US.lng");

        /// <summary>A folder with the English file and a German one translating "Exception:Title".</summary>
        static string makeLanguageFolder()
        {
            // The GUID in "N" form, 32 hex digits without dashes, gives each call its own folder,
            // so the tests do not share files.
            string dir = Path.Combine(Path.GetTempPath(), "lngtest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(englishFile, Path.Combine(dir, "Resources_en-US.lng"));
            string german = Path.Combine(dir, "Resources_de-DE.lng");
            File.Copy(englishFile, german);
            // The German file starts as a copy of the English one; only this one entry gets a
            // local text before it is saved.
            LngResource res = LngResource.LoadFromFile(german);
            res.Items.Find(i => i.ID == "Exception:Title").LocalText = "Programmfehler";
            res.SaveToFile(german);
            return dir;
        }

        [Fact]
        public void EditedEntryIsSavedToTheLanguageFile()
        {
            string dir = makeLanguageFolder();
            string file = Path.Combine(dir, "Resources_de-DE.lng");
            LngResource res = LngResource.LoadFromFile(file);
            res.Items.Find(i => i.ID == "Exception:Close").LocalText = "Schließen";
            res.SaveToFile(file);

            LngResource reloaded = LngResource.LoadFromFile(file);
            Assert.Equal("Schließen", reloaded.Items.Find(i => i.ID == "Exception:Close").LocalText);
            // The earlier edit must survive a second save, and the entry count must still equal
            // the English file's.
            Assert.Equal("Programmfehler", reloaded.Items.Find(i => i.ID == "Exception:Title").LocalText);
            Assert.Equal(LngResource.LoadFromFile(englishFile).Count, reloaded.Count);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void SwitchingTheLanguageChangesTheTexts()
        {
            string dir = makeLanguageFolder();
            // Points the language system at the temporary folder with no extra items.
            Lng.Initialize("IdPhotos", dir, new LngResourceItem[0]);
            Lng.SetCurrent("de-DE");
            Assert.Equal("Programmfehler", Lng.ILGetString("Exception:Title"));
            Assert.Equal("de-DE", LngProvider.LoadedCultureCode);
            Lng.SetCurrent("en-US");
            Assert.Equal("Program error", Lng.ILGetString("Exception:Title"));
            // Restores the binaries' folder and en-US so later tests see the default texts.
            Lng.Initialize("IdPhotos", AppDomain.CurrentDomain.BaseDirectory, new LngResourceItem[0]);
            Lng.SetCurrent("en-US");
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ANewLanguageListsTheEnglishEntriesAndIsSavedUnderTheCultureOfItsFile()
        {
            string dir = makeLanguageFolder();
            Lng.Initialize("IdPhotos", dir, new LngResourceItem[0]);
            // A new resource must list every English entry.
            LngResource res = Lng.CreateNewResource();
            Assert.Equal(LngResource.LoadFromFile(englishFile).Count, res.Count);
            res.SaveToFile(Path.Combine(dir, "Resources_fr-FR.lng"));
            // The culture code of a saved resource is read from its file name when it is loaded
            // again.
            Assert.Equal("fr-FR", LngResource.LoadFromFile(Path.Combine(dir, "Resources_fr-FR.lng")).CultureCode);
            Assert.False(res.IsNew());

            LngResource english = LngResource.LoadFromFile(englishFile);
            LngResourceItem[] extra = { new LngResourceItem("IdPhotos", "Extra", "Extra") };
            // CreateNew adds the extra items to the English entries, leaves the culture code
            // empty, and leaves the passed English resource unchanged.
            Assert.Equal(english.Count + 1, LngResource.CreateNew(english, extra).Count);
            Assert.Equal("", LngResource.CreateNew(english, extra).CultureCode);
            Assert.Equal(LngResource.LoadFromFile(englishFile).Count, english.Count);
            Lng.Initialize("IdPhotos", AppDomain.CurrentDomain.BaseDirectory, new LngResourceItem[0]);
            Lng.SetCurrent("en-US");
            Directory.Delete(dir, true);
        }

        [Fact]
        public void TranslationStateFollowsTheReferenceText()
        {
            LngResourceItem item = new LngResourceItem("IdPhotos", "Save", "Save");
            // With no local text the entry is untranslated. A local text without a matching
            // reference text is out of date.
            Assert.Equal(LngResourceItem.TranslationStates.Untranslated, item.TranslationState);
            item.LocalText = "Speichern";
            Assert.Equal(LngResourceItem.TranslationStates.OutOfDate, item.TranslationState);
            item.LocalTimestamp = "2026-12-13";
            item.LocalRefText = "Save";
            // Once a timestamp is set and the stored reference text equals the current one, the
            // entry counts as translated.
            Assert.Equal(LngResourceItem.TranslationStates.Translated, item.TranslationState);
            Assert.Equal("OK", item.TranslationStateAsString);
            item.RefText = "Save as";
            // Changing the reference text makes the entry out of date again, but ResultText still
            // returns the local text.
            Assert.Equal(LngResourceItem.TranslationStates.OutOfDate, item.TranslationState);
            Assert.Equal("Speichern", item.ResultText);
        }

        [Fact]
        public void LocalTextValidationFindsMissingMarks()
        {
            // %n parameters, {n} placeholders, tags and '&' marks in the reference must reappear
            // in the local text. An empty local text passes, as the last check shows.
            Assert.Equal(LngLocalTextValidator.Results.OK, LngLocalTextValidator.Validate("Page %1 of {0}", "Seite %1 von {0}"));
            Assert.Equal(LngLocalTextValidator.Results.Params, LngLocalTextValidator.Validate("%1 of %1", "%1"));
            Assert.Equal(LngLocalTextValidator.Results.Tags, LngLocalTextValidator.Validate("<b>Save</b>", "Speichern"));
            Assert.Equal(LngLocalTextValidator.Results.AndChars, LngLocalTextValidator.Validate("&File", "Datei"));
            Assert.Equal(LngLocalTextValidator.Results.OK, LngLocalTextValidator.Validate("&File", ""));
        }
    }
}
