using System.Xml.Serialization;

namespace SELVEMEX
{
    public class FaceDetectionParams
    {
        public int WorkImageSize;
        /// <summary>
        /// When null, no face area is forced on the detector.
        /// </summary>
        public Rect? ForcedFaceRect;

        public RotateDetection RotateDetection;

        public double FaceScaleFactor;
        public bool DoCannyPruning;

        public bool DoubleEyesDetection;
        public double EyesPairScaleFactor;
        public bool LimitEyeSize;

        public bool AlignMouthRect;

        /// <summary>
        /// Leaves every field at its default, so the numbers are zero and the flags are false.
        /// </summary>
        public FaceDetectionParams()
        {
            WorkImageSize = 800;
            RotateDetection = RotateDetection.Disabled;
            FaceScaleFactor = 1.1;
            EyesPairScaleFactor = 1.1;
        }

        public FaceDetectionParams( RotateDetection rotateDetection )
            : this()                   
        {
            RotateDetection = rotateDetection;
        }

        /// <summary>
        /// Does nothing, so ForcedFaceRect stays as it was.
        /// </summary>
        public void SetForcedFaceArea( int faceLeftEdge, int faceRightEdge, int eyesLevel )
        {
        }
    }

    /// <summary>
    /// All thresholds start at zero because the constructor sets none of them.
    /// </summary>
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
        /// <summary>
        /// Starts at zero; the constructor does not set it.
        /// </summary>
        public int Threshold;

        public TeethVisibilityParams()
        {
        }
    }
}
