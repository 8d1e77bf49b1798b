/*
 * Defines a print document for a Citizen CX2 printer that prints panoramas. It names the sections
 * of a panorama image (first, middle, last) and has portrait and landscape placement methods that
 * take white padding in pixels on two opposite sides. Fixed settings are readonly: panorama size
 * and type, overlay and gap sizes, device mode format and colour handling. The working bitmap, its
 * graphics and the panorama DPI are not readonly and can change. StartPage, EndPage and
 * EndDocument override the page lifecycle inherited from PrintDocument.
 */
using MelnoLia.SDKPrinters.HelperClasses;
using System.Drawing;

namespace MelnoLia.SDKPrinters.Citizen
{
    public class CitizenPanoramaPrintDocument : PrintDocument
    {
        /// <summary>
        /// Tells which part of a panorama image a piece is; both placement methods take it as their
        /// section argument.
        /// </summary>
        public enum ImageSection
        {
            First,
            Middle,
            Last
        }

        /// <summary>
        /// The explicit values 0 to 3 fix each member's number. The Description text gives its
        /// display label, and only the two _WithSpace members are labelled with a 3mm space.
        /// </summary>
        public enum PanoramaTypes
        {
            [System.ComponentModel.Description("x2 (with 3mm space)")]
            x2_WithSpace = 0,
            [System.ComponentModel.Description("x3 (with 3mm space)")]
            x3_WithSpace = 1,
            [System.ComponentModel.Description("x2")]
            x2 = 2,
            [System.ComponentModel.Description("x3")]
            x3 = 3
        }

        /// <summary>
        /// The working bitmap and the Graphics that draws on it are not readonly, unlike the
        /// settings fields below.
        /// </summary>
        private Bitmap workingImage;
        private Graphics workingGraphic;

        private readonly CitizenCX2Printer printer;
        private readonly MelnoLia.Units.UnitSize panoramaSize;
        private readonly PanoramaTypes panoramaType;
        private readonly MelnoLia.Units.UnitValue overlaySize;
        private readonly MelnoLia.Units.UnitValue gapSize;

        private decimal panoramaDpi;
        private readonly MelnoLia.SDKPrinters.Windows.DevmodeFormat devmodeFormat;

        /// <summary>
        /// Readonly and set to true here, so only a constructor can change it.
        /// </summary>
        private readonly bool programManageColors = true;

        private readonly string documentName;

        public override bool LandscapeMode { get; set; }

        public override short Copies { get; set; }

        private void printImagePortrait(Bitmap bitmap, ImageSection section, int topWhitePixels, int bottomWhitePixels)
        {
        }

        private void printImageLandscape(Bitmap bitmap, ImageSection section, int leftWhitePixels, int rightWhitePixels)
        {
        }

        private void printDebugInfo(Bitmap bitmap, bool landscape)
        {
        }

        public override Graphics StartPage(decimal? logicalDpi)
        {
            return null;
        }

        public override void EndPage(FileInfo fInfo = null)
        {
        }

        public override void EndDocument()
        {
        }
    }
}
