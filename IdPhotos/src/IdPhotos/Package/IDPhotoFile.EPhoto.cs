using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace IdPhotos.Package
{
    /// <summary>The kinds of photo album; an album of the French ePhoto layouts is of kind CalteLix.</summary>
    public enum PhotoType
    {
        Standard,
        Ocmoc,
        CalteLix
    }

    /// <summary>
    /// A photo's album: the French ePhoto send window keeps numbered backups of the format's default layout in
    /// the album folder (BaseFolder\Albums\kind\language\format\group).
    /// </summary>
    public partial class IDPhotoFile
    {
        public const string Configuration_FolderName = "Configuration";

        public static string BaseFolder
        {
            get { return MelnoLia.Settings.AppData.GetAppDataPath(); }
        }

        public PhotoType PhotoType { get; set; }
        public int AlbumNumber { get; set; }
        public string Language { get; set; }
        public string IdSpec { get; set; }
        public string GroupType { get; set; }
        public string AlbumFolderPath { get; private set; }
        public IDPhotoFileCore IDPhotoFile_Core { get; } = new IDPhotoFileCore();

        public void RefreshAlbumFolderPath()
        {
            AlbumFolderPath = BaseFolder + @"\Albums\" + PhotoType + @"\" + Language + @"\" + IdSpec + @"\" + GroupType;
        }
    }

    /// <summary>A layout's chosen group and the names of its nesting groups.</summary>
    public class LayoutSettings
    {
        public List<string> Nesting { get; set; } = new List<string>();
        public string SelectedGroupName { get; set; }
    }

    public class PrintSettings
    {
        public string PaperSize { get; set; }
    }

    public class PrintLayout
    {
        public List<string> NestingGroups { get; set; } = new List<string>();
    }

    public class DocumentRoot
    {
        public PrintSettings PrintSettings { get; set; } = new PrintSettings();
        public List<PrintLayout> PrintLayouts { get; set; } = new List<PrintLayout> { new PrintLayout() };
    }

    /// <summary>The album's description (IDPhoto.xml) and its print settings (PrintSettings.xml).</summary>
    public class IDPhotoFileCore
    {
        public DocumentRoot documentRoot = new DocumentRoot();

        public void SaveToFile(string fileName)
        {
            using (var stream = File.Create(fileName))
                new XmlSerializer(typeof(DocumentRoot)).Serialize(stream, documentRoot);
        }

        public void SavePrintSettingsToFile(string fileName)
        {
            using (var stream = File.Create(fileName))
                new XmlSerializer(typeof(List<PrintLayout>)).Serialize(stream, documentRoot.PrintLayouts);
        }
    }
}
