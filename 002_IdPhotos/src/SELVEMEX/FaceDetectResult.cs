using System.Runtime.CompilerServices;

namespace SELVEMEX
{
    /// <summary>
    /// Result of the face features detection
    /// </summary>
    public struct FaceDetectResult
    {
        /// <summary>
        /// Rect is a value type, so every FeatureInfo field and this whole result are copied on
        /// assignment. Edit a field on the stored copy, not on a local one.
        /// </summary>
        public RotateType DetectedRotation;

        public FeatureInfo Face;

        public FeatureInfo EyesPair;

        public FeatureInfo LeftEye;

        public FeatureInfo RightEye;

        public FeatureInfo Nouse;

        public FeatureInfo Mouth;

        public int ResultPower
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return default; }
        }

        public int DetectedFeaturesCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return default; }
        }

        public bool AllFeaturesDetected
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return true; }
        }

        public bool IsGoodDetected
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return true; }
        }

        /// <summary>
        /// Scale and Offset return a new FaceDetectResult and leave the original unchanged. Use the
        /// returned value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FaceDetectResult Scale(double scaleFactor) { return default; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FaceDetectResult Scale(Photo src, Photo dst) { return default; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FaceDetectResult Offset(int dx, int dy) { return default; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString() { return default; }
    }
}
