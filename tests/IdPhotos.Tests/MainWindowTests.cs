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
                Assert.Equal("serial", notebook.SelectedPage.Name);
                Assert.False(((Control)notebook.TabPages["sending"]).Visible);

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
                notebook.SelectedTabPage = notebook.TabPages["sending"];
                notebook.TabPages.Remove(notebook.TabPages["sending"]);
                Assert.Equal("serial", notebook.SelectedPage.Name);
                Assert.Equal(1, notebook.PageCount);

                Assert.Throws<ApplicationException>(() => notebook.RemovePage(new NotebookPage()));
            }
        }

#if MAINFORM_BUILT
        // Compiled once IdPhotos/MainForm.cs is in the build (define MAINFORM_BUILT in the test project).
        [Fact]
        public void MainWindowOpensTheStatisticsWindowFromItsLeftBar()
        {
            // As Main does: the window in the default frame style, then shown.
            using (MainForm form = new MainForm(new string[0], CustomLookForm.FormStyles.Default))
            {
                form.Show();
                Application.DoEvents();

                Control statsButton = form.Controls.Find("leftBar_StatsButton", true).Single();
                // A mouse click on the button raises its Click.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(statsButton, new object[] { EventArgs.Empty });
                Application.DoEvents();

                Assert.Contains(form.MdiChildren, child => child is StatisticsChildForm);
                MainForm.DiscardClosingQuestions = true;
                form.Close();
            }
        }
#endif
    }
}
