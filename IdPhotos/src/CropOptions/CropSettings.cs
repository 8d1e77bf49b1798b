/*
 * Holds crop options with their default values. ComputeCropArea derives a square crop rectangle
 * from eye positions and stores it in cropArea.
 */
using pRXGYokDV4gdd2fAejD;
using CropRect = NLQTf8NbsAFRlmdCtyv.CropRect;
namespace CropOptions
{
    public class CropSettings
    {
        public CropRect? cropArea;

        public int maxSize = 500;

        public CropMode cropMode = CropMode.ICAO_Passport;

        public double scaleFactor = 1.1;

        public bool keepAspect = true;

        public bool autoCenter = true;

        public double zoomStep = 1.1;

        public bool allowResize = true;

        public bool allowRotation = true;

        public CropSettings()
        {
        }

        public CropSettings(CropMode defaultType)
        {
            cropMode = defaultType;
        }

        public void ComputeCropArea(int eyeLeftX, int eyeRightX, int eyeY)
        {
            var hDist = eyeRightX - eyeLeftX;

            // The side of the square is the distance between the eyes, and its top lies 0.349 of
            // that distance above the eye line. For example, eyes at x 100 and 200 with y 300 give
            // hDist 100 and CropRect(100, 265, 100, 100). Ten percent of hDist, here 10, is then
            // passed to EpXiOurbhn for both arguments.
            this.cropArea = new CropRect(eyeLeftX, (int)(eyeY - hDist * 0.349), hDist, hDist).EpXiOurbhn((int)(hDist * 0.1), (int)(hDist * 0.1));
        }
    }

}
