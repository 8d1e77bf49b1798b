using System.Windows.Forms;

namespace IdPhotos.Nesting
{
    /// <summary>An entry of the template list: the template, its file and its number label.</summary>
    public class StItem
    {
        public readonly NestingObject template;
        public readonly string fileName;
        public readonly string mTemp;
        public readonly Label Number = new Label();

        public StItem(NestingObject template, string fileName)
        {
            this.template = template;
            this.fileName = fileName;
            mTemp = template.nname;
        }
    }
}
