using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MelnoLia;
using Xunit;

namespace IdPhotos.Tests
{
    /// <summary>
    /// Checks that switching the language relabels registered windows, leaves user input alone, is
    /// written to the settings, and that links reach the system opener.
    /// </summary>
    public class HelpTests
    {
        /// <summary>A window with a menu item named the way the language files name it.</summary>
        class MenuWindow : Form
        {
            /// <summary>
            /// These names match the IDs that the German file written below translates. That file
            /// gives only the menu item and the info label.
            /// </summary>
            internal ToolStripMenuItem memoryStatusMenuItem_lngi = new ToolStripMenuItem("Memory status");
            internal Label lngi_infoLabel = new Label { Name = "lngi_infoLabel", Text = "Info" };
            internal TextBox nameBox_lngi = new TextBox { Name = "nameBox_lngi" };
            /// <summary>
            /// Both sliders hold a label with the same name. The test expects each one to keep its
            /// own text, so the name alone must not decide the text.
            /// </summary>
            internal UserControl[] sliders = { new UserControl(), new UserControl() };
            public MenuWindow()
            {
                Controls.Add(lngi_infoLabel); Controls.Add(nameBox_lngi); Controls.AddRange(sliders);
                sliders[0].Controls.Add(new Label { Name = "lngi_LeftLabel", Text = "Brightness" });
                sliders[1].Controls.Add(new Label { Name = "lngi_LeftLabel", Text = "Sharpness" });
            }
        }

        [Fact]
        public void ChosenLanguageRenamesTheMenuItemsAndIsKeptForTheNextStart()
        {
            // A fresh directory for each run, so no other language files are found there.
            string dir = Path.Combine(Path.GetTempPath(), "helptest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The English file comes from the build output. The German file is written here and
            // holds just two items.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources_en-US.lng"), Path.Combine(dir, "Resources_en-US.lng"));
            File.WriteAllText(Path.Combine(dir, "Resources_de-DE.lng"), "<?xml version=\"1.0\" encoding=\"utf-8\"?><LngResource Language=\"de-DE\" Format=\"1\">"
                + "<LngResourceItem Section=\"MenuWindow\" ID=\"memoryStatusMenuItem_lngi\" Reference=\"Memory status\" Translated=\"Speicherstatus\" />"
                + "<LngResourceItem Section=\"MenuWindow\" ID=\"lngi_infoLabel\" Reference=\"Info\" Translated=\"Hinweis\" /></LngResource>");
            // Kept so the setting can be put back at the end, because SaveSettings below writes
            // the chosen language into it.
            string saved = IdPhotos.Properties.Settings.Default.LanguageFile;
            // Only the files in the temporary directory are offered as languages.
            Lng.Initialize("IdPhotos", dir, new LngResourceItem[0]);
            Lng.SetCurrent("en-US");
            MenuWindow window = new MenuWindow();
            // The window is registered before any switch, so the later updates have a window to
            // relabel.
            LngProvider.AddLngForm(window);
            Assert.Equal("Memory status", window.memoryStatusMenuItem_lngi.Text);
            // This box's name also carries the suffix, yet its typed text is expected to survive
            // the switch.
            window.nameBox_lngi.Text = "Anna Nowak";

            Lng.SetCurrent(LngProvider.ResourceByCultureCode("de-DE"));
            LngProvider.UpdateComponentsUsingCurrentLanguage();
            LngProvider.SaveSettings();
            Assert.Equal("Speicherstatus", window.memoryStatusMenuItem_lngi.Text);
            Assert.Equal("de-DE", IdPhotos.Properties.Settings.Default.LanguageFile);
            Assert.Equal("Hinweis", window.lngi_infoLabel.Text);
            Assert.Equal("Anna Nowak", window.nameBox_lngi.Text); // a typed name stays
            Assert.Equal("Sharpness", window.sliders[1].Controls[0].Text); // each slider keeps its own label

            // Back in English (whose file names neither), the designer texts return.
            Lng.SetCurrent("en-US");
            LngProvider.UpdateComponentsUsingCurrentLanguage();
            Assert.Equal("Memory status", window.memoryStatusMenuItem_lngi.Text);
            Assert.Equal("Info", window.lngi_infoLabel.Text);

            window.Close();
            // Puts back the saved language and the build-output language files, so later tests
            // start in English.
            IdPhotos.Properties.Settings.Default.LanguageFile = saved;
            IdPhotos.Properties.Settings.Default.Save();
            Lng.Initialize("IdPhotos", AppDomain.CurrentDomain.BaseDirectory, new LngResourceItem[0]);
            Lng.SetCurrent("en-US");
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// A translation whose reference text matches is read back as Translated. An item left
        /// alone stays Untranslated.
        /// </summary>
        [Fact]
        public void TranslationMarkedDoneStaysDoneInTheFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "helptest_" + Guid.NewGuid().ToString("N") + ".lng");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources_en-US.lng"), file);
            LngResource res = LngResource.LoadFromFile(file);
            LngResourceItem item = res.Items.Find(i => i.ID == "Exception:Close");
            item.LocalText = "Schließen";
            // The local reference is set equal to the current reference text together with the
            // local text. After reloading, the state is Translated.
            item.LocalRefText = item.RefText;
            res.SaveToFile(file);

            LngResourceItem reloaded = LngResource.LoadFromFile(file).Items.Find(i => i.ID == "Exception:Close");
            Assert.Equal(LngResourceItem.TranslationStates.Translated, reloaded.TranslationState);
            Assert.Equal(LngResourceItem.TranslationStates.Untranslated, LngResource.LoadFromFile(file).Items.Find(i => i.ID == "Exception:Title").TranslationState);
            File.Delete(file);
        }

        [Fact]
        public void WebLinkIsHandedToTheSystemOpener()
        {
            string dir = Path.Combine(Path.GetTempPath(), "helptest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string log = Path.Combine(dir, "opened.txt");
            // A script named after the system opener that appends its first argument to the log.
            // The test expects the launcher to run it.
            string opener = Path.Combine(dir, "xdg-open");
            File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" >> '" + log + "'\n");
            // Writing the file gives it no execute bit, so it could not be started without this.
            System.Diagnostics.Process.Start("chmod", "+x " + opener).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Put ahead of the existing PATH so this script is found before any installed opener.
            // The finally block puts PATH back.
            Environment.SetEnvironmentVariable("PATH", dir + Path.PathSeparator + path);
            // The main window hangs on the settings' static events, so it is built in a domain of its own.
            AppDomain domain = AppDomain.CreateDomain("MainWindow", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                MelnoLia.WinSystem.Launcher.LaunchURL("https://www.example.org/FAQ.aspx?a=1#b");
                // The opener runs on its own. The loop polls for up to 100 × 50 ms = 5 s for the
                // log, then waits 100 ms more so the write has finished before reading.
                for (int i = 0; i < 100 && !File.Exists(log); i++)
                    Thread.Sleep(50);
                Thread.Sleep(100);
                // Trim drops the newline that echo adds.
                Assert.Equal("https://www.example.org/FAQ.aspx?a=1#b", File.ReadAllText(log).Trim());

                // The format selector's video tutorial button, with the main window set up, opens its tutorial page.
                File.Delete(log);
                // DoCallBack runs the static method inside the other domain. Its statics start
                // empty there.
                domain.DoCallBack(PressTheFormatSelectorsVideoTutorialButton);
                for (int i = 0; i < 100 && !File.Exists(log); i++)
                    Thread.Sleep(50);
                Thread.Sleep(100);
                Assert.Equal("https://www.idphotos-portal.example/en-US/Tutorials/VideoTutorials.aspx", File.ReadAllText(log).Trim());
            }
            finally
            {
                // Unloading the domain also drops the main window and everything it attached to
                // static events.
                AppDomain.Unload(domain);
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Runs in the separate domain, where the language setup of this domain does not exist, so
        /// it is initialised again. OnClick is protected and is reached by reflection on the button
        /// found anywhere in the selector's control tree. Find(...)[0] throws if no control has
        /// that name.
        /// </summary>
        private static void PressTheFormatSelectorsVideoTutorialButton()
        {
            Lng.Initialize(Documents.ProgramMode.BrandName, AppDomain.CurrentDomain.BaseDirectory, new LngResourceItem[0]);
            Lng.SetCurrent("en-US");
            using (new MainForm(new string[0], MelnoLia.CustomLookControls.CustomLookForm.FormStyles.Default))
            using (IdFormatSelectForm selector = new IdFormatSelectForm())
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(selector.Controls.Find("videoTutorialBtn", true)[0], new object[] { EventArgs.Empty });
        }
    }
}
