using System.Globalization;
using System.IO;

namespace MelnoLia
{
    /// <summary>
    /// What the language editor is opened with: the language's culture, its file and the folder
    /// of the language files.
    /// </summary>
    public partial class LngResource
    {
        public CultureInfo UICulture { get { return this.culture; } }

        /// <summary>
        /// The language file; a language read by Lng.Initialize is in the file named after its
        /// culture in the home directory (as LngProvider.SaveChanges writes it); empty for a new
        /// language.
        /// </summary>
        public string LSDFileName
        {
            get
            {
                if (string.IsNullOrEmpty(this.filePath) && this.culture.Name != "")
                    return Path.Combine(Lng.HomeDirectory, "Resources_" + this.culture.Name + ".lng");
                return this.filePath;
            }
        }

        public string GenFolderOfLanguageFiles { get { return Lng.HomeDirectory; } }

        /// <summary>A language that was never saved has no file.</summary>
        public bool IsNew()
        {
            return string.IsNullOrEmpty(this.filePath);
        }

        /// <summary>Ties the language to its file; the culture stays as read from the file's text.</summary>
        internal void SetFile(string filePath)
        {
            this.fileName = Path.GetFileName(filePath);
            this.filePath = Path.GetFullPath(filePath);
        }
    }
}
