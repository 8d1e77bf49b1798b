using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using MelnoLia.Units;

namespace IdPhotos
{
    /// <summary>
    /// Holds the sheet templates and their groups in static lists, so the whole process shares one
    /// set and one order.
    /// </summary>
    internal static class NestingTemplates
    {
        private static List<Nesting.NestingObject> templates;

        private static List<NestingGroup> groups;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static UnitSize ConvertToVerticalSize(UnitValue width, UnitValue height)
        {
            // Either orientation gives the portrait size: 152x102 mm and 102x152 mm both give 102x152 mm.
            return new UnitSize(System.Math.Min(width.ConvertTo(Unit.Mm).Value, height.ConvertTo(Unit.Mm).Value), System.Math.Max(width.ConvertTo(Unit.Mm).Value, height.ConvertTo(Unit.Mm).Value), Unit.Mm);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsSuitable(Nesting.NestingObject nobj)
        {
            // A missing or deleted template never suits; one made for another language neither.
            if (nobj == null || nobj.IsDeleted)
                return false;
            if (!string.IsNullOrEmpty(nobj.Language) && !nobj.Language.ToUpper().Contains(Nesting.LanguageUtil.CurrentTwoLetterCode.ToUpper()))
                return false;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Recreate()
        {
            // The templates come from the layouts folder of the settings; while it holds none, from
            // the folder "LayoutTemplates" beside the program.
            string layoutsFolder = Properties.Settings.Default.PageLayoutsFolder;
            string[] files = new string[0];
            if (!string.IsNullOrEmpty(layoutsFolder) && Directory.Exists(layoutsFolder))
                files = Directory.GetFiles(layoutsFolder, "*.xml", SearchOption.AllDirectories);
            if (files.Length == 0)
            {
                layoutsFolder = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "LayoutTemplates");
                Directory.CreateDirectory(layoutsFolder);
                files = Directory.GetFiles(layoutsFolder, "*.xml", SearchOption.AllDirectories);
            }

            Folder = layoutsFolder;
            templates = new List<Nesting.NestingObject>();
            foreach (string file in files)
            {
                Nesting.NestingObject n = Nesting.NestingObject.LoadFromFile(file, true);
                if (IsSuitable(n))
                {
                    n.AssociatedPaper = "-";
                    n.AssociatedPrinter = "-";
                    n.GroupName = "Templates";
                    templates.Add(n);
                }
            }

            // The list is never empty: without a template a blank 10x15 page is made and saved.
            if (templates.Count == 0)
            {
                Nesting.NestingObject n = new Nesting.NestingObject(ConvertToVerticalSize(UnitValue.Mm(102m), UnitValue.Mm(152m)), "Templates", "-", "-");
                n.SaveToFile(Path.Combine(layoutsFolder, "page_empty_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xml"));
                templates.Add(n);
            }

            // The sort order decides PosWeight: positions are renumbered 1..N and only the changed
            // templates are written back.
            templates.Sort();
            int id = 0;
            foreach (Nesting.NestingObject n in templates)
            {
                if (n.PosWeight != id + 1)
                {
                    n.PosWeight = id + 1;
                    if (n.SourceFileName != null)
                        n.SaveToFile();
                }
                id++;
            }
            RebuildGroups();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsFileInUse(string fileName)
        {
            bool used = false;
            foreach (Nesting.NestingObject n in templates)
            {
                if (used = n.IsFileInUse(fileName))
                    break;
                foreach (Nesting.IdPhotoData photo in n.ImageContentDataList)
                {
                    if (used = string.Equals(Path.GetFileName(photo.Path), fileName, StringComparison.OrdinalIgnoreCase))
                        break;
                }
                if (used)
                    break;
            }
            return used;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RebuildGroups()
        {
            // The first group holds every template; the others are keyed by group name, with the
            // printer and paper of the first template seen with that name.
            groups = new List<NestingGroup>();
            NestingGroup allGroup = new NestingGroup(Localization.StringDecoder.GetText(4865, "0CFmCeKLDztEJgxbRxFWgNGasd4hGlZSEkhO/E05EhA="), string.Empty, string.Empty);
            allGroup.AttachToGroup(templates);
            foreach (Nesting.NestingObject template in templates)
            {
                NestingGroup group = groups.Find(g => g.GroupName == template.GroupName);
                if (group == null)
                {
                    group = new NestingGroup(template.GroupName, template.AssociatedPrinter, template.AssociatedPaper);
                    groups.Add(group);
                }
                group.AttachToGroup(template);
            }
            groups.Sort();
            groups.Insert(0, allGroup);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Delete(Nesting.NestingObject nobj)
        {
            if (nobj == null)
                throw new ArgumentOutOfRangeException("nobj");
            // The deleted flag is saved in the file, so the next load skips the template.
            nobj.IsDeleted = true;
            templates.Remove(nobj);
            nobj.SaveToFile();
            RebuildGroups();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Delete(string fileName)
        {
            Nesting.NestingObject template = templates.Find(item => item.SourceFileName == fileName);
            if (template == null)
                throw new ArgumentOutOfRangeException("fileName");
            // Found by its file: Remove would take the first template Equal to it (same cut margin).
            templates.RemoveAt(templates.FindIndex(item => item.SourceFileName == fileName));
            File.Delete(fileName);
            RebuildGroups();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Add(string newFileName, bool addAtEnd, string printer, string paper, string group)
        {
            Nesting.NestingObject template = Nesting.NestingObject.LoadFromFile(newFileName, true);
            template.AssociatedPrinter = printer;
            template.AssociatedPaper = paper;
            template.GroupName = group;
            if (addAtEnd)
            {
                // A new template goes after the last one of the sorted list.
                if (templates.Count > 0)
                    template.PosWeight = templates[templates.Count - 1].PosWeight + 1;
                template.SaveToFile(template.SourceFileName);
            }
            // A template already in the list under the same file is replaced.
            int index = templates.FindIndex(t => t.SourceFileName == template.SourceFileName);
            if (index != -1)
                templates[index] = template;
            else
                templates.Add(template);
            templates.Sort();
            RebuildGroups();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNewPosWeight(Nesting.NestingObject obj, int newPosWeight, bool refreshTemplates)
        {
            obj.PosWeight = newPosWeight;
            obj.SaveToFile();
            if (refreshTemplates)
            {
                templates.Sort();
                RebuildGroups();
            }
        }

        /// <summary>
        /// The caller passes the upper neighbour, so it decides which template counts as adjacent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MoveUp(Nesting.NestingObject currentObj, Nesting.NestingObject upperObj)
        {
            int weight = currentObj.PosWeight;
            currentObj.PosWeight = upperObj.PosWeight;
            upperObj.PosWeight = weight;
            currentObj.SaveToFile();
            upperObj.SaveToFile();
            templates.Sort();
            RebuildGroups();
        }

        /// <summary>
        /// Mirrors MoveUp, with the caller passing the lower neighbour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MoveDown(Nesting.NestingObject currentObj, Nesting.NestingObject lowerObj)
        {
            int weight = currentObj.PosWeight;
            currentObj.PosWeight = lowerObj.PosWeight;
            lowerObj.PosWeight = weight;
            currentObj.SaveToFile();
            lowerObj.SaveToFile();
            templates.Sort();
            RebuildGroups();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IndexOfGroup(string groupName, bool withAll)
        {
            // Without the all-templates group the index is one lower; a missing name gives -1 or -2.
            int index = groups.FindIndex(g => g.GroupName == groupName);
            return withAll ? index : index - 1;
        }

        /// <summary>The folder the templates were read from.</summary>
        internal static string Folder { get; private set; }

        internal static Nesting.NestingObject[] Templates
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The first read loads the templates.
                if (templates == null)
                    Recreate();
                return templates.ToArray();
            }
        }

        internal static NestingGroup[] Groups
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return groups == null ? null : groups.ToArray();
            }
        }

        /// <summary>
        /// Groups and GroupsWithoutAll are separate views of the same group list. IndexOfGroup's
        /// withAll flag picks which one the index refers to.
        /// </summary>
        internal static NestingGroup[] GroupsWithoutAll
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return groups == null ? null : groups.GetRange(1, groups.Count - 1).ToArray();
            }
        }
    }
}
