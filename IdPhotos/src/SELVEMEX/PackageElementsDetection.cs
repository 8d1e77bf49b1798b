/*
 * Parameter classes for the face detection, light uniformity and teeth visibility checks.
 * FaceDetectionParams sets its defaults in the parameterless constructor, which the other
 * constructor chains to before replacing RotateDetection. The other two classes leave every
 * threshold at zero until a caller sets it.
 */
using System.Xml.Serialization;

namespace SELVEMEX
{
    public class FaceDetectionParams
    {
        public int WorkImageSize;
        /// <summary>
        /// Left null by both constructors.
        /// </summary>
        public Rect? ForcedFaceRect;

        public RotateDetection RotateDetection;

        public double FaceScaleFactor;
        /// <summary>
        /// DoCannyPruning, DoubleEyesDetection, LimitEyeSize and AlignMouthRect stay false unless a
        /// caller sets them.
        /// </summary>
        public bool DoCannyPruning;

        public bool DoubleEyesDetection;
        public double EyesPairScaleFactor;
        public bool LimitEyeSize;

        public bool AlignMouthRect;

        /// <summary>
        /// An 800-pixel work image, no rotated detection and scale factors of 1.1; the other fields keep their defaults.
        /// </summary>
        public FaceDetectionParams()
        {
            WorkImageSize = 800;
            RotateDetection = RotateDetection.Disabled;
            FaceScaleFactor = 1.1;
            EyesPairScaleFactor = 1.1;
        }

        /// <summary>
        /// The this() call runs first, so the 800-pixel size and both 1.1 factors still apply and
        /// only RotateDetection differs.
        /// </summary>
        public FaceDetectionParams( RotateDetection rotateDetection )
            : this()                   
        {
            RotateDetection = rotateDetection;
        }

        public void SetForcedFaceArea( int faceLeftEdge, int faceRightEdge, int eyesLevel )
        {
        }
    }

    public class LightUniformityParams
    {
        public int UnderexposeThreshold;
        public int OverexposeThreshold;
        public int WhiteReflectionsThreshold;
        public int GreenReflectionsThreshold;
        public int GeneralReflectionsThreshold;

        public int UniformityLightThreshold;
        public int EyesInShadowThreshold;

        public LightUniformityParams()
        {
        }
    }

    public class TeethVisibilityParams
    {
        public int Threshold;

        public TeethVisibilityParams()
        {
        }
    }
}
