/*
 * Bundles one face's detection output: a Width and Height, a FeatureInfo point set for each region
 * from face border to lips, and single points for the pupils and nose. Its constructor from a
 * StasmDetectionResult is internal, and like FeatureInfo the whole result can be offset and
 * scaled.
 */
using System.Runtime.CompilerServices;
using SELVEMEX;
using SELVEMEX.Interfaces;

namespace SELVEMEX.Stasm
{
	public class StasmFaceDetectResult : IOffsetable<StasmFaceDetectResult>, IScaleable<StasmFaceDetectResult>
	{
		/// <summary>
		/// Every member is a public field, so callers read and overwrite them directly with no
		/// checks.
		/// </summary>
		public int Width;

		public int Height;

		public FeatureInfo FaceBorder;

		public FeatureInfo	LeftEyeBrow;

		public FeatureInfo RightEyeBrow;

		public FeatureInfo LeftEye;

		public FeatureInfo RightEye;

		public FeatureInfo Nose;

		public FeatureInfo TopLip;

		public FeatureInfo BottomLip;

		/// <summary> 左瞳孔中心 </summary>
		public Point LeftPupilCenter;

		/// <summary> 右瞳孔中心 </summary>
		public Point RightPupilCenter;

		/// <summary> 鼻子中心 </summary>
		public Point NoseCenter;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private StasmFaceDetectResult()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal StasmFaceDetectResult(StasmDetectionResult stasmDetectionResult)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public StasmFaceDetectResult Offset(int dx, int dy)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public StasmFaceDetectResult Scale(double scaleFactor)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public StasmFaceDetectResult Scale(Photo src, Photo dst)
		{
			return null;
		}
	}
}
