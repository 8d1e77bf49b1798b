/*
 * Holds one detection outcome: the rotation under which the face was found plus six feature boxes,
 * each with a detected flag, a rectangle and a power score. The derived properties sum or count
 * over those six features. Scale and Offset return new copies with every feature transformed and
 * the rotation unchanged, which is how a result found on a reduced work image is mapped back onto
 * the full photo.
 */
using System.Runtime.CompilerServices;

namespace SELVEMEX
{
    /// <summary>
    /// Result of the face features detection
    /// </summary>
    public struct FaceDetectResult
    {
        public RotateType DetectedRotation;

        public FeatureInfo Face;

        public FeatureInfo EyesPair;

        public FeatureInfo LeftEye;

        public FeatureInfo RightEye;

        public FeatureInfo Nouse;

        public FeatureInfo Mouth;

        /// <summary>
        /// Adds all six Power values, whether or not each feature's IsDetected flag is set.
        /// </summary>
        public int ResultPower
        { [MethodImpl(MethodImplOptions.NoInlining)] get { return Face.Power + EyesPair.Power + LeftEye.Power + RightEye.Power + Nouse.Power + Mouth.Power; } }

        public int DetectedFeaturesCount
        { [MethodImpl(MethodImplOptions.NoInlining)] get { return (Face.IsDetected ? 1 : 0) + (EyesPair.IsDetected ? 1 : 0) + (LeftEye.IsDetected ? 1 : 0) + (RightEye.IsDetected ? 1 : 0) + (Nouse.IsDetected ? 1 : 0) + (Mouth.IsDetected ? 1 : 0); } }

        public bool AllFeaturesDetected
        { [MethodImpl(MethodImplOptions.NoInlining)] get { return DetectedFeaturesCount == 6; } }

        /// <summary>
        /// Weaker than AllFeaturesDetected, since it needs only the face and both eyes;
        /// DoFaceDetection tries no further rotations once a turn finds both eyes.
        /// </summary>
        public bool IsGoodDetected
        { [MethodImpl(MethodImplOptions.NoInlining)] get { return Face.IsDetected && LeftEye.IsDetected && RightEye.IsDetected; } }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FaceDetectResult Scale(double scaleFactor) {
            return new FaceDetectResult { DetectedRotation = DetectedRotation, Face = Face.Scale(scaleFactor), EyesPair = EyesPair.Scale(scaleFactor),
                LeftEye = LeftEye.Scale(scaleFactor), RightEye = RightEye.Scale(scaleFactor), Nouse = Nouse.Scale(scaleFactor), Mouth = Mouth.Scale(scaleFactor) };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FaceDetectResult Scale(Photo src, Photo dst) {
// Both axes use the width ratio; for example, a source width of 1000 and a target width of 250
// give a factor of 0.25.
return Scale((double)dst.Width / src.Width);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FaceDetectResult Offset(int dx, int dy) {
            return new FaceDetectResult { DetectedRotation = DetectedRotation, Face = Face.Offset(dx, dy), EyesPair = EyesPair.Offset(dx, dy),
                LeftEye = LeftEye.Offset(dx, dy), RightEye = RightEye.Offset(dx, dy), Nouse = Nouse.Offset(dx, dy), Mouth = Mouth.Offset(dx, dy) };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString() { return default; }
    }
}
