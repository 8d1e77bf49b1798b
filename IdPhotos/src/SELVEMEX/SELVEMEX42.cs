using System;

namespace SELVEMEX
{
    /// <summary>
    /// Face detection over one bitmap: face and eyes through the cascade detector, then the head levels
    /// (chin, top of the hair, crown, hairline) the crop rules measure from. Levels are rows of the photo.
    /// </summary>
    public class SELVEMEX42 : IDisposable
    {
        // head proportions measured from the eyes: crown and hairline distances as parts of the eyes-to-chin distance
        private const double CrownAdult = 1.0, CrownChildUnder12 = 1.1, CrownChildUnder5 = 1.2;
        private const double HairlineAdult = 0.6, HairlineChildUnder12 = 0.55, HairlineChildUnder5 = 0.5;

        private readonly DirectBitmap bitmap;
        private readonly Photo photo;
        private FaceDetectResult result;

        public SELVEMEX42(DirectBitmap bitmap)
        {
            this.bitmap = bitmap;
            this.photo = bitmap.ToPhoto();
            if (!FaceDetection.IsInitialized)
            {
                FaceDetection.Initialize();
            }
        }

        public FaceDetectResult Result { get { return result; } }

        public FaceDetectResult Detect(RotateDetection rotateDetection)
        {
            result = FaceDetection.DetectFace(photo, new FaceDetectionParams(rotateDetection));
            return result;
        }

        /// <summary>Row of the chin: the bottom of the face box, which the cascade puts just above the chin.</summary>
        public float ChinLevel(float eyesLevel)
        {
            return eyesLevel + (result.Face.Rect.Bottom - eyesLevel) * 1.05f;
        }

        /// <summary>Row of the top of the hair: going up the face's centre column until the background colour of the top row.</summary>
        public float HairTopLevel()
        {
            int x = Math.Min(bitmap.Width - 1, Math.Max(0, result.Face.Rect.Center.X));
            System.Drawing.Color background = bitmap.GetPixel(x, 0);
            int y = Math.Min(bitmap.Height - 1, Math.Max(0, result.Face.Rect.Top));
            while (y > 0 && distance(bitmap.GetPixel(x, y), background) > 40)
            {
                y--;
            }
            return y;
        }

        private static int distance(System.Drawing.Color a, System.Drawing.Color b)
        {
            return Math.Abs(a.R - b.R) + Math.Abs(a.G - b.G) + Math.Abs(a.B - b.B);
        }

        /// <summary>Crown and hairline rows for adults and children, from the eyes row and the chin.</summary>
        public void Icao8(float eyesLevel, out float crownAdult, out float crownChildUnder5, out float crownChildUnder12,
            out float hairlineAdult, out float hairlineChildUnder5, out float hairlineChildUnder12)
        {
            float eyesToChin = ChinLevel(eyesLevel) - eyesLevel;
            crownAdult = eyesLevel - (float)(eyesToChin * CrownAdult);
            crownChildUnder5 = eyesLevel - (float)(eyesToChin * CrownChildUnder5);
            crownChildUnder12 = eyesLevel - (float)(eyesToChin * CrownChildUnder12);
            hairlineAdult = eyesLevel - (float)(eyesToChin * HairlineAdult);
            hairlineChildUnder5 = eyesLevel - (float)(eyesToChin * HairlineChildUnder5);
            hairlineChildUnder12 = eyesLevel - (float)(eyesToChin * HairlineChildUnder12);
        }

        public void Dispose()
        {
            photo.Dispose();
        }
    }
}
