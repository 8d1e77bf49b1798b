/*
 * Checks the main window and the custom controls it is built from: paging in the wizard notebook,
 * the dealer strip's layout, a checkbox-mode caption button, a custom-look window's background,
 * and the main window's left bar, tray, settings and resize handling. Main-window tests build
 * MainForm in a separate AppDomain through MainWindowRun. Its methods set up the language
 * resources, build the window, drive it through private handlers reached by reflection and return
 * one string for the test to compare. Results cross back only as strings, and the domain is
 * unloaded after every call.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelnoLia.CustomLookControls;
using Pixel.Controls;
using Xunit;

namespace IdPhotos.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Builds a notebook with pages added in the given order under the given names, which the
        /// tests use to look pages up.
        /// </summary>
        private static Notebook wizard(params string[] pages)
        {
            Notebook notebook = new Notebook();
            foreach (string name in pages)
                notebook.Controls.Add(new NotebookPage { Name = name });
            return notebook;
        }

        [Fact]
        public void WizardNotebookShowsOnePageAndStepsThroughThem()
        {
            using (Notebook notebook = wizard("serial", "sending", "result"))
            {
                // Before any paging, the first added page is shown and the others are hidden.
                Assert.Equal("serial", notebook.SelectedPage.Name);
                Assert.False(((Control)notebook.TabPages["sending"]).Visible);

                // Three steps over three pages: two reach "result", and the third leaves it there
                // without wrapping or throwing. One step back then lands on index 1.
                notebook.NextPage();
                notebook.NextPage();
                notebook.NextPage();
                Assert.Equal("result", notebook.SelectedPage.Name);
                Assert.True(((Control)notebook.TabPages["result"]).Visible);
                Assert.False(((Control)notebook.TabPages["serial"]).Visible);

                notebook.PreviousPage();
                Assert.Equal(1, notebook.SelectedPageIndex);
            }
        }

        [Fact]
        public void RemovingTheShownPageShowsTheFirstAndAForeignPageIsRefused()
        {
            using (Notebook notebook = wizard("serial", "sending"))
            {
                // The shown page is removed through the page collection, after which the notebook
                // must fall back to its first page.
                notebook.SelectedTabPage = notebook.TabPages["sending"];
                notebook.TabPages.Remove(notebook.TabPages["sending"]);
                Assert.Equal("serial", notebook.SelectedPage.Name);
                Assert.Equal(1, notebook.PageCount);

                // RemovePage on a page that was never added throws ApplicationException rather
                // than being ignored.
                Assert.Throws<ApplicationException>(() => notebook.RemovePage(new NotebookPage()));
            }
        }

        [Fact]
        public void DealerStripPaintsItsLinkBesideTheCloseIconAtAnyWidth()
        {
            // As the main window sets it up: a link text and a close icon; painted wide, then too narrow for "...".
            using (var strip = new IdPhotos.DealerLogo.DealerLogoPresenter { CloseIconNormal = new System.Drawing.Bitmap(20, 20), CloseIconHighlight = new System.Drawing.Bitmap(20, 20) })
            using (var bmp = new System.Drawing.Bitmap(400, 40))
            using (var g = System.Drawing.Graphics.FromImage(bmp))
            {
                // Control.OnPaint is virtual, so invoking it by reflection runs the strip's own
                // override, with a graphics the test owns.
                MethodInfo paint = typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance);
                FieldInfo link = typeof(IdPhotos.DealerLogo.DealerLogoPresenter).GetField("linkRect", BindingFlags.NonPublic | BindingFlags.Instance);
                FieldInfo close = typeof(IdPhotos.DealerLogo.DealerLogoPresenter).GetField("closeBtnRect", BindingFlags.NonPublic | BindingFlags.Instance);
                // The address is longer than either width, and at 30 px not even "..." fits. In
                // both passes the link rectangle must end at or left of the close button's
                // rectangle.
                foreach (int width in new[] { 300, 30 })
                {
                    strip.Text = "www.dealer.example/photos/passport/shop/opening-hours/contact/directions";
                    strip.Size = new System.Drawing.Size(width, 40);
                    paint.Invoke(strip, new object[] { new PaintEventArgs(g, strip.ClientRectangle) });
                    Assert.True(((System.Drawing.Rectangle)link.GetValue(strip)).Right <= ((System.Drawing.Rectangle)close.GetValue(strip)).Left);
                }
            }

            // A caption button's CheckedChanged handler reads the new state.
            using (var button = new SimpleCustomLookButton { ButtonMode = SimpleCustomLookButton.ButtonModes.CheckBox })
            {
                bool seen = false;
                // The handler reads Checked itself, so seen is true only if the new state is in
                // place when the event is raised.
                button.CheckedChanged += (s, e) => seen = button.Checked;
                button.Checked = true;
                Assert.True(seen);
            }

            // A custom-look window (double buffered) paints its background into the paint's graphics.
            using (var form = new CustomLookForm(CustomLookForm.FormStyles.CustomLook) { Size = new System.Drawing.Size(300, 200) })
            using (var bmp = new System.Drawing.Bitmap(300, 200))
            using (var g = System.Drawing.Graphics.FromImage(bmp))
            {
                // The bitmap is cleared to white first, so a background painted anywhere but into
                // the passed graphics would leave the centre white.
                g.Clear(System.Drawing.Color.White);
                typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new PaintEventArgs(g, form.ClientRectangle) });
                // The centre pixel of the painted form is compared with the top-left pixel of
                // IDPhotos.New_MDIForm.BackImage.
                Assert.Equal(((System.Drawing.Bitmap)IDPhotos.New_MDIForm.BackImage).GetPixel(0, 0), bmp.GetPixel(150, 100));
            }
        }

        /// <summary>
        /// The main window hangs on the settings' static events for the life of the process,
        /// so it is built in a domain of its own.
        /// </summary>
        private static string inOwnDomain(Func<MainWindowRun, string> call)
        {
            // Reusing the current setup information gives the new domain the same base folder, so
            // it loads the same test and program assemblies.
            AppDomain domain = AppDomain.CreateDomain("MainWindow", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // MainWindowRun derives from MarshalByRefObject, so this returns a proxy, and each
                // of its methods runs inside the new domain. The string it returns is copied back.
                return call((MainWindowRun)domain.CreateInstanceAndUnwrap(typeof(MainWindowRun).Assembly.FullName, typeof(MainWindowRun).FullName));
            }
            finally
            {
                // Unloading in finally discards the domain's statics and the window's event
                // subscriptions, even when the call throws.
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void MainWindowOpensTheStatisticsWindowFromItsLeftBar()
        {
            // The joined list must contain exactly one name: clicking the statistics button opens
            // one child window, a StatisticsChildForm.
            Assert.Equal(typeof(StatisticsChildForm).FullName, inOwnDomain(run => run.ClickLeftBarButton("leftBar_StatsButton")));
        }

        [Fact]
        public void MainWindowRunsItsSettingsLoadedHandlerAtStartAndShowsItsName()
        {
            // The handler's last step sets the minimum size; the caption follows the window's title;
            // a photo folder left unset by the settings dialog (a restore) gets its default again.
            Assert.Equal("1024x768|IdPhotos|IdPhotos|Pictures", inOwnDomain(run => run.SizeAndCaption()));
        }

        [Fact]
        public void MinimizedToTheTrayTheWindowComesBackFromTheTrayMenu()
        {
            // Hidden with the tray icon (which has an icon to show), then shown again by Open.
            Assert.Equal("False True True|True", inOwnDomain(run => run.MinimizeToTrayAndOpen()));
        }

        [Fact]
        public void BackFromTheTrayTheLeftBarOpensThePhotoAndPrintWindowsAgain()
        {
            // After the photo button, only the photo window is open. After the trip through the
            // tray, the photo and print buttons leave both windows visible.
            Assert.Equal("IdPhotos.PhotoChildForm|IdPhotos.PhotoChildForm,IdPhotos.PrintChildForm", inOwnDomain(run => run.PhotoThroughTheTray()));
        }

        [Fact]
        public void MainWindowKeepsTheSizeTheUserDragsItTo()
        {
            // The size set between ResizeBegin and ResizeEnd is the one the window stores in its
            // settings.
            Assert.Equal("1200x900", inOwnDomain(run => run.DragToSize(1200, 900)));
        }

        public class MainWindowRun : MarshalByRefObject
        {
            /// <summary>
            /// Imitates an edge drag and returns the saved window size as "WxH". It then puts the
            /// previous values back and saves them, so the stored settings are left as they were.
            /// </summary>
            public string DragToSize(int width, int height)
            {
                // Each domain has its own statics, so every run method repeats this: language
                // resources for the brand in the program folder, set to English, before the window
                // is built.
                MelnoLia.Lng.Initialize(Documents.ProgramMode.BrandName, AppDomain.CurrentDomain.BaseDirectory, new MelnoLia.LngResourceItem[0]);
                MelnoLia.Lng.SetCurrent("en-US");
                IdPhotos.Properties.Settings settings = IdPhotos.Properties.Settings.Default;
                int oldWidth = settings.opWindowSizeX, oldHeight = settings.opWindowSizeY;
                using (MainForm form = new MainForm(new string[0], CustomLookForm.FormStyles.Default))
                {
                    form.Show();
                    // DoEvents handles the messages queued by Show before the test acts on the
                    // window.
                    Application.DoEvents();
                    // a drag on the window's edge: ResizeBegin, the new size, ResizeEnd
                    typeof(Form).GetMethod("OnResizeBegin", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
                    form.Size = new System.Drawing.Size(width, height);
                    typeof(Form).GetMethod("OnResizeEnd", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
                    // Read before the old values are restored; otherwise the string would show the
                    // restored values.
                    string saved = settings.opWindowSizeX + "x" + settings.opWindowSizeY;
                    settings.opWindowSizeX = oldWidth;
                    settings.opWindowSizeY = oldHeight;
                    settings.Save();
                    return saved;
                }
            }

            /// <summary>
            /// Opens the photo window, sends the main window to the tray and back through the tray
            /// menu, then clicks the photo and print buttons. Returns the open children before the
            /// tray trip and the visible children after it, separated by "|".
            /// </summary>
            public string PhotoThroughTheTray()
            {
                MelnoLia.Lng.Initialize(Documents.ProgramMode.BrandName, AppDomain.CurrentDomain.BaseDirectory, new MelnoLia.LngResourceItem[0]);
                MelnoLia.Lng.SetCurrent("en-US");
                using (MainForm form = new MainForm(new string[0], CustomLookForm.FormStyles.Default))
                {
                    form.Show();
                    Application.DoEvents();
                    MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                    click.Invoke(form.Controls.Find("leftBar_PhotoButton", true).Single(), new object[] { EventArgs.Empty });
                    Application.DoEvents();
                    string before = string.Join(",", form.MdiChildren.Select(child => child.GetType().FullName));
                    // Shown from the tray while still minimized, the window raises its minimize to the tray again
                    // (as under a window manager, CustomLookForm.OnResize).
                    MethodInfo minimized = typeof(MainForm).GetMethod("MainForm_OnMinimizeToTry", BindingFlags.NonPublic | BindingFlags.Instance);
                    minimized.Invoke(form, new object[] { form, EventArgs.Empty });
                    // From here on, each time the window becomes visible the minimize-to-tray
                    // handler runs again, so the restore done by Open is followed at once by
                    // another trip to the tray.
                    form.VisibleChanged += (s, e) => { if (form.Visible) minimized.Invoke(form, new object[] { form, EventArgs.Empty }); };
                    NotifyIcon tray = (NotifyIcon)typeof(MainForm).GetField("notifyIcon", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    // The tray menu's first item is the Open item that shows the window again.
                    tray.ContextMenuStrip.Items[0].PerformClick();
                    Application.DoEvents();
                    click.Invoke(form.Controls.Find("leftBar_PhotoButton", true).Single(), new object[] { EventArgs.Empty });
                    click.Invoke(form.Controls.Find("leftBar_PrintButton", true).Single(), new object[] { EventArgs.Empty });
                    Application.DoEvents();
                    // The tray icon is hidden before the window is disposed and the domain
                    // unloaded.
                    tray.Visible = false;
                    return before + "|" + string.Join(",", form.MdiChildren.Where(child => child.Visible).Select(child => child.GetType().FullName));
                }
            }

            /// <summary>
            /// Returns the window's visibility, the tray icon's visibility and whether the icon has
            /// an image, then "|" and the window's visibility after Open.
            /// </summary>
            public string MinimizeToTrayAndOpen()
            {
                MelnoLia.Lng.Initialize(Documents.ProgramMode.BrandName, AppDomain.CurrentDomain.BaseDirectory, new MelnoLia.LngResourceItem[0]);
                MelnoLia.Lng.SetCurrent("en-US");
                using (MainForm form = new MainForm(new string[0], CustomLookForm.FormStyles.Default))
                {
                    form.Show();
                    Application.DoEvents();
                    // What the window raises once minimized (CustomLookForm.OnMinimizeToTry).
                    typeof(MainForm).GetMethod("MainForm_OnMinimizeToTry", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                    NotifyIcon tray = (NotifyIcon)typeof(MainForm).GetField("notifyIcon", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    string inTray = form.Visible + " " + tray.Visible + " " + (tray.Icon != null);
                    tray.ContextMenuStrip.Items[0].PerformClick();
                    Application.DoEvents();
                    string result = inTray + "|" + form.Visible;
                    tray.Visible = false;
                    return result;
                }
            }


            /// <summary>
            /// The window is never shown here. The settings dialog is opened straight from the
            /// options handler, with a null sender and event arguments, and answered Cancel.
            /// </summary>
            public string SizeAndCaption()
            {
                MelnoLia.Lng.Initialize(Documents.ProgramMode.BrandName, AppDomain.CurrentDomain.BaseDirectory, new MelnoLia.LngResourceItem[0]);
                MelnoLia.Lng.SetCurrent("en-US");
                using (MainForm form = new MainForm(new string[0], CustomLookForm.FormStyles.Default))
                {
                    // The photos folder is emptied before the dialog, so the result shows it set
                    // again, to a folder named Pictures.
                    IdPhotos.Properties.Settings.Default.PhotosRepositoryFolder = "";
                    SettingsDialogTests.AnsweringNo(() => typeof(MainForm).GetMethod("optionsBarButton_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null }), "SettingsForm", DialogResult.Cancel);
                    return form.MinimumSize.Width + "x" + form.MinimumSize.Height + "|" + form.Text + "|" + form.CaptionControl.Text + "|" + System.IO.Path.GetFileName(IdPhotos.Properties.Settings.Default.PhotosRepositoryFolder);
                }
            }


            /// <summary>
            /// As Main does: the language first, then the window in the default frame style,
            /// shown; the button is clicked and the child windows opened are named.
            /// </summary>
            public string ClickLeftBarButton(string buttonName)
            {
                MelnoLia.Lng.Initialize(Documents.ProgramMode.BrandName, AppDomain.CurrentDomain.BaseDirectory, new MelnoLia.LngResourceItem[0]);
                MelnoLia.Lng.SetCurrent("en-US");
                using (MainForm form = new MainForm(new string[0], CustomLookForm.FormStyles.Default))
                {
                    form.Show();
                    Application.DoEvents();

                    // Find searches all nested controls, and Single requires exactly one control
                    // with that name.
                    Control button = form.Controls.Find(buttonName, true).Single();
                    // A mouse click on the button raises its Click.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
                    Application.DoEvents();

                    // Full type names of all MDI children, in the order the form lists them,
                    // joined by commas.
                    return string.Join(",", form.MdiChildren.Select(child => child.GetType().FullName));
                }
            }
        }
    }
}
