using System;
using System.Collections.Generic;

namespace IdPhotos.Nesting
{
    /// <summary>The templates of one group of the templates page, read from the group's file.</summary>
    public class Nest
    {
        public string groupName;
        public bool modified;
        public List<NestingObject> list;
        public List<NestingObject> temp;
        private readonly Action generatePreview;

        public Nest(Action generatePreview, bool modified, string groupName, string printerName, string paperName, string fileName)
        {
            this.generatePreview = generatePreview;
            this.modified = modified;
            this.groupName = groupName;
        }

        /// <summary>Reads the group's templates; deleted ones and ones for another language are left out.</summary>
        public void LoadGroup()
        {
            list = new List<NestingObject>();
            foreach (string file in PhotoService.GroupTemplateFiles(groupName))
            {
                NestingObject n = NestingObject.LoadFromFile(file, true);
                if (NestingTemplates.IsSuitable(n))
                {
                    n.GroupName = groupName;
                    list.Add(n);
                }
            }
            temp = list;
        }

        /// <summary>The group takes the templates of its file it does not hold yet; a changed group is drawn again.</summary>
        public void CheckForNearVisible(NestingGroup g)
        {
            foreach (NestingObject n in list)
            {
                if (Array.Find(g.Templates, t => t.SourceFileName == n.SourceFileName) == null)
                {
                    g.AttachToGroup(n);
                    g.modified = true;
                }
            }
            if (g.modified)
                generatePreview?.Invoke();
        }
    }
}
