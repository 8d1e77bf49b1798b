/*
 * Checks two things about the main window's message panel. While a photo window is open, the panel
 * stays visible but sits behind the MDI client, and it comes in front again after that window
 * closes. The panel's TextLabel also paints its text only once, in the vertical middle. The window
 * part runs in a separate AppDomain through the PanelRun proxy, so only a result string crosses
 * back. The label part paints into a bitmap and looks for dark pixels in each band of rows.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelnoLia.CustomLookControls;
using Xunit;

namespace IdPhotos.Tests
{
    public class PanelTests
    {
        [Fact]
        public void MessagePanelsGoBehindAnOpenedWindowAndComeBackWhenItCloses()
        {
            // The main window hangs on the settings' static events, so it is built in a domain of its own.
            AppDomain domain = AppDomain.CreateDomain("MainWindowPanel", null, AppDomain.CurrentDomain.SetupInformation);
            // The finally unloads the extra domain even when the assertion fails, dropping the
            // form and every static subscription made inside it.
            try
            {
                // CreateInstanceAndUnwrap builds PanelRun inside the new domain and returns a
                // proxy, so the method below runs there.
                PanelRun run = (PanelRun)domain.CreateInstanceAndUnwrap(typeof(PanelRun).Assembly.FullName, typeof(PanelRun).FullName);
                // Each half reads as "Visible placement": the first is taken with the photo window
                // open, the second after it closed.
                Assert.Equal("True behind|True in front", run.OpenAndClosePhotoWindow());
            }
            finally
            {
                AppDomain.Unload(domain);
            }

            // A panel's label paints its text once, centred in its height (Label's own paint drew it again at the top).
            using (var label = new MelnoLia.Controls.TextLabel { Size = new System.Drawing.Size(200, 60), Text = "Hello World", ForeColor = System.Drawing.Color.Black })
            using (var bmp = new System.Drawing.Bitmap(200, 60))
            using (var g = System.Drawing.Graphics.FromImage(bmp))
            {
                g.Clear(System.Drawing.Color.White);
                // OnPaint is protected, so it is invoked by reflection with a Graphics over the
                // bitmap; no window handle or screen is needed.
                typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(label, new object[] { new PaintEventArgs(g, label.ClientRectangle) });
                // inked(top, bottom) is true when any pixel in rows top to bottom-1 has red below
                // 128, which on the white background means text was drawn there.
                Func<int, int, bool> inked = (top, bottom) => Enumerable.Range(top, bottom - top).Any(y => Enumerable.Range(0, 200).Any(x => bmp.GetPixel(x, y).R < 128));
                // "False True" means nothing in rows 0–14 and ink in rows 15–44, so a second copy
                // drawn at the top would turn the first word True.
                Assert.Equal("False True", inked(0, 15) + " " + inked(15, 45));
            }
        }

        /// <summary>
        /// Deriving from MarshalByRefObject keeps the instance and the form it builds in the child
        /// domain, with calls reaching it by proxy.
        /// </summary>
        public class PanelRun : MarshalByRefObject
        {
            public string OpenAndClosePhotoWindow()
            {
                // Lng is set up with the brand name, this domain's base directory and no resource
                // items, then switched to en-US, before the form is constructed.
                MelnoLia.Lng.Initialize(Documents.ProgramMode.BrandName, AppDomain.CurrentDomain.BaseDirectory, new MelnoLia.LngResourceItem[0]);
                MelnoLia.Lng.SetCurrent("en-US");
                using (MainForm form = new MainForm(new string[0], CustomLookForm.FormStyles.Default))
                {
                    form.Show();
                    // DoEvents lets pending window messages run so the form's layout settles
                    // before any z-order is read.
                    Application.DoEvents();
                    MdiClient client = form.Controls.OfType<MdiClient>().Single();
                    // A larger child index means lower in the z-order, so an index above
                    // MdiClient's is reported as "behind".
                    Func<string> place = () => form.smsRepositoryPanel.Visible + (form.Controls.GetChildIndex(form.smsRepositoryPanel) > form.Controls.GetChildIndex(client) ? " behind" : " in front");

                    Control button = form.Controls.Find("leftBar_PhotoButton", true).Single();
                    // OnClick is protected, so it is invoked by reflection to act as a press of
                    // the photo button and raise its Click handlers.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
                    Application.DoEvents();
                    string opened = place();

                    // Single() also checks that the click opened exactly one MDI child.
                    form.MdiChildren.Single().Close();
                    Application.DoEvents();
                    return opened + "|" + place();
                }
            }
        }
    }
}
