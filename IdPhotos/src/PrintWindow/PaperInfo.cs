using IdPhotos.Nesting;
using MelnoLia.Units;

namespace IdPhotos.CustomControls
{
    /// <summary>
    /// The paper of the pages: the page size of the chosen template, its print resolution and the
    /// description written for it.
    /// </summary>
    public class PaperInfo
    {
        public string UIName { get; set; } = string.Empty;

        /// <summary>The resolution the pages are printed at (dpi).</summary>
        public decimal GroupByRow { get; set; }

        public string AddingDescription { get; set; } = string.Empty;

        public static PaperInfo FromTemplate(NestingObject template)
        {
            return new PaperInfo
            {
                UIName = template.MySize.Width.ConvertTo(Unit.Mm).Value.ToString("0") + "x" + template.MySize.Height.ConvertTo(Unit.Mm).Value.ToString("0") + " mm",
                GroupByRow = template.PrintDPIResolution > 0 ? template.PrintDPIResolution : EnviromentValues.DefaultPrintDPIResolution
            };
        }
    }
}
