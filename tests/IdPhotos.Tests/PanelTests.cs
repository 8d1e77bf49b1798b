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
            try
            {
                // PanelRun derives from MarshalByRefObject, so the call runs inside the other
                // domain and only the result string crosses back.
                PanelRun run = (PanelRun)domain.CreateInstanceAndUnwrap(typeof(PanelRun).Assembly.FullName, typeof(PanelRun).FullName);
                Assert.Equal("True behind|True in front", run.OpenAndClosePhotoWindow());
            }
            finally
            {
                // Unloading the domain also discards the settings' static event handlers that the
                // main window attached in it.
                AppDomain.Unload(domain);
            }
        }

        public class PanelRun : MarshalByRefObject
        {
            public string OpenAndClosePhotoWindow()
            {
                MelnoLia.Lng.Initialize(Documents.ProgramMode.BrandName, AppDomain.CurrentDomain.BaseDirectory, new MelnoLia.LngResourceItem[0]);
                MelnoLia.Lng.SetCurrent("en-US");
                using (MainForm form = new MainForm(new string[0], CustomLookForm.FormStyles.Default))
                {
                    form.Show();
                    Application.DoEvents();
                    MdiClient client = form.Controls.OfType<MdiClient>().Single();
                    // The panel counts as behind when its child index is higher than the
                    // MdiClient's, because a higher index is drawn further back.
                    Func<string> place = () => form.smsRepositoryPanel.Visible + (form.Controls.GetChildIndex(form.smsRepositoryPanel) > form.Controls.GetChildIndex(client) ? " behind" : " in front");

                    Control button = form.Controls.Find("leftBar_PhotoButton", true).Single();
                    // OnClick is protected, so reflection raises the button's click without a real
                    // mouse.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
                    Application.DoEvents();
                    string opened = place();

                    // The photo button opened exactly one MDI child; Single() fails if it opened
                    // none or several.
                    form.MdiChildren.Single().Close();
                    Application.DoEvents();
                    return opened + "|" + place();
                }
            }
        }
    }
}
