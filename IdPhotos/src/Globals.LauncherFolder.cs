using System.IO;

namespace IdPhotos
{
    /// <summary>What the templates page of the settings asks of Globals.</summary>
    public static partial class Globals
    {
        /// <summary>
        /// The folder holding the program's layout folder "Nesting/": the folder the print
        /// window's templates are read from (the layouts folder of the settings, else
        /// "LayoutTemplates" beside the program), with a closing separator, so the templates
        /// kept there are among those the print window reads.
        /// </summary>
        public static string LauncherFolder
        {
            get
            {
                string folder = NestingTemplates.Templates != null ? NestingTemplates.Folder : null;
                Directory.CreateDirectory(Path.Combine(folder, "Nesting"));
                return folder.TrimEnd('/', '\\') + "/";
            }
        }

        /// <summary>Templates drawn in colour in the list.</summary>
        public static bool ColorSupported;

        public static MiscTexts Translation { get; } = new MiscTexts();

        /// <summary>Texts by id; no language file holds them, so the id is the text.</summary>
        public class MiscTexts
        {
            public string GetMiscText(string id)
            {
                return id;
            }
        }
    }
}
