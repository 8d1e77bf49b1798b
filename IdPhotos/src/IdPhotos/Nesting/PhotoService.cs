using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace IdPhotos.Nesting
{
    /// <summary>
    /// The template groups of the templates page. Each group is a file "group&lt;name&gt;.xml" in the
    /// folder Globals.LauncherFolder + "Nesting/" (spaces and hyphens of the name written as
    /// underscores) listing the template files of the group.
    /// </summary>
    public static class PhotoService
    {
        public static List<NestingGroup> loadedNestingGroups = new List<NestingGroup>();

        internal static string NestingFolder
        {
            get { return Globals.LauncherFolder + "Nesting/"; }
        }

        internal static string GroupFile(string groupName)
        {
            return NestingFolder + "group" + groupName.Replace(" ", "_").Replace("-", "_") + ".xml";
        }

        /// <summary>The template files a group file lists (none when it is missing).</summary>
        internal static List<string> GroupTemplateFiles(string groupName)
        {
            string file = GroupFile(groupName);
            if (!File.Exists(file))
                return new List<string>();
            return XDocument.Load(file).Root.Elements("Template").Select(e => (string)e.Attribute("file")).ToList();
        }

        internal static void WriteGroup(string groupName, string description, IEnumerable<string> templateFiles)
        {
            new XDocument(new XElement("Group", new XAttribute("name", groupName), new XAttribute("description", description ?? ""),
                templateFiles.Distinct().Select(f => new XElement("Template", new XAttribute("file", f))))).Save(GroupFile(groupName));
        }

        /// <summary>Adds a template file to a group (made when missing) and to the loaded groups.</summary>
        internal static void AddToGroup(string groupName, NestingObject template)
        {
            WriteGroup(groupName, "", GroupTemplateFiles(groupName).Concat(new[] { template.SourceFileName }));
            NestingGroup group = loadedNestingGroups.Find(g => g.groupName == groupName);
            if (group == null)
                loadedNestingGroups.Add(group = new NestingGroup(groupName, "-", "-"));
            group.AttachToGroup(template);
        }

        internal static void RemoveFromGroup(string groupName, string templateFile)
        {
            if (File.Exists(GroupFile(groupName)))
                WriteGroup(groupName, "", GroupTemplateFiles(groupName).Where(f => f != templateFile));
            int index = loadedNestingGroups.FindIndex(g => g.groupName == groupName);
            if (index >= 0)
            {
                NestingGroup group = new NestingGroup(groupName, "-", "-") { GroupDescription = loadedNestingGroups[index].GroupDescription };
                group.AttachToGroup(loadedNestingGroups[index].Templates.Where(t => t.SourceFileName != templateFile));
                loadedNestingGroups[index] = group;
            }
        }

        /// <summary>
        /// Loads the groups from the group files (while none are loaded) and orders them by their
        /// number of templates, most first. Without any group file the groups of the templates
        /// found in the layouts folder are taken.
        /// </summary>
        public static void SortNestingGruopsByTemplateCounts()
        {
            if (loadedNestingGroups.Count == 0)
            {
                Directory.CreateDirectory(NestingFolder);
                foreach (string file in Directory.GetFiles(NestingFolder, "group*.xml"))
                {
                    XElement root = XDocument.Load(file).Root;
                    Nest nest = new Nest(null, false, (string)root.Attribute("name"), "", "", "");
                    nest.LoadGroup();
                    NestingGroup group = new NestingGroup(nest.groupName, "-", "-");
                    group.GroupDescription = (string)root.Attribute("description");
                    group.AttachToGroup(nest.list);
                    loadedNestingGroups.Add(group);
                }
                if (loadedNestingGroups.Count == 0 && NestingTemplates.Templates != null)
                    loadedNestingGroups.AddRange(NestingTemplates.GroupsWithoutAll);
            }
            loadedNestingGroups.Sort((a, b) => b.Templates.Length.CompareTo(a.Templates.Length));
        }

        /// <summary>Writes each loaded group to its group file.</summary>
        public static void SerializeLoadedNestingGroups()
        {
            foreach (NestingGroup group in loadedNestingGroups)
                WriteGroup(group.groupName, group.GroupDescription, group.Templates.Select(t => t.SourceFileName).Where(f => f != null));
        }
    }
}
