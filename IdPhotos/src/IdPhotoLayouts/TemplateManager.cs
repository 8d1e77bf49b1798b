/*
 * Keeps the page-layout templates and their groups in memory for the photo layouts. LoadTemplates
 * fills the shared template list from disk and then calls RebuildGroups. In printer mode it reads
 * one subfolder per selected printer and paper, and in the other mode it reads a LayoutTemplates
 * folder beside the executable. After each load, edit, delete or reorder, the list is sorted and
 * the groups are rebuilt, so both static lists follow each change. PosWeight sets the user's
 * ordering and is written back to each template's file whenever it changes.
 */
namespace IdPhotoLayouts
{
    using IdPhotos;
    using IdPhotos.HelperClasses;
    using IdPhotos.Nesting;
    using MelnoLia.Settings;
    using MelnoLia.Units;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    internal static class TemplateManager
    {
        /// <summary>
        /// Null until LoadTemplates runs with its feature switch on; the Templates getter triggers
        /// that first load.
        /// </summary>
        private static List<NestingObject> templates;
        /// <summary>
        /// Null until RebuildGroups first runs, so Groups returns null before then.
        /// </summary>
        private static List<TemplateGroup> groups;
        /// <summary>
        /// Converte a dimensão de formato de papel indicada de polegadas:ppp para milimétrica.
        /// </summary>
        /// <param name="width">Largura em polegadas:ppp</param>
        /// <param name="height">Altura em polegadas:ppp</param>
        /// <returns>Retorna um objeto do tipo UnitSize que representa a largura e altura indicadas em milímetros.
        /// </returns>
        private static UnitSize ToMillimetreSize(UnitValue width, UnitValue height)
        {
            // Takes the smaller side as width and the larger as height, so either orientation
            // gives a portrait size; for example 152 mm by 102 mm becomes 102 x 152 mm.
            UnitSize size = new UnitSize(System.Math.Min(width.ConvertTo(Unit.Mm).Value, height.ConvertTo(Unit.Mm).Value), System.Math.Max(width.ConvertTo(Unit.Mm).Value, height.ConvertTo(Unit.Mm).Value), Unit.Mm);
            return size;
        }
        internal static bool IsApplicable(NestingObject template)
        {
            bool result;
            // Null and deleted templates are always rejected; DeleteTemplate keeps deleted files
            // on disk, so this check hides them on the next load.
            if (template == null ? true : template.IsDeleted)
            {
                result = false;
            }
            else if (RuntimeChecks.bYGRGVj6HJA())
            {
                result = true;
            }
            else if (!string.IsNullOrEmpty(template.ProgramBrand) && !template.ProgramBrand.ToUpper().Contains(BrandSettings.LggdqrdenA()))
            {
                result = false;
            }
            else if (!string.IsNullOrEmpty(template.Language) && !template.Language.ToUpper().Contains(Localization.StringDecoder.WcPuBe12Dt().Rekh4XvNVr().TwoLetterISOLanguageName.ToUpper()))
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }
        internal static void LoadTemplates()
        {
            // When FeatureSwitches.CwNRdaIxP5R() is false, nothing is loaded, created or deleted,
            // and the templates field keeps its previous value.
            if (FeatureSwitches.CwNRdaIxP5R())
            {
                string layoutsFolder = IdPhotos.Properties.Settings.Default.PageLayoutsFolder;
                // A configured folder that does not exist is created first; an empty setting is
                // not created and fails with the exception below.
                if (!string.IsNullOrEmpty(layoutsFolder) && !Directory.Exists(layoutsFolder))
                {
                    Directory.CreateDirectory(layoutsFolder);
                }
                if (string.IsNullOrEmpty(layoutsFolder))
                {
                    throw new ArgumentNullException(layoutsFolder, "Layouts folder not defined");
                }
                templates = new List<NestingObject>();
                // Chooses between the per-printer folders under PageLayoutsFolder and the fixed
                // folder beside the executable.
                if (!AppState.AppServices.zkNHiZXNZh)
                {
                    bool settingsChanged = false;
                    foreach (IdPhotos.HelperClasses.PrinterInfo pri in AppState.AppServices.SjRHEbGVi1.SelectedPrinters)
                    {
                        Boolean printerHasTemplates = false;
                        foreach (PaperInfo pi in pri.SelectedPapers)
                        {
                            bool paperHasTemplates = false;
                            // Each selected paper of each selected printer gets its own subfolder
                            // from GetSubPath, created if missing, so an empty folder still yields
                            // a paper entry below.
                            string paperFolder = Path.Combine(layoutsFolder, pri.GetSubPath(pi));
                            Directory.CreateDirectory(paperFolder);

                            string[] filteredFileTypes = new string[]{"certificate of compliance 35x45 - 0146x0098.xml", "certificate of compliance 50x50 - 0146x0098.xml", "fr ephoto certificate 2x 35x45 - 0148x0098.xml", "fr ephoto certificate 4x 35x45 - 0148x0098.xml"};
                            // Names are compared in lower case, so these four fixed file names are
                            // excluded in any letter case; a folder holding only them counts as
                            // having no files.
                            string[] files = Directory.GetFiles(paperFolder, "*.xml").Select(f => Path.GetFileName(f)?.ToLower()).Except(filteredFileTypes).ToArray();

                            foreach (string f in files)
                            {
                                NestingObject n = NestingObject.LoadFromFile(Path.Combine(paperFolder, f), true);
                                if (IsApplicable(n))
                                {
                                    n.AssociatedPaper = pi.PaperName;
                                    n.AssociatedPrinter = pri.PrinterName;
                                    // Only templates that pass IsApplicable are kept, and they
                                    // take this printer, paper and group name regardless of what
                                    // their file held.
                                    n.GroupName = pri.GetGroupName(pi);
                                    templates.Add(n);
                                    paperHasTemplates = true;
                                }
                            }
                            // a impressora tem templates mas nenhum compatível com o programa
                            if (files.Length != 0)
                            {
                                // A paper whose folder has files but no applicable template is
                                // deselected in the printer settings.
                                if (!paperHasTemplates)
                                {
                                    pi.IsSelected = false;
                                    settingsChanged = true;
                                }
                                // Only papers with files can mark the printer as having templates,
                                // so a printer whose papers all have empty folders is deselected
                                // below, even though those papers still receive blank templates.
                                printerHasTemplates |= paperHasTemplates;
                            }
                            // Regista pelo menos um template por formato de papel
                            if (files.Length == 0)
                            {
                                // The name uses a timestamp, so a new blank file is created on
                                // every load for each paper folder that is still empty.
                                string file = "page_empty_" + DateTime.Now.ToString("yyyyMMddhhmmss") + ".xml";
                                NestingObject n = NestingObject.GenerateEmpty(Path.Combine(paperFolder, file), ToMillimetreSize(pi.PaperWidthMM, pi.PaperHeightMM), pri.GetGroupName(pi), pri.PrinterName, pi.PaperName);
                                templates.Add(n);
                            }
                        }
                        if (!printerHasTemplates)
                        {
                            pri.IsSelected = false;
                            settingsChanged = true;
                        }
                        // Once set, the flag stays true, so the settings are saved and
                        // AcceptChanges is called after this printer and after each later printer
                        // in the loop.
                        if (settingsChanged)
                        {
                            AppState.AppServices.SjRHEbGVi1.SaveToFile(AppData.GetPrintersSettingFilePath());
                            AppState.AppServices.SjRHEbGVi1.AcceptChanges();
                        }
                    }
                }
                else
                {
                    // Overriden by templates defined in the folder "LayoutTemplates"
                    string executableFolder = Path.GetDirectoryName(Application.ExecutablePath);
                    if (string.IsNullOrEmpty(executableFolder))
                    {
                        throw new Exception("Internal Exception: Access denied for executablePath");
                    }
                    string templatesFolder = Path.Combine(executableFolder, "LayoutTemplates");
                    Directory.CreateDirectory(templatesFolder);
                    // Searches all subfolders, and these templates are added without the
                    // IsApplicable filter.
                    string[] templateFiles = Directory.GetFiles(templatesFolder, "*.xml", SearchOption.AllDirectories);
                    foreach (string file in templateFiles)
                    {
                        NestingObject template = NestingObject.LoadFromFile(file, true);
                        template.AssociatedPaper = "-";
                        template.AssociatedPrinter = "-";
                        template.GroupName = "Templates";
                        templates.Add(template);
                    }

                    // Ensures the list is never empty when the executable folder holds no
                    // templates: a blank 10x15 page is saved there and loaded.
                    if (templateFiles.Length == 0)
                    {
                        string fileName = "page_empty_" + DateTime.Now.ToString("yyyyMMddhhmmss") + ".xml";
                        // Writes a blank 102 x 152 mm page and loads it back from the file, so the
                        // list always has at least one template backed by a real file.
                        new NestingObject(ToMillimetreSize(UnitValue.Mm(102m), UnitValue.Mm(152m)), "Templates", "-", "-").SaveToFile(Path.Combine(templatesFolder, fileName));
                        NestingObject n = NestingObject.LoadFromFile(Path.Combine(templatesFolder, fileName), true);
                        n.AssociatedPaper = "-";
                        n.AssociatedPrinter = "-";
                        n.GroupName = "Templates";
                        templates.Add(n);
                    }
                }

                // Sorting uses NestingObject's own comparison; the loop then renumbers PosWeight
                // as 1..n in that order.
                templates.Sort();
                {
                    int id = 0;
                    foreach (NestingObject n in templates)
                    {
                        // Only changed weights are written; for example, weights 3, 7, 8 become 1,
                        // 2, 3 and all three are saved, while weights already at 1, 2 cause no
                        // writes.
                        if (n.PosWeight != id + 1)
                        {
                            n.PosWeight = id + 1;
                            n.SaveToFile();
                        }
                        id++;
                    }
                    {
                        // Only the top level of the layouts folder is checked; a non-XML file that
                        // no loaded template or photo refers to is deleted.
                        string[] folderFiles = Directory.GetFiles(layoutsFolder, "*.*");
                        foreach (string f in folderFiles)
                        {
                            if (Path.GetExtension(f).ToLower() != ".xml" && !IsFileUsed(Path.GetFileName(f)))
                            {
                                File.Delete(f);
                            }
                        }
                        RebuildGroups();

                    }
                }
            }
        }
        /// <summary>
        /// Answers from the templates currently in the list, so it must run after the list has been
        /// rebuilt, as LoadTemplates does before its cleanup.
        /// </summary>
        internal static bool IsFileUsed(string fileName)
        {
            bool used = false;
            foreach (NestingObject n in templates)
            {
                // Checks the template's own files first, then each photo in ImageContentDataList,
                // and stops at the first match; an empty list gives false.
                if (used = n.IsFileInUse(fileName))
                {
                    break;
                }
                foreach (IdPhotoData photo in n.ImageContentDataList)
                {
                    if (used = photo.IsFileInUse(fileName))
                    {
                        break;
                    }
                }
                if (used)
                {
                    break;
                }
            }
            return used;
        }
        internal static void RebuildGroups()
        {
            groups = new List<TemplateGroup>();
            // The leading group has empty printer and paper values and receives the whole template
            // list through pltBbJbJcT.
            TemplateGroup allGroup = new TemplateGroup(Localization.StringDecoder.q7tuJLhOKZ(4865, "0CFmCeKLDztEJgxbRxFWgNGasd4hGlZSEkhO/E05EhA="), string.Empty, string.Empty);
            allGroup.pltBbJbJcT(templates);
            foreach (NestingObject template in templates)
            {
                if (template != null)
                {
                    // Group names are matched exactly with ==, and a new group takes its printer
                    // and paper from the first template that carries that name.
                    TemplateGroup group = groups.Find(
                        (TemplateGroup g) =>
                        {
                            return g.GroupName == template.GroupName;
                        }
                        );
                    if (group != null)
                    {
                        group.nDFBnwtjrv(template);
                    }
                    else
                    {
                        group = new TemplateGroup(template.GroupName, template.AssociatedPrinter, template.AssociatedPaper);
                        group.nDFBnwtjrv(template);
                        groups.Add(group);
                    }
                }
            }
            groups.Sort();
            // The leading group is inserted after sorting, so it always stays at index 0.
            groups.Insert(0, allGroup);
        }
        internal static void DeleteTemplate(NestingObject nobj)
        {
            if (nobj == null)
            {
                throw new ArgumentOutOfRangeException("nobj");
            }
            // The template stays on disk with its deleted flag saved, so IsApplicable skips it on
            // later loads.
            nobj.IsDeleted = true;
            templates.Remove(nobj);
            nobj.SaveToFile();
            RebuildGroups();
        }
        internal static void DeleteTemplateFile(string fileName)
        {
            // The match is an exact string comparison against SourceFileName, so the caller must
            // pass the same path form that was stored.
            NestingObject template = templates.Find(
                (NestingObject item) =>
                {
                    return item.SourceFileName == fileName;
                }
                );
            if (template == null)
            {
                throw new ArgumentOutOfRangeException("fileName");
            }
            templates.Remove(template);
            // Unlike DeleteTemplate, this removes the file itself from disk.
            File.Delete(fileName);
            RebuildGroups();
        }
        internal static void SaveTemplate(string fileName, bool isNew, string printerName, string paperName, string groupName)
        {
            // The template is reloaded from disk, so the stored copy replaces any in-memory edits
            // to this template.
            NestingObject template = NestingObject.LoadFromFile(fileName, true);
            template.AssociatedPrinter = printerName;
            template.AssociatedPaper = paperName;
            template.GroupName = groupName;
            if (isNew)
            {
                // A new template goes after the last one in the list; when the list is empty it
                // keeps the weight read from its file.
                NestingObject last = templates.Count > 0 ? templates[templates.Count - 1] : null;
                if (last != null)
                {
                    template.PosWeight = last.PosWeight + 1;
                }
                // Only new templates are written here, so for an existing template the changed
                // printer, paper and group stay in memory until it is saved again.
                template.SaveToFile(template.SourceFileName);
            }
            // IndexOf relies on NestingObject's equality: a match is replaced in place, otherwise
            // the template is appended.
            int index = templates.IndexOf(template);
            if (index != -1)
            {
                templates[index] = template;
            }
            else
            {
                templates.Add(template);
            }
            templates.Sort();
            RebuildGroups();
        }
        internal static void SetPosition(NestingObject template, int position, bool refresh)
        {
            template.PosWeight = position;
            template.SaveToFile();
            // With refresh false the weight is saved, but the list order and groups stay as they
            // were until a later call sorts and regroups.
            if (refresh)
            {
                templates.Sort();
                RebuildGroups();
            }
            return;
        }
        internal static void SwapPositions(NestingObject first, NestingObject second)
        {
            // Swaps the two weights, saves both files, then sorts and regroups.
            int weight = first.PosWeight;
            first.PosWeight = second.PosWeight;
            second.PosWeight = weight;
            first.SaveToFile();
            second.SaveToFile();
            templates.Sort();
            RebuildGroups();
        }
        internal static void ExchangePositions(NestingObject first, NestingObject second)
        {
            // Swaps the two weights, saves both files, then sorts and regroups.
            int weight = first.PosWeight;
            first.PosWeight = second.PosWeight;
            second.PosWeight = weight;
            first.SaveToFile();
            second.SaveToFile();
            templates.Sort();
            RebuildGroups();
        }
        internal static int FindGroupIndex(string groupName, bool includeAll)
        {
            // Without includeAll the result is shifted down by one for the leading group; for
            // groups [all, A, B], "B" gives 2 with it and 1 without, and a missing name gives -1
            // or -2.
            int index = includeAll ? groups.FindIndex(
                (TemplateGroup g) =>
                {
                    return g.GroupName == groupName;
                }
                ) : groups.FindIndex(
                (TemplateGroup g) =>
                {
                    return g.GroupName == groupName;
                }
                ) - 1;
            return index;
        }
        internal static NestingObject[] Templates
        {
            get
            {
                // The first read triggers the load, and each read returns a new array, so changing
                // it does not change the stored list.
                if (templates == null)
                {
                    LoadTemplates();
                }
                NestingObject[] result = templates.ToArray();
                return result;
            }
        }
        internal static TemplateGroup[] Groups
        {
            get
            {
                TemplateGroup[] result;
                if (groups == null)
                {
                    result = null;
                }
                else
                {
                    result = groups.ToArray();
                }
                return result;
            }
        }
        internal static TemplateGroup[] GetPrintableGroups()
        {
            // Groups with a null or empty PrinterName are left out; a group whose printer is "-"
            // still counts.
            TemplateGroup[] result = groups.Where(
                (TemplateGroup group) =>
                {
                    return !string.IsNullOrEmpty(group.PrinterName);
                }
                ).ToArray();
            return result;
        }
    }
}
