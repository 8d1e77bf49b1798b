/*
 * Drives the page-layout settings page through its private handlers to check that layout templates
 * are created, listed, saved, reloaded, rendered and deleted. Both tests start by pointing the
 * layouts setting at a fresh temporary folder that holds the shipped 10x15 template, and both
 * reset the setting and remove the folder in a finally block. Private members are reached by
 * reflection through Call and Field. Dialogs the handlers open are answered by Accepting, which
 * clicks their accept button from a timer.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IdPhotos.CustomControls;
using IdPhotos.Nesting;
using IdPhotos.Package;
using MelnoLia.Imaging;
using System.Drawing;
using System.Drawing.Imaging;
using IdPhotos.Properties;
using Xunit;

namespace IdPhotos.Tests
{
    public class LayoutTests
    {
        /// <summary>
        /// Invokes a non-public instance method by name. A misspelt name makes GetMethod return
        /// null, so the call fails with a NullReferenceException rather than an assertion. An
        /// exception thrown inside the method arrives wrapped in a TargetInvocationException.
        /// </summary>
        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>
        /// Reads a non-public instance field, looked up on the target's runtime type, and casts it
        /// to T.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>Runs the action while the first dialog it opens is answered with its accept button.</summary>
        private static void Accepting(Action action, Action<Form> fill = null)
        {
            // A Windows Forms timer ticks on the UI thread. The modal loop of a dialog opened
            // inside action keeps pumping its messages, so the tick can reach the dialog while
            // action is still blocked in it. It polls every 50 ms.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    // Stopped before the click, so only the first modal dialog is answered and any
                    // later one is left open.
                    timer.Stop();
                    // fill runs before the accept click, so values typed into the dialog are in
                    // place when it is accepted, as with the name "Passport-EU" below.
                    fill?.Invoke(dialog);
                    ((Button)dialog.AcceptButton).PerformClick();
                }
            };
            timer.Start();
            // The timer is disposed even when action throws, so no stray tick can answer a dialog
            // opened afterwards.
            try { action(); } finally { timer.Dispose(); }
        }

        private static string NewLayoutsFolder()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call gets a folder of
            // its own.
            string folder = Path.Combine(Path.GetTempPath(), "idphotos-layouts-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LayoutTemplates", "page_10x15_4x_35x45.xml"), Path.Combine(folder, "page_10x15_4x_35x45.xml"));
            // Set before NestingTemplates.Recreate runs, with the loaded groups cleared after it,
            // so nothing loaded for an earlier folder or test is carried in.
            Settings.Default.PageLayoutsFolder = folder;
            NestingTemplates.Recreate();
            PhotoService.loadedNestingGroups.Clear();
            return folder;
        }

        [Fact]
        public void TemplatesPageAddsATemplateThatIsListedOfferedSavedWithItsBoxesAndLaysPhotosOut()
        {
            string folder = NewLayoutsFolder();
            try
            {
                using (var page = new NestingConfigControl())
                {
                    // The page is filled once before the add handler runs; the later call with
                    // "layout1(1)" chooses that group.
                    page.UpdateData(null, null);
                    page.TopDivideLineColor = Color.Red;   // the first colour draws the line (it had no image yet)
                    // The dialog the add handler opens is accepted as it comes, which gives the
                    // first template the name layout1.
                    Accepting(() => Call(page, "lyAddNewButton_Click", page, EventArgs.Empty));

                    // New templates are written into a Nesting subfolder of the layouts folder.
                    string file = Path.Combine(folder, "Nesting", "layout1.xml");
                    Assert.True(File.Exists(file));
                    NestingTemplatesList list = Field<NestingTemplatesList>(page, "templatesList");
                    Assert.Equal(new[] { "layout1" }, list.Items.Select(t => t.NestingName));
                    // The group made for the template takes its name with a "(1)" suffix and
                    // becomes the chosen item of the group box.
                    Assert.Equal("layout1(1)", Field<DevExpress.XtraEditors.ComboBoxEdit>(page, "groupComboBox").SelectedItem);
                    Assert.Equal(file, list.GetSelectedTemplate?.SourceFileName);   // the new template is selected and previewed
                    Assert.NotNull(Field<PictureBox>(page, "pictureBox1").Image);
                    // The shared template registry also holds the new file, with a page width of
                    // 102 mm.
                    Assert.Contains(NestingTemplates.Templates, t => t.SourceFileName == file && t.MySize.Width.Value == 102m);

                    // A photo box and a text box placed on it and saved...
                    NestingObject template = list.Items[0];
                    // Each box is added to the template before its position is set, then put into
                    // the list of its kind. Positions and sizes are in millimetres.
                    var photoBox = new PhotoContent(null);
                    template.AddNewContent(photoBox);
                    photoBox.Data.RealX = 10m; photoBox.Data.RealY = 20m; photoBox.Data.RealWidth = 35m; photoBox.Data.RealHeight = 45m;
                    template.PhotoContentList.Add(photoBox);
                    var textBox = new TextContent();
                    template.AddNewContent(textBox);
                    textBox.Data.RealX = 10m; textBox.Data.RealY = 70m; textBox.Data.RealWidth = 60m; textBox.Data.RealHeight = 10m;
                    textBox.Data.Text = "Name";
                    template.TextContentList.Add(textBox);
                    template.SaveToFile();

                    // A group with a description (listed as "name - description") loads its own file, with no warning.
                    PhotoService.loadedNestingGroups.Single(g => g.groupName == "layout1(1)").GroupDescription = "Passport";
                    page.UpdateData("layout1(1)", null);
                    bool warned = false;
                    // Any dialog the handler opens is answered No, and the first such dialog sets
                    // warned; none may appear.
                    SettingsDialogTests.AnsweringNo(() => Call(page, "groupComboBox_SelectedIndexChanged", page, EventArgs.Empty), first: () => warned = true);
                    Assert.False(warned);

                    // ...come back where they were when the group is chosen again,
                    Call(page, "groupComboBox_SelectedIndexChanged", page, EventArgs.Empty);
                    // The group holds exactly one template. The one read back keeps the photo box
                    // at (10, 20) mm, 35x45 mm, and keeps the text box's text.
                    NestingObject reloaded = list.Items.Single();
                    Assert.Equal(new[] { 10m, 20m, 35m, 45m }, new[] { reloaded.PhotoContentList[0].Data.RealX, reloaded.PhotoContentList[0].Data.RealY, reloaded.PhotoContentList[0].Data.RealWidth, reloaded.PhotoContentList[0].Data.RealHeight });
                    Assert.Equal("Name", reloaded.TextContentList[0].Data.Text);

                    // and photos are laid out by it: the photo fills its box, the page around stays white.
                    string photoFile = Path.Combine(folder, "photo.jpg");
                    // A 350x450 pixel blue picture has the 35:45 proportion of the box. It is
                    // saved as JPEG, so colours are checked with thresholds.
                    using (var bmp = new Bitmap(350, 450))
                    {
                        using (var g = Graphics.FromImage(bmp))
                            g.Clear(Color.FromArgb(20, 20, 220));
                        bmp.Save(photoFile, ImageFormat.Jpeg);
                    }
                    var photo = new IDPhotoFile(photoFile, new AutoRotateOptions()) { CropFrame = new RectangleF(0, 0, 350, 450) };
                    using (var processor = new NestingProcessor(false))
                    using (Bitmap sheet = processor.RenderToBitmap(reloaded, new IDPhotoClassCollection(new[] { photo }), 100m, Color.White, "", null, false, false, false, true, "", ""))
                    {
                        // At 100 dpi a millimetre is 100/25.4 pixels. (27.5, 32.5) mm lands on
                        // pixel (108, 127), inside the box that spans 10 to 45 mm across and 20 to
                        // 65 mm down.
                        Assert.True(sheet.GetPixel((int)(27.5 / 25.4 * 100), (int)(32.5 / 25.4 * 100)).B > 180);   // the photo, above the demo mark
                        // (80, 42.5) mm is pixel (314, 167). That lies right of the photo box and
                        // above the text box (70 to 80 mm down), so it must be exactly white.
                        Assert.Equal(Color.White.ToArgb(), sheet.GetPixel((int)(80 / 25.4 * 100), (int)(42.5 / 25.4 * 100)).ToArgb());
                    }

                    // A template named with a hyphen: its group is listed under its own name and chosen.
                    Accepting(() => Call(page, "lyAddNewButton_Click", page, EventArgs.Empty), d => d.Controls.OfType<TextBox>().First().Text = "Passport-EU");
                    // The whole hyphenated name is kept in front of the "(1)" suffix.
                    Assert.Equal("Passport-EU(1)", Field<DevExpress.XtraEditors.ComboBoxEdit>(page, "groupComboBox").SelectedItem);
                }
            }
            finally
            {
                // Emptying the setting keeps later tests off the folder that is deleted next; true
                // deletes it with its contents.
                Settings.Default.PageLayoutsFolder = "";
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void DeletingATemplateFromTheListTakesItFromTheGroupAndThePrintWindow()
        {
            string folder = NewLayoutsFolder();
            try
            {
                using (var page = new NestingConfigControl())
                {
                    page.UpdateData(null, null);
                    // Two templates are added, each with its own group. The chosen group lists
                    // only its own template, layout2.
                    Accepting(() => Call(page, "lyAddNewButton_Click", page, EventArgs.Empty));
                    Accepting(() => Call(page, "lyAddNewButton_Click", page, EventArgs.Empty));
                    NestingTemplatesList list = Field<NestingTemplatesList>(page, "templatesList");
                    Assert.Equal(new[] { "layout2" }, list.Items.Select(t => t.NestingName));
                    string file = list.Items[0].SourceFileName;
                    // Found by prefix because the group name carries a counter suffix, as in
                    // "layout1(1)".
                    NestingGroup group = PhotoService.loadedNestingGroups.Single(g => g.groupName.StartsWith("layout2"));
                    group.GroupDescription = "Passport";   // listed as "name - description"
                    page.UpdateData(group.groupName, null);

                    // The delete handler acts on the template selected in the list's box.
                    list.TemplatesListBox.SelectedIndex = 0;
                    Call(list, "deleteButton_Click", list, EventArgs.Empty);

                    // The deletion must remove the file and drop layout2 from the registry. Only
                    // templates with a file under a Nesting path are compared, which leaves out
                    // the shipped template. The template must also be gone from every loaded
                    // group.
                    Assert.False(File.Exists(file));
                    Assert.Equal(new[] { "layout1" }, NestingTemplates.Templates.Where(t => t.SourceFileName != null && t.SourceFileName.Contains("Nesting")).Select(t => t.NestingName));
                    Assert.Empty(PhotoService.loadedNestingGroups.SelectMany(g => g.Templates).Where(t => t.SourceFileName == file));
                }
            }
            finally
            {
                Settings.Default.PageLayoutsFolder = "";
                Directory.Delete(folder, true);
            }
        }
    }
}
