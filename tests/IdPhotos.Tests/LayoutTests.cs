using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IdPhotos.CustomControls;
using IdPhotos.Nesting;
using IdPhotos.Properties;
using Xunit;

namespace IdPhotos.Tests
{
    public class LayoutTests
    {
        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>Runs the action while the first dialog it opens is answered with its accept button.</summary>
        private static void Accepting(Action action)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    timer.Stop();
                    ((Button)dialog.AcceptButton).PerformClick();
                }
            };
            timer.Start();
            try { action(); } finally { timer.Dispose(); }
        }

        private static string NewLayoutsFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "idphotos-layouts-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Settings.Default.PageLayoutsFolder = folder;
            NestingTemplates.Recreate();
            PhotoService.loadedNestingGroups.Clear();
            return folder;
        }

        [Fact]
        public void TemplatesPageAddsATemplateThatItListsAndThePrintWindowOffers()
        {
            string folder = NewLayoutsFolder();
            try
            {
                using (var page = new NestingConfigControl())
                {
                    page.UpdateData(null, null);
                    Accepting(() => Call(page, "lyAddNewButton_Click", page, EventArgs.Empty));

                    string file = Path.Combine(folder, "Nesting", "layout1.xml");
                    Assert.True(File.Exists(file));
                    NestingTemplatesList list = Field<NestingTemplatesList>(page, "templatesList");
                    Assert.Equal(new[] { "layout1" }, list.Items.Select(t => t.NestingName));
                    Assert.Equal("layout1(1)", Field<DevExpress.XtraEditors.ComboBoxEdit>(page, "groupComboBox").SelectedItem);
                    Assert.Contains(NestingTemplates.Templates, t => t.SourceFileName == file && t.MySize.Width.Value == 102m);
                }
            }
            finally
            {
                Settings.Default.PageLayoutsFolder = "";
            }
        }
    }
}
