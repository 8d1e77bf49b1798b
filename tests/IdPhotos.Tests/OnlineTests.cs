/*
 * Runs end-to-end tests of the program's network features against a local HTTP host and a local
 * SMTP server inside the test process. OnlineStandIns starts the host once on a free port, with
 * its files in a fresh temporary folder. Before each test it points five URL settings at paths on
 * that host, and after each test it puts them back. Tests write the data files the host reads
 * under that folder, drive the program's clients or windows, and then check what the host stored
 * or answered. Windows that finish work asynchronously are driven by WinForms timers and by two
 * small synchronization contexts whose posted continuations the test thread runs itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using IdPhotos;
using IdPhotos.Api1;
using Xunit;

// The settings are process-wide and one test reloads them: the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IdPhotos.Tests
{
    /// <summary>The HTTP stand-ins, started once on a free port; the program's address settings point at them.</summary>
    internal static class OnlineStandIns
    {
        /// <summary>
        /// The GUID in "N" form (32 hex digits, no dashes) gives each test process its own folder,
        /// so files left by an earlier run cannot match the Single() lookups below. The same string
        /// is also the lock object for Start and Restore.
        /// </summary>
        public static readonly string Data = Path.Combine(Path.GetTempPath(), "idphotos-online-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Chosen once, when the class is first used; every URL the tests build, including those
        /// outside the settings, uses this port.
        /// </summary>
        public static readonly int Port = Servers.StandIns.FreePort();
        /// <summary>
        /// Stays null until the first Start creates it; later calls reuse the same host.
        /// </summary>
        private static Servers.HttpHost host;

        /// <summary>
        /// Parallel arrays: setting names[i] is pointed at paths[i] on the host. For example,
        /// UpdateMetadataUrl becomes the loopback address with Port followed by
        /// /update/version.txt, which the update tests fill from Data/update.
        /// </summary>
        private static readonly string[] names = { "IdPhotosServiceUrl", "UpdateMetadataUrl", "EPassfotoUrl", "NetherlandsServiceUrl", "ScsServiceUrl" };
        private static readonly string[] paths = { "/", "/update/version.txt", "/api/session", "/nl/api", "/scs/" };
        /// <summary>
        /// Values seen by the latest Start; Restore writes these back, so Restore needs a Start
        /// before it.
        /// </summary>
        private static string[] saved;

        /// <summary>Starts the stand-ins once and points the settings at them (again on every test: another test reloads the settings).</summary>
        public static void Start()
        {
            // Start and Restore run under the same lock, so a save and its restore never
            // interleave with another call.
            lock (Data)
            {
                var settings = Properties.Settings.Default;
                // Each setting is read as a string before it is overwritten; this is what Restore
                // later puts back.
                saved = names.Select(n => (string)settings[n]).ToArray();
                for (int i = 0; i < names.Length; i++)
                {
                    // Each setting's value is rebuilt from Port and its path on every call,
                    // because another test reloads the settings and would otherwise bring back the
                    // real addresses.
                    settings[names[i]] = "http://127.0.0.1:" + Port + paths[i];
                    settings.PropertyValues[names[i]].IsDirty = false; // never saved into the user's settings
                }
                // The host is started only on the first call; it keeps serving files from Data for
                // every later test.
                if (host == null)
                    host = Servers.StandIns.StartHttp(Data, Port);
            }
        }

        /// <summary>Puts the settings back as they were.</summary>
        public static void Restore()
        {
            // Writes each saved value back and clears its dirty flag, so a later Save does not
            // persist the restored values as a user change.
            lock (Data)
                for (int i = 0; i < names.Length; i++)
                {
                    Properties.Settings.Default[names[i]] = saved[i];
                    Properties.Settings.Default.PropertyValues[names[i]].IsDirty = false;
                }
        }
    }

    /// <summary>
    /// xUnit makes a new instance for each test, so the constructor and Dispose wrap every single
    /// test with a settings redirect and restore.
    /// </summary>
    public class OnlineTests : IDisposable
    {
        public OnlineTests()
        {
            OnlineStandIns.Start();
        }

        public void Dispose()
        {
            OnlineStandIns.Restore();
        }

        [Fact]
        public void FeedbackWithAttachmentArrivesAtTheService()
        {
            // A temporary file serves as the attachment; the host stores it under the same file
            // name with an "attachment-" prefix.
            string log = Path.GetTempFileName();
            File.WriteAllText(log, "technical log line");
            var request = new FeedbackInfoRequest
            {
                Payload = new List<FeedbackInfo> { new FeedbackInfo { Subject = "Crop fails", Body = "<b>details</b>", IsBodyHtml = true, Sender = "user@example.org" } },
                Attachments = new List<FeedbackAttachment> { new FeedbackAttachment { FileName = log } }
            };
            // Result blocks until the send completes; any exception from the send arrives wrapped
            // in an AggregateException.
            FeedbackInfoResponse response = NetworkUtils.SendFeedbackInfoAsync(request, CancellationToken.None).Result;

            Assert.Equal("success", response.Status);
            // Single() requires exactly one stored message with this subject, so the subject must
            // stay unique among the feedback this process sends.
            string stored = Directory.GetDirectories(Path.Combine(OnlineStandIns.Data, "feedback"))
                .Single(d => File.ReadAllText(Path.Combine(d, "message.txt")).Contains("Subject: Crop fails"));
            Assert.Contains("<b>details</b>", File.ReadAllText(Path.Combine(stored, "message.txt")));
            Assert.Equal("technical log line", File.ReadAllText(Path.Combine(stored, "attachment-" + Path.GetFileName(log))));

            // the support window sends the program's log only when its box is ticked
            bool logThere = File.Exists(Constants.LOG_FILE);
            // The program log is created only when it is missing, and the finally block deletes
            // only a log that this test created.
            if (!logThere)
                File.WriteAllText(Constants.LOG_FILE, "program log");
            try
            {
                // The support window is never shown; its private handler is called through
                // reflection on the test thread.
                using (var form = new SupportForm())
                using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                    // The field is looked up by its private name, so renaming it in SupportForm
                    // breaks this test at run time, not at compile time.
                    var subjectEdit = (DevExpress.XtraEditors.TextEdit)typeof(SupportForm).GetField("subjectTextEdit_lngi", flags).GetValue(form);
                    subjectEdit.Text = "Without log";
                    // The submit handler shows a modal message box; the timer closes it after
                    // about 50 ms so that the Invoke call below can return.
                    timer.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")?.Close();
                    timer.Start();
                    // First send: the subject is set and the log box is left as the form sets it.
                    // The final assertion checks that no log attachment was stored.
                    typeof(SupportForm).GetMethod("submitButton_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });
                    // a send the service fails (it cannot store it) keeps what the user wrote
                    string feedback = Path.Combine(OnlineStandIns.Data, "feedback");
                    // A plain file takes the feedback folder's name, so the host cannot store the
                    // second send. Afterwards the file is removed and the real folder is moved
                    // back before the assertions read it.
                    Directory.Move(feedback, feedback + "-kept");
                    File.WriteAllText(feedback, "");
                    subjectEdit.Text = "Kept";
                    // This second click reaches the host, which cannot store the message; its
                    // result's message box is again closed by the timer.
                    typeof(SupportForm).GetMethod("submitButton_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });
                    File.Delete(feedback);
                    Directory.Move(feedback + "-kept", feedback);
                    // The subject box still holds what the user typed, rather than being cleared
                    // as after a stored send.
                    Assert.Equal("Kept", subjectEdit.Text);
                }
            }
            finally
            {
                if (!logThere)
                    File.Delete(Constants.LOG_FILE);
            }
            // The message stored by the first click is looked up by its subject once the folder is
            // back in place.
            stored = Directory.GetDirectories(Path.Combine(OnlineStandIns.Data, "feedback"))
                .Single(d => File.ReadAllText(Path.Combine(d, "message.txt")).Contains("Subject: Without log"));
            // The attachment name would be "attachment-" plus the log's file name, as with the
            // temporary log earlier in this test.
            Assert.False(File.Exists(Path.Combine(stored, "attachment-" + Path.GetFileName(Constants.LOG_FILE))));
        }

        /// <summary>
        /// Starts an asynchronous update check and blocks for up to 15 s until its finish event
        /// fires. It returns the event's status, version, date and error, with the SelfUpdateObj
        /// itself at index 4. The lc=TEST query is added so the host's request log can show it was
        /// sent.
        /// </summary>
        private static object[] CheckUpdate()
        {
            var done = new ManualResetEventSlim();
            object[] result = null;
            var update = new SelfUpdateObj(Globals.GetUrl("UpdateMetadataUrl") + "?lc=TEST");
            update.OnCheckActualizationFinish += (status, version, date, error) => { result = new object[] { status, version, date, error, update }; done.Set(); };
            update.CheckForActualizationAsync();
            // If the event never fires, Wait returns false and the assertion stops the test
            // instead of returning a null array.
            Assert.True(done.Wait(15000));
            return result;
        }

        [Fact]
        public void UpdateCheckReportsTheServedVersionAndAMissingFileAsError()
        {
            string dir = Path.Combine(OnlineStandIns.Data, "update");
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "version.txt");
            var released = new DateTime(2026, 11, 2, 0, 0, 0, DateTimeKind.Utc);
            // The host serves these key$value lines as the version file. The release date is given
            // as DateTime ticks, so the date read back must match exactly, including its UTC kind.
            File.WriteAllLines(file, new[] { "version$3.4.5.6", "releasedate$" + released.Ticks, "updatemethod$MANUAL", "manualupdateurl$http://127.0.0.1/download" });

            object[] r = CheckUpdate();
            Assert.Equal(SelfUpdateObj.CheckStatus.OK, r[0]);
            Assert.Equal(new Version(3, 4, 5, 6), r[1]);
            Assert.Equal(released, r[2]);
            Assert.Equal(UpdateMethod.Manual, ((SelfUpdateObj)r[4]).UpdateMethod);
            // The host appends every request it receives for this folder to requests.log; finding
            // the query there shows the check sent it.
            Assert.Contains("lc=TEST", File.ReadAllText(Path.Combine(dir, "requests.log")));

            // With the version file gone the host has nothing to serve, and the check reports
            // Error with no version.
            File.Delete(file);
            r = CheckUpdate();
            Assert.Equal(SelfUpdateObj.CheckStatus.Error, r[0]);
            Assert.Null(r[1]);
        }

        [Fact]
        public void DownloadedUpdateStartsTheUpdaterWithItsFolderAsOneArgument()
        {
            string dir = Path.Combine(OnlineStandIns.Data, "update");
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "version.txt");
            // The package is only a few text bytes; the test checks how the updater is started,
            // not what the package holds.
            File.WriteAllText(Path.Combine(dir, "setup_pkg.zip"), "package");
            // The url line points back at the host, so the download is served from this same
            // folder; COPY selects UpdateMethod.Copy.
            File.WriteAllLines(file, new[] { "version$3.4.5.6", "url$http://127.0.0.1:" + OnlineStandIns.Port + "/update/setup_pkg.zip", "updatemethod$COPY" });
            // The target path contains a space on purpose; the folder the updater must receive is
            // created beforehand with the programs inside it.
            string target = Path.Combine(OnlineStandIns.Data, "Update Files");
            string folder = Path.Combine(target, "pkg");
            Directory.CreateDirectory(folder);
            string seen = Path.Combine(OnlineStandIns.Data, "updater-args.txt");
            foreach (string exe in new[] { "AppUpdater.exe", AssemblyInfo.ProductName + ".exe" })
            {
                // Both programs that might be started are shell scripts that write each argument
                // on its own line to the seen file. This needs a Unix-like system with sh and
                // chmod.
                File.WriteAllText(Path.Combine(folder, exe), "#!/bin/sh\nprintf '%s\\n' \"$@\" > '" + seen + "'\n");
                System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(folder, exe) + "\"").WaitForExit();
            }
            try
            {
                var update = (SelfUpdateObj)CheckUpdate()[4];
                Assert.Equal(UpdateMethod.Copy, update.UpdateMethod);
                var done = new ManualResetEventSlim();
                update.OnDownloadFinish += (message, error, status) => done.Set();
                // The download goes next to the prepared pkg folder inside the target folder with
                // the space.
                update.DownloadDestinationPath = Path.Combine(target, "setup_pkg.zip");
                update.DownloadActualizationAsync();
                Assert.True(done.Wait(15000));

                Assert.True(update.ExecuteActualization());
                // Polls up to 100 times at 100 ms (about 10 s) for the script to run, then waits
                // 200 ms more so its write has finished.
                for (int i = 0; i < 100 && !File.Exists(seen); i++)
                    Thread.Sleep(100);
                Thread.Sleep(200);
                // If the folder path, which contains a space, had been split into several
                // arguments, the last line would hold only its tail rather than the whole path.
                Assert.Equal(folder, File.ReadAllLines(seen).Last());
            }
            finally
            {
                // The version file is removed even after a failed assertion, so the other update
                // test starts from an empty folder.
                File.Delete(file);
            }
        }

        [Fact]
        public void EPassfotoWindowUploadsThePreparedPhotoAndShowsTheDataMatrix()
        {
            // a refused account gives the service's own message, not the HTTP library's
            string accounts = Path.Combine(OnlineStandIns.Data, "epassfoto", "accounts.txt");
            // An accounts file that lists only another account makes the host refuse the session.
            // It is deleted right after the refusal, so the next open succeeds.
            File.WriteAllText(accounts, "ANOTHER_ACCOUNT");
            // Result wraps the refusal in an AggregateException; the assertion then reads the
            // host's text from InnerException.
            var refused = Assert.Throws<AggregateException>(() => GermanEPassfoto.EPassSession.OpenSession().Result);
            File.Delete(accounts);
            Assert.Equal("Unknown account.", refused.InnerException.Message);
            var session = GermanEPassfoto.EPassSession.OpenSession().Result;
            // A newly opened session is not yet authorized.
            Assert.False(GermanEPassfoto.EPassSession.ForceRefreshAuthorizationStatus().Result);
            // a login authorizes the session it names, not the account's other open session
            var client = new GermanEPassfoto.EPassSessionClient();
            // A second session is opened on a separate client and logged in. Only it becomes
            // authorized, while the static session checked next stays unauthorized.
            var other = client.OpenSessionAsync(new GermanEPassfoto.EPassSessionOpenRequest()).Result;
            client.LoginSessionAsync(other.SessionId).Wait();
            Assert.True(client.KeepAliveAsync(other.SessionId).Result.IsAuthorizedToEPass);
            Assert.False(GermanEPassfoto.EPassSession.ForceRefreshAuthorizationStatus().Result);

            string photo = Path.Combine(OnlineStandIns.Data, "ep-face.jpg");
            using (var bmp = ImagingTests.DrawFace(true))
                bmp.Save(photo, System.Drawing.Imaging.ImageFormat.Jpeg);
            // Loads the document formats in English and the selector for DE, so that FindByID
            // below finds DE_EPASSFOTO.
            Documents.IdCollection.Initialize(false, null, null, "EN");
            Documents.IdCollection.InitializeIdSelectorManager(null, "DE");
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            string shownExpiry = null;
            // The first action runs every 50 ms while the second runs the photo window's modal
            // upload flow.
            RunModal(() =>
            {
                // the window's result is read while its "Upload completed" message is up, then the message is answered
                var window = System.Windows.Forms.Application.OpenForms.OfType<GermanEPassfoto.EPassSendForm>().FirstOrDefault();
                // The label stays empty until the upload has completed; an empty or missing label
                // makes this tick return and the next one try again.
                var expiry = window?.Controls.Find("expiryLabel", true).Single().Text;
                if (string.IsNullOrEmpty(expiry))
                    return;
                shownExpiry = expiry;
                // Closing the message box lets the modal flow end, which in turn lets RunModal
                // return.
                System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")?.Close();
            }, () =>
            {
                using (var form = new PhotoChildForm(photo, Package.PhotoBox.Modes.PreloadFile))
                {
                    // Calls the handler as if the user had picked DE_EPASSFOTO in the format
                    // dialog and confirmed it with OK.
                    typeof(PhotoChildForm).GetMethod("idForm_OdIdFormatSelectClose", flags).Invoke(form, new object[] { System.Windows.Forms.DialogResult.OK, Documents.IdCollection.Instance.FindByID("DE_EPASSFOTO") });
                    typeof(PhotoChildForm).GetMethod("uploadToButton_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });
                }
            });
            // The label must show a date 180 days after the current UTC date, formatted in the
            // current culture's short date form.
            Assert.Equal("Expiry date: " + DateTime.UtcNow.AddDays(180).ToShortDateString(), shownExpiry);
            Assert.True(GermanEPassfoto.EPassSession.ForceRefreshAuthorizationStatus().Result);
            // the stored photo is the prepared one the window wrote for the upload
            string stored = Directory.GetFiles(Path.Combine(OnlineStandIns.Data, "epassfoto"), "photo.jpg", SearchOption.AllDirectories).Single();
            // The host stores the uploaded bytes as photo.jpg; they must equal jobfile.jpg in the
            // program's EPass job folder.
            Assert.Equal(File.ReadAllBytes(Path.Combine(GermanEPassfoto.EPassUtil.EPassJobFolder, "jobfile.jpg")), File.ReadAllBytes(stored));

            GermanEPassfoto.EPassSession.CloseSessionAsync().Wait();
            // After CloseSessionAsync, refreshing the status throws an EPassSessionException whose
            // ErrorType is SessionClosed, wrapped by Result.
            var closed = Assert.Throws<AggregateException>(() => GermanEPassfoto.EPassSession.ForceRefreshAuthorizationStatus().Result);
            Assert.Equal(GermanEPassfoto.EPassSessionError.SessionClosed, Assert.IsType<GermanEPassfoto.EPassSessionException>(closed.InnerException).ErrorType);
        }

        /// <summary>
        /// Runs a modal step with a timer taking the steps in it; continuations go to this thread's
        /// message loop through a control of its own (Mono posts WinForms continuations to the
        /// thread of the first window).
        /// </summary>
        private static void RunModal(Action tick, Action modal)
        {
            // The current context is saved and restored in the finally block. AutoInstall is
            // turned off so creating controls does not replace the InvokeContext set below.
            var previous = SynchronizationContext.Current;
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            using (var pump = new System.Windows.Forms.Control())
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                try
                {
                    // The pump needs a window handle on this thread before BeginInvoke can post to
                    // it.
                    pump.CreateControl();
                    SynchronizationContext.SetSynchronizationContext(new InvokeContext(pump));
                    timer.Tick += (s, e) => tick();
                    timer.Start();
                    // Returns only when the modal flow ends, which in these tests depends on tick
                    // closing the message box it waits on.
                    modal();
                }
                finally
                {
                    System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = true;
                    SynchronizationContext.SetSynchronizationContext(previous);
                }
        }

        /// <summary>
        /// Only Post is overridden: each posted callback goes through BeginInvoke onto the pump's
        /// thread, which is the thread running the modal loop. Send keeps the base behaviour of
        /// calling the callback directly.
        /// </summary>
        private class InvokeContext : SynchronizationContext
        {
            private readonly System.Windows.Forms.Control pump;

            public InvokeContext(System.Windows.Forms.Control pump) { this.pump = pump; }

            public override void Post(SendOrPostCallback d, object state) { pump.BeginInvoke(d, state); }
        }

        [Fact]
        public void NetherlandsChecksTheApiCodeAndStoresTheUploadedPhoto()
        {
            Directory.CreateDirectory(Path.Combine(OnlineStandIns.Data, "netherlands"));
            // The host's account data: API code NL-42 has one client, with code C7 and name
            // Studio.
            File.WriteAllText(Path.Combine(OnlineStandIns.Data, "netherlands", "accounts.json"), "{ \"NL-42\": [ { \"ClientCode\": \"C7\", \"ClientName\": \"Studio\" } ] }");
            // A code missing from accounts.json is refused, while the listed one is accepted.
            Assert.False(TalbeTec.CheckApiCode("NL-41").Ok);
            Assert.True(TalbeTec.CheckApiCode("NL-42").Ok);

            // The photo window's Upload button opens the sending window for a passfoto.org format;
            // the window lists the studio's clients and sends the prepared photo to the chosen one.
            string apiCode = GlobalsConfig.nlPassfotoOrgApiCode;
            // The dirty flag is cleared so this temporary code is not saved as a user setting; the
            // finally block restores the old code the same way.
            GlobalsConfig.nlPassfotoOrgApiCode = "NL-42";
            Properties.Settings.Default.PropertyValues["nlPassfotoOrgApiCode"].IsDirty = false;
            Documents.IdCollection.Initialize(false, null, null, "EN");
            string photo = Path.Combine(OnlineStandIns.Data, "nl-face.jpg");
            using (var bmp = ImagingTests.DrawFace())
                bmp.Save(photo, System.Drawing.Imaging.ImageFormat.Jpeg);
            string shown = null;
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            var previous = SynchronizationContext.Current;
            var posted = new System.Collections.Concurrent.ConcurrentQueue<Action>();
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            // Continuations posted while the sending window works are queued here and run by the
            // timer tick on this thread.
            SynchronizationContext.SetSynchronizationContext(new QueueContext(posted));
            try
            {
                using (var form = new PhotoChildForm(photo, Package.PhotoBox.Modes.PreloadFile))
                using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    typeof(PhotoChildForm).GetMethod("idForm_OdIdFormatSelectClose", flags).Invoke(form, new object[] { System.Windows.Forms.DialogResult.OK, Documents.IdCollection.Instance.FindByID("NL_PF_ORG_1082x2316") });
                    int ticks = 0;
                    timer.Tick += (s, e) =>
                    {
                        Action action;
                        // Only the actions queued before this tick are run, counted by the
                        // snapshot n. Actions they post themselves wait for the next tick, so a
                        // tick always ends.
                        for (int n = posted.Count; n > 0 && posted.TryDequeue(out action); n--)
                            action();
                        var sending = System.Windows.Forms.Application.OpenForms.OfType<NetherlandsRaldeZoSendingForm>().FirstOrDefault();
                        if (sending == null)
                            return;
                        Func<string, object> field = n => typeof(NetherlandsRaldeZoSendingForm).GetField(n, flags).GetValue(sending);
                        var clients = (DevExpress.XtraEditors.ComboBoxEdit)field("ClientCBoxEdit_lngi");
                        var cancel = (System.Windows.Forms.Button)field("cancelButton");
                        // The cancel button reads Close once sending has ended. After 300 ticks
                        // (about 15 s at 50 ms) the test stops waiting anyway, records the label
                        // and closes the window.
                        if (cancel.Text == "Close" || ++ticks > 300)
                        {
                            shown = ((System.Windows.Forms.Label)field("sendingInfoLabel")).Text;
                            cancel.PerformClick();
                        }
                        else if (clients.Enabled && clients.SelectedIndex < 0)
                        {
                            clients.SelectedIndex = 0;
                            ((System.Windows.Forms.Button)field("uploadButton")).PerformClick();
                        }
                    };
                    timer.Start();
                    // Blocks while the sending window is modal; it returns after the tick has
                    // clicked the window's cancel button.
                    typeof(PhotoChildForm).GetMethod("uploadToButton_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });
                    timer.Stop();

                    Assert.StartsWith("The photo was sent to C7 - Studio.", shown);
                    string expected = Path.Combine(OnlineStandIns.Data, "nl-expected.jpg");
                    // The photo window's PhotoFile is saved to get the prepared image bytes; the
                    // host must have stored exactly those bytes as the only file under NL-42/C7.
                    form.PhotoFile.Save(expected);
                    Assert.Equal(File.ReadAllBytes(expected), File.ReadAllBytes(Directory.GetFiles(Path.Combine(OnlineStandIns.Data, "netherlands", "NL-42", "C7")).Single()));
                }
            }
            finally
            {
                System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = true;
                SynchronizationContext.SetSynchronizationContext(previous);
                // Puts the original API code back and clears its dirty flag, even when an
                // assertion above has failed.
                GlobalsConfig.nlPassfotoOrgApiCode = apiCode;
                Properties.Settings.Default.PropertyValues["nlPassfotoOrgApiCode"].IsDirty = false;
            }
        }

        [Fact]
        public void SettingsOkChecksTheNetherlandsApiCode()
        {
            Directory.CreateDirectory(Path.Combine(OnlineStandIns.Data, "netherlands"));
            File.WriteAllText(Path.Combine(OnlineStandIns.Data, "netherlands", "accounts.json"), "{ \"NL-42\": [ { \"ClientCode\": \"C7\", \"ClientName\": \"Studio\" } ] }");
            string apiCode = GlobalsConfig.nlPassfotoOrgApiCode;
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            var previous = SynchronizationContext.Current;
            var posted = new System.Collections.Concurrent.ConcurrentQueue<Action>();
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(new QueueContext(posted));
            try
            {
                // The OK check runs twice on fresh windows: NL-41 must keep the window open and
                // NL-42 must close it with OK.
                foreach (string code in new[] { "NL-41", "NL-42" })
                    using (var form = (SettingsForm)Activator.CreateInstance(typeof(SettingsForm), true))
                    using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                    {
                        // the refusal's message is answered as it shows
                        timer.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")?.Close();
                        timer.Start();
                        // loadSettings fills the controls first, so the code typed after it is the
                        // value the OK check reads.
                        typeof(SettingsForm).GetMethod("loadSettings", flags).Invoke(form, null);
                        // Reading Handle creates the window handle the check needs.
                        Assert.NotEqual(IntPtr.Zero, form.Handle); // the check shows its progress through Invoke
                        ((DevExpress.XtraEditors.TextEdit)typeof(SettingsForm).GetField("nlPassfotoOrgApiCodeEdit", flags).GetValue(form)).Text = code;
                        var ok = (System.Windows.Forms.Control)typeof(SettingsForm).GetField("okButton", flags).GetValue(form);
                        typeof(SettingsForm).GetMethod("okButton_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });
                        // The OK button is disabled while the check runs. The loop runs queued
                        // continuations and window messages for up to 400 rounds of at least 10 ms
                        // until OK is enabled again.
                        for (int i = 0; i < 400 && !ok.Enabled; i++)
                        {
                            Action action;
                            for (int n = posted.Count; n > 0 && posted.TryDequeue(out action); n--)
                                action();
                            System.Windows.Forms.Application.DoEvents();
                            Thread.Sleep(10);
                        }
                        // DialogResult is OK only for the accepted code NL-42.
                        Assert.Equal(code == "NL-42", form.DialogResult == System.Windows.Forms.DialogResult.OK);
                    }
            }
            finally
            {
                System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = true;
                SynchronizationContext.SetSynchronizationContext(previous);
                GlobalsConfig.nlPassfotoOrgApiCode = apiCode;
                // Restores the API code and then saves the settings, since this test went through
                // the settings window's own OK path.
                Properties.Settings.Default.Save();
            }
        }

        [Fact]
        public void PppsReportArrivesAndShowsInTheTechnicalLog()
        {
            var report = new PppsReport { Subject = "Printouts March", Body = "12 printouts", IsBodyHtml = false };
            // Result blocks for the response; the host records the report in its technical log.
            PppsReportResponse response = IdPhotosClient.SendPPPSReport(new PppsReportRequest { Report = report }, CancellationToken.None).Result;
            Assert.Equal("success", response.Status);

            // The same host is queried through the generic REST call for its technical log, which
            // must contain the report's subject.
            object log = RestAPISupport.Controler_Call_With_ResultAsync<object>(AppGenerics.Service.PPPS, "GET", "GetTechnicalLog?APIKEY=L-1", null).Result;
            Assert.Contains("report: Printouts March", (string)log);
        }

        [Fact]
        public void FormatAndFlagExportsArriveAtTheService()
        {
            // Each list item holds a tab. The host stores the request as JSON, in which the tab is
            // written as a backslash-t escape, so the assertions look for that escape.
            Assert.Equal("success", IdPhotosClient.UpladFormats(new UploadFormatsRequest { Formats = new List<string> { "DE\tPassport" } }).Result.Status);
            Assert.Equal("success", IdPhotosClient.UploadRegionFlag(new UploadRegionFlagRequest { Flags = new List<string> { "DE\tGermany" } }).Result.Status);
            Assert.Contains("DE\\tPassport", File.ReadAllText(Directory.GetFiles(Path.Combine(OnlineStandIns.Data, "formats"), "request.json", SearchOption.AllDirectories).Single()));
            Assert.Contains("DE\\tGermany", File.ReadAllText(Directory.GetFiles(Path.Combine(OnlineStandIns.Data, "region-flags"), "request.json", SearchOption.AllDirectories).Single()));
        }

        [Fact]
        public void FrenchEPhotoSubscriptionCountsTheUsedPhotos()
        {
            Directory.CreateDirectory(Path.Combine(OnlineStandIns.Data, "ephoto"));
            // Subscription FR-1 is active until the given date and has exactly one photo left.
            File.WriteAllText(Path.Combine(OnlineStandIns.Data, "ephoto", "subscriptions.json"), "{ \"FR-1\": { \"ExpirationDate\": \"2099-06-30\", \"Photos\": 1 } }");
            // A WCF client with a plain BasicHttpBinding, pointed at the .svc path on the local
            // host.
            var client = new EvtaZo.CalteLixServiceClient(new System.ServiceModel.BasicHttpBinding(),
                new System.ServiceModel.EndpointAddress("http://127.0.0.1:" + OnlineStandIns.Port + "/ephoto/CalteLixService.svc"));

            EvtaZo.CalteLixState state = client.GetSubsState("FR-1");
            Assert.True(state.IsActive);
            Assert.Equal(new DateTime(2099, 6, 30), state.ExpirationDate);
            Assert.Equal(1, state.PhotosLeft);
            // Using the only photo leaves 0; a further use on the same subscription throws a
            // FaultException.
            client.UtilizePhoto("FR-1", "E-77", "first");
            Assert.Equal(0, client.GetSubsState("FR-1").PhotosLeft);
            Assert.Throws<System.ServiceModel.FaultException>(() => client.UtilizePhoto("FR-1", "E-78", null));
        }

        [Fact]
        public void SecuredCloudStorageWindowStoresThePhotoSentFromThePhotoWindow()
        {
            var settings = Properties.Settings.Default;
            // The demo ID and the accepted licence flag are set without marking them dirty; the
            // account key written below is the one the demo ID must resolve to.
            settings.SCSDemoID = new Guid("00000000-0000-0000-0000-0000000000d5");
            settings.SCSPhotographerLicenseAccepted = true;
            settings.PropertyValues["SCSDemoID"].IsDirty = settings.PropertyValues["SCSPhotographerLicenseAccepted"].IsDirty = false;
            Directory.CreateDirectory(Path.Combine(OnlineStandIns.Data, "scs"));
            File.WriteAllText(Path.Combine(OnlineStandIns.Data, "scs", "accounts.json"), "{ \"DEMO-000000000000000000000000000000D5\": { \"ExpirationDate\": \"2099-01-01\", \"PhotosContracted\": 10 } }");
            // A licence serial with no account on the host yields AccountDoesntExist.
            Assert.Equal(ScsApi3.ScsOperationResult.AccountDoesntExist, ScsApi3Client.GetIdpSession(new ScsApi3.ScsIdpSessionRequest { LicenseSN = "SN-4" }).Result);
            string photo = Path.Combine(OnlineStandIns.Data, "scs-face.jpg");
            using (var bmp = ImagingTests.DrawFace(true))
                bmp.Save(photo, System.Drawing.Imaging.ImageFormat.Jpeg);
            Documents.IdCollection.Initialize(false, null, null, "EN");
            Documents.IdCollection.InitializeIdSelectorManager(null, "DE");

            string shown = null;
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            var posted = new System.Collections.Concurrent.ConcurrentQueue<Action>();
            var previous = SynchronizationContext.Current;
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(new QueueContext(posted));
            try
            {
                using (var form = new PhotoChildForm(photo, Package.PhotoBox.Modes.PreloadFile))
                using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    // the storage window is modal: its steps are taken from a timer while it is shown
                    timer.Tick += (s, e) =>
                    {
                        Action action;
                        for (int n = posted.Count; n > 0 && posted.TryDequeue(out action); n--)
                            action();
                        var scs = System.Windows.Forms.Application.OpenForms.OfType<SecuredCloudStorageSendForm>().FirstOrDefault();
                        // The field lambda only captures scs; it is called after the null check
                        // below.
                        Func<string, object> field = n => typeof(SecuredCloudStorageSendForm).GetField(n, flags).GetValue(scs);
                        if (scs == null)
                            return;
                        string info = ((System.Windows.Forms.Control)field("accountInfoLabel")).Text;
                        // While no account info is shown and sending is possible, the customer box
                        // is ticked and send is invoked. Once info appears, it is recorded once
                        // and the window is closed, which ends the modal call below.
                        if (info == "" && ((System.Windows.Forms.Control)field("sendButton")).Enabled)
                        {
                            ((System.Windows.Forms.CheckBox)field("customerAcceptCBox")).Checked = true;
                            typeof(SecuredCloudStorageSendForm).GetMethod("sendButton_Click", flags).Invoke(scs, new object[] { null, EventArgs.Empty });
                        }
                        else if (info != "" && shown == null)
                        {
                            shown = info;
                            scs.Close();
                        }
                    };
                    timer.Start();
                    // Blocks until the storage window closes, which the tick does after the result
                    // text appears.
                    typeof(PhotoChildForm).GetMethod("prUploadToSCSButton_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });

                    string expected = Path.Combine(OnlineStandIns.Data, "scs-expected.jpg");
                    ((Package.PhotoBox)typeof(PhotoChildForm).GetField("photoBox", flags).GetValue(form)).PhotoFile.Save(expected);
                    string stored = Directory.GetFiles(Path.Combine(OnlineStandIns.Data, "scs", "files"), "*.jpg", SearchOption.AllDirectories).Single();
                    Assert.Equal(File.ReadAllBytes(expected), File.ReadAllBytes(stored));
                }
            }
            finally
            {
                System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = true;
                SynchronizationContext.SetSynchronizationContext(previous);
            }
            // the window shows the customer's code, under which the service serves the stored photo
            Assert.NotNull(shown);
            // Takes the one word of the shown text that starts with http and drops a trailing
            // comma. Single() throws if the text holds no such link or more than one.
            string url = shown.Split(' ').Single(w => w.StartsWith("http")).TrimEnd(',');
            // Downloading from that link must return the stored photo; its first byte is checked.
            Assert.Equal(0xFF, new System.Net.WebClient().DownloadData(url)[0]);
        }

        /// <summary>
        /// Sends one e-mail with a photo through a local SMTP server that accepts user studio with
        /// password "right". It returns the sending window's error text and the .eml files the
        /// server stored.
        /// </summary>
        private static string SendMail(string password, out string[] stored)
        {
            string folder = Path.Combine(OnlineStandIns.Data, "mail-" + Guid.NewGuid().ToString("N"));
            string photo = Path.Combine(OnlineStandIns.Data, "photo.jpg");
            // Only a few bytes are written: the test checks the attachment's name and delivery,
            // not the image.
            File.WriteAllBytes(photo, new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 9, 9 });
            string error = null;
            // Port 0 is passed to the server, and the sending window below is given the port it
            // reports through smtp.Port.
            using (var smtp = new Servers.SmtpServer(folder, 0, "studio", "right"))
            {
                // The send's continuation is posted to this thread's own queue, drained below:
                // Mono's WinForms context would post it to whichever thread made the first window.
                var previous = SynchronizationContext.Current;
                var posted = new System.Collections.Concurrent.ConcurrentQueue<Action>();
                System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(new QueueContext(posted));
                try
                {
                    using (var form = new EmailMessageForm("Passport", "photo.jpg", "Ann", ""))
                    {
                        form.SendToEmailAddress = "ann@example.org";
                        form.Subject = "Your photos";
                        form.Email = "Here they are.";
                        var message = PhotoEmail.CreateMessage(form, new[] { photo });
                        using (var sending = new EmailSendingForm(message, "127.0.0.1", smtp.Port, "studio", password, 0, 0))
                        {
                            // the window's messages are pumped without showing it, until the send sets its result
                            for (int i = 0; i < 2000 && sending.DialogResult == System.Windows.Forms.DialogResult.None; i++)
                            {
                                Action action;
                                for (int n = posted.Count; n > 0 && posted.TryDequeue(out action); n--)
                                    action();
                                System.Windows.Forms.Application.DoEvents();
                                Thread.Sleep(10);
                            }
                            // The result is OK both when the send succeeds and when the server
                            // refuses it; the outcome is told apart by ErrorMessage.
                            Assert.Equal(System.Windows.Forms.DialogResult.OK, sending.DialogResult);
                            error = sending.ErrorMessage;
                        }
                    }
                }
                finally
                {
                    System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = true;
                    SynchronizationContext.SetSynchronizationContext(previous);
                }
            }
            // Read after the server is disposed, so every message it received has been written
            // out.
            stored = Directory.GetFiles(folder, "*.eml");
            return error;
        }

        /// <summary>
        /// Post only enqueues the callback; it runs when the owning test drains the queue on its
        /// own thread. Send keeps the base behaviour of calling the callback directly.
        /// </summary>
        private class QueueContext : SynchronizationContext
        {
            private readonly System.Collections.Concurrent.ConcurrentQueue<Action> posted;

            public QueueContext(System.Collections.Concurrent.ConcurrentQueue<Action> posted) { this.posted = posted; }

            public override void Post(SendOrPostCallback d, object state) { posted.Enqueue(() => d(state)); }
        }

        [Fact]
        public void EmailWithThePhotoArrivesAtTheMailServer()
        {
            string[] stored;
            Assert.Null(SendMail("right", out stored));
            // The stored .eml file is parsed with MimeKit to check recipient, subject, body and
            // attachment name.
            var mail = MimeKit.MimeMessage.Load(stored.Single());
            Assert.Equal("ann@example.org", mail.To.Mailboxes.Single().Address);
            Assert.Equal("Your photos", mail.Subject);
            Assert.Equal("Here they are.", mail.TextBody.Trim());
            Assert.Equal("photo.jpg", mail.Attachments.OfType<MimeKit.MimePart>().Single().FileName);
            // a customer name typed in the e-mail window goes into the message of the settings' template
            string template = IdPhotos.Properties.Settings.Default.emailTemplate;
            // The template's %CustomerName% placeholder is replaced when CustomerName is set. The
            // original template is put back afterwards, but not inside a finally block.
            IdPhotos.Properties.Settings.Default.emailTemplate = "Hello %CustomerName%";
            using (var form = new EmailMessageForm("Passport", "photo.jpg", "", ""))
            {
                form.CustomerName = "Jan";
                Assert.Equal("Hello Jan", form.Email);
            }
            IdPhotos.Properties.Settings.Default.emailTemplate = template;
        }

        [Fact]
        public void WrongSmtpPasswordIsRefused()
        {
            string[] stored;
            // With the wrong password the window reports an error and the server stores no
            // message.
            Assert.NotNull(SendMail("wrong", out stored));
            Assert.Empty(stored);
        }

        [Fact]
        public void PppsReportIsDueOnceAPeriodEndsUncoveredAndMayBePutOffOnlyAtFirst()
        {
            try
            {
                // TEST sets the reporting dates directly. In two-month mode, with the period just
                // ended and no report sent, a report is due, the last period starts at the start
                // of its first month, and skipping is still allowed.
                HelperClasses.PPPSReport.InitializeReporting(HelperClasses.PPPSReport.ReportingMode.Every2Months);
                HelperClasses.PPPSReport.TEST(new DateTime(2026, 3, 15), new DateTime(2026, 5, 3), DateTime.MinValue, null);
                Assert.True(HelperClasses.PPPSReport.NeedToSendReport(false));
                Assert.Equal(new DateTime(2026, 3, 1), HelperClasses.PPPSReport.GetLastPeriod().StartDate);
                Assert.Equal(new DateTime(2026, 4, 30), HelperClasses.PPPSReport.GetEndDateForReport().Date);
                Assert.True(HelperClasses.PPPSReport.CanSkipSend());

                // A few days later the same uncovered period can no longer be skipped; with a
                // report date set after the period's end, no report is due.
                HelperClasses.PPPSReport.TEST(new DateTime(2026, 3, 15), new DateTime(2026, 5, 8), DateTime.MinValue, null);
                Assert.False(HelperClasses.PPPSReport.CanSkipSend());
                HelperClasses.PPPSReport.TEST(new DateTime(2026, 3, 15), new DateTime(2026, 5, 8), new DateTime(2026, 5, 2), null);
                Assert.False(HelperClasses.PPPSReport.NeedToSendReport(false));

                HelperClasses.PPPSReport.InitializeReporting(HelperClasses.PPPSReport.ReportingMode.Monthly);
                // In monthly mode, the month just before the new year is the last period, and its
                // report is due.
                HelperClasses.PPPSReport.TEST(new DateTime(2025, 12, 20), new DateTime(2026, 1, 2), DateTime.MinValue, null);
                Assert.True(HelperClasses.PPPSReport.NeedToSendReport(false));
                Assert.Equal(new DateTime(2025, 12, 1), HelperClasses.PPPSReport.GetLastPeriod().StartDate);
            }
            finally
            {
                // Clears the values that TEST set, even after a failed assertion, so later code
                // sees the real reporting state.
                HelperClasses.PPPSReport.ForceDisableDebugValues();
            }
        }
    }
}
