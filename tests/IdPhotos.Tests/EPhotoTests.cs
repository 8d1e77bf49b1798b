using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IdPhotos.CalteLixService.Exceptions;
using IdPhotos.Documents;
using MelnoLia;
using IdPhotos.Package;
using IdPhotos.Properties;
using MelnoLia.Imaging;
using Xunit;

namespace IdPhotos.Tests
{
    /// <summary>The French ePhoto portal calls against the stand-in (started by the test, on a free port).</summary>
    public class EPhotoTests : IDisposable
    {
        private static readonly string Data = Path.Combine(Path.GetTempPath(), "idphotos-ephoto-" + Guid.NewGuid().ToString("N"));
        private static readonly int Port = Servers.StandIns.FreePort();
        /// <summary>
        /// Static initializers run in textual order, so Data and Port are set before Host starts on
        /// them. The host is never disposed and lives as long as the test process.
        /// </summary>
        private static readonly Servers.HttpHost Host = Servers.StandIns.StartHttp(Data, Port);
        /// <summary>
        /// xUnit makes a new instance for each test, so this reads the value seen just before that
        /// test, and Dispose puts it back.
        /// </summary>
        private readonly string savedUrl = Settings.Default.EPhotoServiceUrl;

        public EPhotoTests()
        {
            if (Directory.Exists(Path.Combine(Data, "ephoto")))
                Directory.Delete(Path.Combine(Data, "ephoto"), true); // each test starts unpaired, with no photo sent
            Directory.CreateDirectory(Path.Combine(Data, "ephoto"));
            File.WriteAllText(Path.Combine(Data, "ephoto", "accounts.json"),
                "{ \"P-1\": { \"Password\": \"pw\", \"Agreement\": \"12\", \"Stations\": [ { \"Code\": \"345\", \"Shop\": \"Photo\", \"City\": \"Lyon\" } ] } }");
            Settings.Default.EPhotoServiceUrl = "http://127.0.0.1:" + Port + "/ephoto/api/";
        }

        public void Dispose()
        {
            Settings.Default.EPhotoServiceUrl = savedUrl;
            // Clears the login and pairing state, so a test that logged in does not leave the next
            // one logged in or paired.
            Settings.Default.ePhoto_v2_ApiToken = Settings.Default.ePhoto_v2_StationCode = Settings.Default.ePhoto_v2_Agreement = "";
        }

        [Fact]
        public void RefusedLoginGivesTheServiceMessage()
        {
            // A wrong password makes Login throw, and the exception's ToString gives the message
            // the service sent.
            var e = Assert.Throws<EPhotoException>(() => WebServiceManager.Login("P-1", "wrong"));
            Assert.Equal("Invalid ID No or password.", e.ToString());
        }

        [Fact]
        public void SentPhotoIsStoredOnceTheStationIsPaired()
        {
            string path = Path.Combine(Data, "face.jpg");
            using (var bmp = new Bitmap(350, 450))
            {
                using (var g = Graphics.FromImage(bmp))
                    g.Clear(Color.SteelBlue);
                bmp.Save(path, ImageFormat.Jpeg);
            }
            // The crop frame covers the whole 350 x 450 image, so the photo sent is the full
            // picture.
            var photo = new IDPhotoFile(path, new AutoRotateOptions()) { CropFrame = new RectangleF(0, 0, 350, 450) };
            var helper = new PrintAndExportHelper { Photos = new IDPhotoClassCollection(new[] { photo }) };

            WebServiceManager.Login("P-1", "pw");
            // The station code is set by hand without pairing, so the first send must be refused.
            Settings.Default.ePhoto_v2_StationCode = "345";
            Assert.Equal("STATION_NOT_PAIRED", Assert.Throws<EPhotoException>(() => helper.Print(null, UseCalteLixService: true)).Message);

            // Single requires that GetStations return exactly the one station written to
            // accounts.json.
            WebServiceManager.PairStation(WebServiceManager.GetStations().Single());
            helper.Print(null, UseCalteLixService: true);

            // Only the accepted send is stored; the refused one left no file.
            string stored = Directory.GetFiles(Path.Combine(Data, "ephoto", "ephotos")).Single();
            // The name starts with the agreement, 12, followed by the station, 345.
            Assert.StartsWith("12345", Path.GetFileName(stored));
            // agreement, station, four digits and one Luhn check digit: the doubled digits count by their digit sum
            string code = Path.GetFileNameWithoutExtension(stored);
            // 2 agreement digits + 3 station digits + 4 digits + 1 check digit = 10.
            Assert.Equal(10, code.Length);
            // Counting from the right, digits at even places count as they are, and the others are
            // doubled and reduced to their digit sum by (d × 2) % 10 + d / 5. For example 7 gives
            // 14, so 4 + 1 = 5, and 3 gives 6 + 0 = 6. The total must end in 0.
            Assert.Equal(0, code.Reverse().Select((c, i) => i % 2 == 0 ? c - '0' : (c - '0') * 2 % 10 + (c - '0') / 5).Sum() % 10);
            string expected = Path.Combine(Data, "expected.jpg");
            photo.Save(expected);
            // The stored bytes must equal what the photo writes when it saves itself, so the
            // upload sends that image unchanged.
            Assert.Equal(File.ReadAllBytes(expected), File.ReadAllBytes(stored));
        }

        /// <summary>
        /// Queues work posted to the context, such as await continuations, instead of running it,
        /// so the test's timer runs that work on the UI thread at a known point. Send is not
        /// overridden and stays synchronous.
        /// </summary>
        private class QueueContext : SynchronizationContext
        {
            private readonly System.Collections.Concurrent.ConcurrentQueue<Action> posted;

            public QueueContext(System.Collections.Concurrent.ConcurrentQueue<Action> posted) { this.posted = posted; }

            public override void Post(SendOrPostCallback d, object state) { posted.Enqueue(() => d(state)); }
        }

        [Fact]
        public void UploadOpensTheEPhotoWindowThatDemoModeBlocks()
        {
            WebServiceManager.Login("P-1", "pw");
            WebServiceManager.PairStation(WebServiceManager.GetStations().Single());
            // Loads the catalogue in English so that FR_RESIDENCE_PERMIT can be found below.
            IdCollection.Initialize(false, null, null, "EN");
            OnlineStandIns.Start(); // the window asks the feedback service for the ePhoto provider
            Settings.Default.PageLayoutsFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LayoutTemplates");
            NestingTemplates.Recreate();
            string path = Path.Combine(Data, "fr-face.jpg");
            using (var bmp = ImagingTests.DrawFace())
                bmp.Save(path, ImageFormat.Jpeg);
            string shown = null;
            // These start as the opposite of the asserted outcomes, so if the tick never records
            // them the asserts fail instead of passing by default.
            bool sendEnabled = true, navigationEnabled = false;
            int ticks = 0;
            // kept and stayed are only set during the second run, when no ePhotos are left.
            string kept = null;
            bool stayed = false;
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            var previous = SynchronizationContext.Current;
            var posted = new System.Collections.Concurrent.ConcurrentQueue<Action>();
            // With AutoInstall off, creating the forms does not replace the QueueContext with a
            // WindowsFormsSynchronizationContext, so posted work keeps landing in the queue.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(new QueueContext(posted));
            try
            {
                using (var form = new PhotoChildForm(path, PhotoBox.Modes.PreloadFile))
                using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    // Calls the private close handler as if the format selector had returned OK
                    // with the French residence permit, which picks the format without showing the
                    // selector.
                    typeof(PhotoChildForm).GetMethod("idForm_OdIdFormatSelectClose", flags).Invoke(form, new object[] { DialogResult.OK, IdCollection.Instance.FindByID("FR_RESIDENCE_PERMIT") });
                    timer.Tick += (s, e) =>
                    {
                        Action action;
                        // Runs only the actions queued when the tick starts. Work they post waits
                        // for the next tick, so a chain of posts cannot hold the tick forever.
                        for (int n = posted.Count; n > 0 && posted.TryDequeue(out action); n--)
                            action();
                        var sending = Application.OpenForms.OfType<CalteLixSendForm>().FirstOrDefault();
                        // Does nothing until the send window is open, and nothing more once its
                        // result has been recorded.
                        if (sending == null || shown != null)
                            return;
                        // The window's send checks run when it is shown: in demo mode they block Send with their message.
                        string text = ((Control)typeof(CalteLixSendForm).GetField("validationFailedInfoLabel", flags).GetValue(sending)).Text;
                        // With no ePhotos left they end without a message, on the transaction they open.
                        if (text == "" && typeof(CalteLixSendForm).GetField("ePhotoId", flags).GetValue(sending) == null && ++ticks < 200)
                            return;
                        shown = text;
                        sendEnabled = ((Control)typeof(CalteLixSendForm).GetField("SendButton", flags).GetValue(sending)).Enabled;
                        navigationEnabled = ((Control)typeof(CalteLixSendForm).GetField("navigationPanel", flags).GetValue(sending)).Enabled;
                        // Runs once, during the second run, after FrancePrintoutsLeft has been set
                        // to 0.
                        if (kept == null && Settings.Default.FrancePrintoutsLeft == 0)
                        {
                            // a layout set as default stays the configuration's, the first time and with ten backups
                            if (Lng.CurrentResource == null)
                            {
                                Lng.Initialize("IdPhotos", AppDomain.CurrentDomain.BaseDirectory, new LngResourceItem[0]);
                                Lng.SetCurrent("en-US"); // the format's language names the folders, as in the program
                            }
                            // The folders are named after the format's language and SpecName, read
                            // from the window's private current format.
                            var spec = (IdSpecification)typeof(CalteLixSendForm).GetField("currentIdSpec", flags).GetValue(sending);
                            string config = Path.Combine(IDPhotoFile.BaseFolder, "Configuration", "IdPrintLayouts", spec.Lang, spec.SpecName);
                            string albums = Path.Combine(IDPhotoFile.BaseFolder, "Albums", "CalteLix", spec.Lang, spec.SpecName, "Thumbnail");
                            var setAsDefault = typeof(CalteLixSendForm).GetMethod("pagesViewer_OnSetAsDefaultForFormat", flags);
                            Directory.CreateDirectory(Path.Combine(config, "CalteLix"));
                            File.WriteAllText(Path.Combine(config, "CalteLix.xml"), "<layouts/>");
                            try
                            {
                                File.WriteAllText(Path.Combine(config, "CalteLix", "Thumbnail.xml"), "first");
                                setAsDefault.Invoke(sending, new object[] { false });
                                // Fills nine numbered album folders, 2 to 10, each holding the
                                // three files with the text "old".
                                for (int i = 2; i <= 10; i++)
                                    foreach (string name in new[] { "Thumbnail.xml", "IDPhoto.xml", "PrintSettings.xml" })
                                        File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(albums, i.ToString())).FullName, name), "old");
                                File.WriteAllText(Path.Combine(config, "CalteLix", "Thumbnail.xml"), "second");
                                Thread.Sleep(1000); // the configuration's dated copy is named to the second
                                setAsDefault.Invoke(sending, new object[] { false });
                                kept = File.ReadAllText(Path.Combine(config, "CalteLix", "Thumbnail.xml"));
                            }
                            catch (TargetInvocationException ex)
                            {
                                // An exception inside the handler arrives wrapped in
                                // TargetInvocationException. Its inner message goes into kept, so
                                // the assert below shows the real error.
                                kept = ex.InnerException.Message;
                            }
                            // Removes both folders so that later runs and tests start without
                            // these layouts.
                            Directory.Delete(config, true);
                            Directory.Delete(albums, true);
                            // a send the service refuses (station not paired) leaves the window open
                            Settings.Default.ePhoto_v2_StationCode = "999";
                            SettingsDialogTests.AnsweringNo(() => typeof(CalteLixSendForm).GetMethod("onSendClick", flags).Invoke(sending, new object[] { null, EventArgs.Empty }), answer: DialogResult.OK);
                            // Read after the send call returns: after the refusal, the window must
                            // still be visible.
                            stayed = sending.Visible;
                        }
                        sending.Close();
                    };
                    timer.Start();
                    // The asserts after this call rely on the tick having run during it. The
                    // window therefore keeps messages running while it is open, and this call
                    // returns once the tick closes it.
                    typeof(PhotoChildForm).GetMethod("uploadToButton_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });
                    timer.Stop();

                    Assert.Equal(LngProvider.Translate(StringId.Lcs_Error_CheckDemoMode), shown);
                    Assert.False(sendEnabled);
                    Assert.False(Directory.Exists(Path.Combine(Data, "ephoto", "ephotos")));
                    // No ePhotos left: the checks end on the account panel, whose link can be clicked again.
                    Settings.Default.FrancePrintoutsLeft = 0;
                    // Cleared so that the tick records the window of the second run.
                    shown = null;
                    timer.Start();
                    typeof(PhotoChildForm).GetMethod("uploadToButton_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });
                    Assert.True(navigationEnabled);
                    Assert.Equal("second", kept);
                    Assert.True(stayed);
                    // opening the window raises its Shown event
                    bool raised = false;
                    // Opens a new window for the same photo, taken from the child form's private
                    // photo box, and for the same format.
                    using (var again = new CalteLixSendForm(((PhotoBox)typeof(PhotoChildForm).GetField("photoBox", flags).GetValue(form)).PhotoFile, IdCollection.Instance.FindByID("FR_RESIDENCE_PERMIT"), null))
                    {
                        again.Shown += (s, e) => raised = true;
                        again.Show();
                        // Show queues the Shown event instead of raising it at once, so DoEvents
                        // must run it before the using block disposes the window.
                        Application.DoEvents();
                    }
                    Assert.True(raised);
                }
            }
            finally
            {
                // Restores the process-wide WinForms and context state even when an assert fails,
                // so later tests get normal forms.
                WindowsFormsSynchronizationContext.AutoInstall = true;
                SynchronizationContext.SetSynchronizationContext(previous);
                OnlineStandIns.Restore();
                // Reload reads the stored settings again, dropping the unsaved changes made here:
                // the station code, the printouts left and the layouts folder.
                Settings.Default.Reload();
            }
        }
    }
}
