using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MelnoLia;
using IdPhotos.Documents;

namespace IdPhotos
{
    /// <summary>
    /// The service menu's language tools, run on the language of the file the form was opened with.
    /// </summary>
    public partial class LanguageEditForm
    {
        /// <summary>
        /// Shows how many texts of the language are in each translation state.
        /// </summary>
        public void DisplayLanguageStat()
        {
            StringBuilder text = new StringBuilder(fileLanguage.DisplayName + "\n");
            foreach (var state in fileLanguage.Items.GroupBy(item => item.TranslationState).OrderBy(g => g.Key))
                text.Append("\n" + state.Key + ": " + state.Count());
            text.Append("\n\n" + fileLanguage.Items.Count);
            MessageBox.Show(text.ToString(), Text);
        }

        /// <summary>
        /// Writes the language's texts (section, id, text) to a tab-separated file and posts them to the service API.
        /// </summary>
        public void ExportDataToAPI()
        {
            var lines = fileLanguage.Items.Select(item => item.Section + "\t" + item.ID + "\t" + item.ResultText).ToList();
            if (!saveToFile("txt", lines))
                return;
            MessageBox.Show(Api1.IdPhotosClient.UpladFormats(new Api1.UploadFormatsRequest { Formats = lines }).Result.Message, Text);
        }

        /// <summary>
        /// Writes the countries that have formats (code and name) to a tab-separated file and posts them to the service API.
        /// </summary>
        public void ExportFlags()
        {
            var lines = IdCollection.GetListOfAllFormats().Select(spec => spec.Country?.Code + "\t" + spec.CountryFullName).Distinct().ToList();
            if (!saveToFile("txt", lines))
                return;
            MessageBox.Show(Api1.IdPhotosClient.UploadRegionFlag(new Api1.UploadRegionFlagRequest { Flags = lines }).Result.Message, Text);
        }

        /// <summary>
        /// The formats as an HTML table to the clipboard (2), as HTML links to a file (5), or as a
        /// plain list to the clipboard (3).
        /// </summary>
        public void ExportFormatsAsHTML(int mode)
        {
            var formats = IdCollection.GetListOfAllFormats();
            if (mode == 2)
                Clipboard.SetText("<table>\n" + string.Concat(formats.Select(f => "<tr><td>" + f.CountryFullName + "</td><td>" + f.DisplayName + "</td></tr>\n")) + "</table>");
            else if (mode == 5)
                saveToFile("html", formats.Select(f => "<a href=\"#" + f.ID + "\">" + f.CountryFullName + " - " + f.DisplayName + "</a><br/>"));
            else
                Clipboard.SetText(string.Join("\n", formats.Select(f => f.CountryFullName + " - " + f.DisplayName)));
        }

        /// <summary>Writes the lines to the file the user chooses; false when the dialog is cancelled.</summary>
        private bool saveToFile(string extension, System.Collections.Generic.IEnumerable<string> lines)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { DefaultExt = extension, Filter = "*." + extension + "|*." + extension })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return false;
                File.WriteAllLines(dialog.FileName, lines);
                return true;
            }
        }
    }
}
