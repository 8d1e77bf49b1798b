using System.Linq;

namespace IdPhotos.Documents
{
    /// <summary>The kind of licence a format's ePhotos are counted under (prepaid, with or without checking).</summary>
    public class LicenseResourceInformation
    {
        public string LicenseType { get; set; }
    }

    /// <summary>What the French ePhoto send window asks of a format: its names, language, layout groups and licence.</summary>
    public partial class IdSpecification
    {
        public object ResourcePublicIdType = new LicenseResourceInformation();

        public string SpecName
        {
            get { return ID; }
        }

        /// <summary>The ePhoto licence the format's photos are sent under: the document's name.</summary>
        public string LicenseName
        {
            get { return DocumentName; }
        }

        public string Lang
        {
            get { return MelnoLia.LngProvider.LoadedCultureCode; }
        }

        public string HashCode
        {
            get { return GetHashCode().ToString("X8"); }
        }

        /// <summary>True when the print templates hold a layout group of the format's own.</summary>
        public bool HasNestableGroups()
        {
            return NestingTemplates.Groups != null && NestingTemplates.Groups.Any(g => g.GroupName == ID);
        }

        /// <summary>A new object of the given kind for the format in the context: a layout group named after the context.</summary>
        public object CreateObject(string context, string owner, string kind)
        {
            return new NestingGroup(context, string.Empty, string.Empty);
        }
    }
}
