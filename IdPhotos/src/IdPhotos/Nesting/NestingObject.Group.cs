using System.Xml.Serialization;

namespace IdPhotos.Nesting
{
    /// <summary>
    /// Names the templates page of the settings uses for a template of a group: the group it
    /// was loaded for, its file, and its mark in the list.
    /// </summary>
    public partial class NestingObject
    {
        /// <summary>Mark of the template in the group list (-1: the group's own entry).</summary>
        [XmlIgnore]
        public int index;

        [XmlIgnore]
        public string nname
        {
            get { return GroupName; }
        }

        [XmlIgnore]
        public string fileName
        {
            get { return SourceFileName; }
        }
    }
}
