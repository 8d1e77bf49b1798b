using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using IdPhotos.CustomControls;
using IdPhotos.Documents;

namespace IdPhotos.GermanEPassfoto
{
    // The smallest versions of the helpers the ePassfoto send window names and no file of this
    // source holds, written from its calls.

    /// <summary>The window's colours.</summary>
    internal static class Utility
    {
        public static System.Drawing.Color XtraFormTitleBackColor => System.Drawing.SystemColors.Control;
        public static System.Drawing.Color XtraFormTitleForeColor => System.Drawing.SystemColors.ControlText;
        public static System.Drawing.Color XtraFormContentColor => System.Drawing.SystemColors.Control;
        public static System.Drawing.Color XtraFormBottomPanelBackColor => System.Drawing.SystemColors.ControlLight;
    }

    /// <summary>A notebook page as the window lists it.</summary>
    public class NotebookPageExt
    {
        public Pixel.Controls.NotebookPage NotebookPage { get; set; }
    }

    internal static class NotebookExtensions
    {
        /// <summary>The pages in the order given; the last is shown first.</summary>
        public static void CreateNotebookPages(this Pixel.Controls.Notebook notebook, params NotebookPageExt[] pages)
        {
            // Pages already in the notebook are skipped, so calling this again adds no duplicates.
            foreach (NotebookPageExt page in pages)
                if (!notebook.Controls.Contains(page.NotebookPage))
                    notebook.AddPage(page.NotebookPage);
            // The last page given is selected. An empty page list throws IndexOutOfRangeException,
            // since the index becomes -1.
            notebook.SelectedPageIndex = notebook.PageIndexOf(pages[pages.Length - 1].NotebookPage);
        }

        public static int PageIndexOf(this Pixel.Controls.Notebook notebook, Pixel.Controls.NotebookPage page)
        {
            // Returns -1 when the page is not among the notebook's controls.
            return notebook.Controls.IndexOf(page);
        }

        public static bool CompareWithoutRG(this string text, string other)
        {
            // This is an ordinal comparison that ignores case. Two nulls count as equal, and null
            // never equals a string.
            return string.Equals(text, other, StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>The page layouts of a context: &lt;program&gt;/LayoutTemplates/&lt;context&gt;.xml when it exists.</summary>
    internal static class Db
    {
        public static LayoutItem LayoutByContext(string context)
        {
            // Only builds the path under the program folder. The file need not exist, because
            // TryGetFromFile checks for it.
            return new LayoutItem { File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LayoutTemplates", context + ".xml") };
        }
    }

    internal class LayoutItem
    {
        public string File { get; set; }
        public string XmlContent { get; set; }

        public LayoutItem TryGetFromFile()
        {
            // A missing file yields an empty Layouts root, so deserializing gives an empty Items
            // list instead of failing.
            this.XmlContent = System.IO.File.Exists(this.File) ? System.IO.File.ReadAllText(this.File) : "<Layouts />";
            return this;
        }
    }

    [XmlRoot("Layouts")]
    public class Layouts
    {
        /// <summary>
        /// Each &lt;Layout&gt; element becomes one string in Items, in document order.
        /// </summary>
        [XmlElement("Layout")]
        public List<string> Items { get; set; } = new List<string>();
    }

    internal static class Xml
    {
        public static T Deserialize<T>(string xml)
        {
            // Malformed XML or a different root element makes XmlSerializer throw
            // InvalidOperationException.
            using (var reader = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }
    }

    internal static class PagesViewer_Methods
    {
        public static void SetFirstLayout(PagesViewer viewer)
        {
            // Index 0 is the first page.
            viewer.PreviewControl.CurrentPageIndex = 0;
        }
    }

    internal static class Document
    {
        public const int SIZE_SPECIFICATION = 0;
    }

    internal static class TempPaths
    {
        public static string TempIDPhotoHashFolder => EPassUtil.EPassJobFolder;
    }

    internal static class SecureStorage
    {
        /// <summary>Keeps a copy of the photo in the print and e-mail job folder; returns its path.</summary>
        public static string SafeSaveToPrintAndEmailJobFolder(byte[] data)
        {
            // CreateDirectory does nothing when the folder already exists.
            string folder = Path.Combine(MelnoLia.Settings.AppData.GetAppDataPath(), "Jobs");
            Directory.CreateDirectory(folder);
            // A new GUID in "N" form (32 hex digits, no hyphens) gives every call its own file, so
            // earlier copies are never overwritten.
            string file = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".jpg");
            System.IO.File.WriteAllBytes(file, data);
            return file;
        }
    }

    internal enum ReadOptions
    {
        ForReading
    }

    internal class ValidationResult
    {
        /// <summary>
        /// Defaults to true, so a bare new ValidationResult() means the check passed.
        /// </summary>
        public bool Result { get; set; } = true;
        public string Message { get; set; }
    }

    internal static class PrintAndExportHelperEPass
    {
        public static ValidationResult ValidatePhotosPerPageBasedOnEPassCondition(this PrintAndExportHelper helper, int count)
        {
            // Only a count of exactly one passes; zero fails as well.
            return count == 1 ? new ValidationResult() : new ValidationResult { Result = false, Message = "You can upload a file with single photo." };
        }

        public static IdSpecification TryFetchIDSPecs(this PrintAndExportHelper helper, ReadOptions options)
        {
            return AppPages.AppSelectedPage.Photo.IdSpecification;
        }

        public static ValidationResult ValidatePrintOutSize(this PrintAndExportHelper helper, IdSpecification spec, string formatCode, List<PrinterGroup> groups)
        {
            return new ValidationResult();
        }

        public static void ExportPhoto(this PrintAndExportHelper helper, AppPage page, PreviewControl preview, System.Drawing.Rectangle imageIn)
        {
            // Writes to the temp folder under the photo's name plus "_PV.jpg", e.g. "front.png"
            // becomes "front_PV.jpg". Exporting the same photo again overwrites the file.
            page.Photo.Save(Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(page.Photo.FileName) + "_PV.jpg"));
        }
    }

    /// <summary>Counts of the window's uses, kept with the statistics when the window closes.</summary>
    internal static class StatisticsHelper
    {
        public static int UserRegisteredCount { get; set; }
        public static int EPhotoUploadAttempts { get; set; }
        public static int UserCanceledCount { get; set; }
        public static int EPhotoUploadCancels { get; set; }

        public static void SaveOrDelete(Form form)
        {
        }
    }
}
