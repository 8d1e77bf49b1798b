using System.IO;
using MelnoLia.Units;

namespace IdPhotos.Nesting
{
    public static class DefaultNestingObjects
    {
        /// <summary>
        /// Saves a new blank template of the chosen page size in the file, lists it in its group's
        /// file and among the templates the print window offers.
        /// </summary>
        public static void SaveNestItem(string fileName, GroupNestingOptions options)
        {
            NestingObject template = new NestingObject(new UnitSize(options.pageWidth, options.pageHeight, Unit.Mm), options.groupName, "-", "-");
            template.NestingName = Path.GetFileNameWithoutExtension(fileName);
            template.SaveToFile(fileName);
            template = NestingObject.LoadFromFile(fileName, false);
            PhotoService.AddToGroup(options.groupName, template);
            if (NestingTemplates.Templates != null)
                NestingTemplates.Add(fileName, true, "-", "-", options.groupName);
        }
    }
}
