using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace SELVEMEX
{
	///<summary>The face features detection engine</summary>
	///<remarks>
	/// Threesholds values - units
	///px - pixel, colors value: raw RGB image values in range <0..255>
	///perc - brightness percentage in range <0.0..1.0>
	///deg - angle in degree
	///</remarks>
	public static class FaceDetection
	{
		/// <summary>
		/// This backing flag is shared by all callers of the static class in the process.
		/// </summary>
		private static bool isInitialized;

		/// <summary>
		/// The forced face rectangle is nullable, so a caller can pass no rectangle at all.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static FaceDetectResult DoFaceDetection(Photo photo, FaceDetectionParams detectParams, Rect? scaledForcedFaceRect,
			DebugCollector debugCollector)
		{
			FaceDetectResult result = new FaceDetectResult();
			// a turn with a face box but without both eyes is kept only when no turn gives the face with its eyes
			FaceDetectResult? faceWithoutEyes = null;
			// the cascades run on a copy reduced to the work size; the result is scaled back to the photo
			double scale = Math.Min(1.0, (double)detectParams.WorkImageSize / Math.Max(photo.Width, photo.Height));
			RotateType[] rotations = detectParams.RotateDetection == RotateDetection.Disabled ? new[] { RotateType.Rotate0 }
				: detectParams.RotateDetection == RotateDetection.Optimistic ? new[] { RotateType.Rotate0, RotateType.Rotate90, RotateType.Rotate270 }
				: new[] { RotateType.Rotate0, RotateType.Rotate90, RotateType.Rotate270, RotateType.Rotate180 };
			using (Photo scaled = photo.Resize(scale))
			{
				foreach (RotateType rotation in rotations)
				{
					using (Photo work = scaled.Rotate(rotation))
					{
						Rect faceRect;
						if (scaledForcedFaceRect.HasValue)
						{
							faceRect = scaledForcedFaceRect.Value.Scale(scale);
						}
						else
						{
							HCDetectResult hc;
							if (!Native.hcDetectFace(work.IplImageHandle, null, detectParams.FaceScaleFactor, detectParams.DoCannyPruning, out hc) || hc.Count == 0)
							{
								continue;
							}
							int best = 0;
							for (int i = 1; i < hc.Count; i++)
							{
								if (hc.Rect[i].Width * hc.Rect[i].Height > hc.Rect[best].Width * hc.Rect[best].Height)
								{
									best = i;
								}
							}
							faceRect = hc.Rect[best];
							result.Face.Power = hc.Neighbors[best];
						}
						result.DetectedRotation = rotation;
						result.Face.IsDetected = true;
						result.Face.Rect = faceRect;
						Rect r;
						int q;
						result.LeftEye.IsDetected = Native.hcDetectLeftEye(work.IplImageHandle, faceRect, detectParams.DoubleEyesDetection, out r, out q);
						result.LeftEye.Rect = r;
						result.LeftEye.Power = q;
						result.RightEye.IsDetected = Native.hcDetectRightEye(work.IplImageHandle, faceRect, detectParams.DoubleEyesDetection, out r, out q);
						result.RightEye.Rect = r;
						result.RightEye.Power = q;
						result.EyesPair.IsDetected = Native.hcDetectEyePair(work.IplImageHandle, faceRect, detectParams.EyesPairScaleFactor, out r, out q);
						result.EyesPair.Rect = r;
						result.EyesPair.Power = q;
						result.Nouse.IsDetected = Native.hcDetectNouse(work.IplImageHandle, faceRect, out r, out q);
						result.Nouse.Rect = r;
						result.Nouse.Power = q;
						result.Mouth.IsDetected = Native.hcDetectMouth(work.IplImageHandle, faceRect, out r, out q);
						result.Mouth.Rect = r;
						result.Mouth.Power = q;
						if (!result.LeftEye.IsDetected || !result.RightEye.IsDetected)
						{
							if (faceWithoutEyes == null)
								faceWithoutEyes = result.Scale(1.0 / scale);
							continue;
						}
						return result.Scale(1.0 / scale);
					}
				}
			}
			return faceWithoutEyes ?? result;
		}

		/// <summary>
		/// sprawdza czy wartości pochodzą z koloru zębów
		/// praktycznie wiadomo, że zęby to jasno szary kolor ma zbliżone wartości do białego, 
		/// ale z delikatnym niebieskim odcieniem to trzeba sprawdzić czy hVal, sVal i vVal nie wchodzą w te kolory.
		/// </summary>
		/// <param name="hVal"></param>
		/// <param name="sVal"></param>
		/// <param name="vVal"></param>
		/// <returns>true jeżeli hVal, sVal i vVal są wartościami z koloru zębów</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsTooth(byte hVal, byte sVal, byte vVal) => true;

		/// <summary>
		/// true jeżeli rozpoznajemy wargę górną
		/// hVal - hue value of color
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsUpperLip(byte hVal) => true;

		/// <summary>
		/// true jeżeli rozpoznajemy wargę dolną
		/// hVal - hue value of color
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsLowerLip(byte hVal) => true;

		/// <summary>
		/// excludeNullValues has a default value. Like all C# optional arguments, that value is
		/// compiled into each caller, so changing it has no effect until callers are rebuilt.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetHistoMaxValue(IEnumerable<int> values, int scale, bool excludeNullValues = true) => default;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int GetEyeShadowIndex(Photo photo, Rect eyeRect, DebugCollector debugCollector = null) => default;

		/// <summary>
		/// Gets a value indicating if a face detector has been initialized
		/// </summary>
		public static bool IsInitialized
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return isInitialized; }
            // The setter is private, so only code inside FaceDetection can change the initialized
            // state.
            [MethodImpl(MethodImplOptions.NoInlining)] private set { isInitialized = value; }
        }

        /// <summary>
        /// Initializes a face detection
        /// </summary>
        /// <param name="tempDirectory">Path to a temporary directory with required resource models</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static void Initialize(string tempDirectory = null) {
			string directory = tempDirectory ?? System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SELVEMEX");
			System.IO.Directory.CreateDirectory(directory);
			// the cascade models are written where the native detector loads them from
			foreach (var model in new[] { "face", "lefteye1", "lefteye2", "righteye1", "righteye2", "mouth" })
			{
				byte[] data = (byte[])typeof(Properties.Resources).GetProperty(model, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
				System.IO.File.WriteAllBytes(System.IO.Path.Combine(directory, model + ".xml"), data);
			}
			string errorFileName;
			if (!Native.hcInitialize(directory, out errorFileName))
			{
				throw new FileLoadException(errorFileName);
			}
			IsInitialized = true;
		}

        /// <summary>
        /// Deinitializes a face detection
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static void Deinitialize() {
			Native.hcRelease();
			IsInitialized = false;
		}

        /// <summary>
        /// Returns the index of teeth visibility.
        /// </summary>
        /// <returns> Returns a value indicating the percentage of visible teeth:
        ///	-1 if there teeth (or mouth) was not detected</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetTeethVisibilityIndex(Photo photo, FaceDetectResult detectResult) => default;

        /// <summary>
        /// Returns the index of teeth visibility.
        /// </summary>
        /// <returns> Returns a value indicating the percentage of visible teeth:
        ///	-1 if there teeth (or mouth) was not detected</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetTeethVisibilityIndex(Photo photo, FaceDetectResult detectResult, out Photo dbgPhoto, bool useDebugPhoto)
		{
			// An out parameter must be assigned on every path before the method returns. Callers
			// get null here when no debug photo is produced.
			dbgPhoto = null;
			return default;
		}

		/// <summary>
		/// Detects all features of human face
		/// </summary>
		/// <param name="photo">Evaluated photo</param>
		/// <returns>Detected face information</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FaceDetectResult DetectFace(Photo photo, FaceDetectionParams detectParams, DebugCollector debugCollector = null)
		{
			if (!IsInitialized)
			{
				throw new FaceDetectionNotInitializedException();
			}
			return DoFaceDetection(photo, detectParams, detectParams.ForcedFaceRect, debugCollector);
		}

		/// <summary>
		/// Detects all features of human face
		/// </summary>
		/// <param name="photo">Evaluated photo</param>
		/// <returns>Detected face information</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FaceDetectResult DetectFace(Photo photo, DebugCollector debugCollector = null)
		{
			return DetectFace(photo, new FaceDetectionParams(), debugCollector);
		}

		/// <summary>
		/// Detects width of detected face
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Rect DetectFaceWidth(Photo photo, FaceDetectResult detectResult, DebugCollector debugCollector = null) => default;

		/// <summary>
		/// Detects a vertical distance between the center of the pupils and the bottom edge of the person's chin
		/// </summary>
		/// <param name="photo">Photo</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int DetectChinLevel(Photo photo, FaceDetectResult detectResult, DebugCollector debugCollector = null) => default;

		/// <summary>
		/// Detects a vertical distance between the center of the pupils and the top edge of the person head
		/// </summary>
		/// <param name="photo">Photo</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int DetectHairTopLevel(Photo photo, FaceDetectResult detectResult, DebugCollector debugCollector = null) => default;

		/// <summary>
		/// Detects a vertical distance between the center of the pupils and the curve of the scalp.
		/// Takes into account the thickness of the hair above the forehead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int DetectCrownLevel(FaceDetectResult detectResult, int hairTopLevel, int chinLevel, bool childUnder12 = false) => default;

		/// <summary>
		///Detects a vertical distance between the center of the pupils and the upper edge of the eyebrow
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int DetectEyebrowLevel(FaceDetectResult detectResult, int chinLevel, int cronLevel) => default;

		/// <summary>
		/// Detects a vertical distance between the center of the pupils and the top edge of the hairline.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int DetectHairlineLevel(FaceDetectResult detectResult, int pxChinLevel, int pxCrownLevel, int pxHairTopLevel, double mmMaskInnerHeight, double mmMaskOuterHeight, DebugCollector debugCollector = null) => default;

		/// <summary>
		///	Calculates White Balance, Sharpness and Brightenes 
		/// </summary>
		/// <param name="photo">Photo for which analysis is performed</param>
		/// <param name="detectResult">Detection result for the photo</param>
		/// <param name="faceWidth">Rectangle of the face width</param>
		/// <param name="luParam">LightUniformity parameters</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static LightUniformityResult DetectLightUniformity(Photo photo, FaceDetectResult detectResult, Rect faceWidth, LightUniformityParams luParam, DebugCollector debugCollector = null) => default;

		/// <summary>
		/// Calculates the teeth visibility and mouth openness
		/// </summary>
		/// <param name="photo">Photo for which analysis is performed</param>
		/// <param name="detectResult">Detection result for the photo</param>
		/// <param name="tvParams">TeethVisibility parameters</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static TeethVisibilityResult DetectTeethVisibility(Photo photo, FaceDetectResult detectResult, TeethVisibilityParams tvParams) => default;

		/// <summary>
		/// DetectPhotoColors takes only the photo and does not depend on a detection result, so it
		/// can run before face detection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static PhotoColorsResult DetectPhotoColors(Photo photo) => default;

		/// <summary>
		/// Calculate face rotation angle
		/// </summary>
		/// <param name="detectResult">Information about detected face</param>
		/// <returns>Face rotation angle [-360.0, 360.0]</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double CalcRotateAngle(FaceDetectResult detectResult)
		{
			return CalcRotateAngle(detectResult.LeftEye.Rect.Center, detectResult.RightEye.Rect.Center);
		}

		/// <summary>
		/// Calculate face rotation angle
		/// </summary>
		/// <param name="leftPupilCenter">Pupil of the left eye</param>
		/// <param name="rightPupilCenter">Pupil of the right eye</param>
		/// <returns>Face rotation angle [-360.0, 360.0]</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double CalcRotateAngle(Point leftPupilCenter, Point rightPupilCenter)
		{
			return CalcRotateAngle(leftPupilCenter.X, leftPupilCenter.Y, rightPupilCenter.X, rightPupilCenter.Y);
		}

		/// <summary>
		/// Calculate face rotation angle
		/// </summary>
		/// <param name="leftPupilCenterX">X coordinate of the left pupil</param>
		/// <param name="leftPupilCenterY">Y coordinate of the left pupil</param>
		/// <param name="rightPupilCenterX">X coordinate of the right pupil</param>
		/// <param name="rightPupilCenterY">Y coordinate of the right pupil</param>
		/// <returns>Face rotation angle [-360.0, 360.0]</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static double CalcRotateAngle(int leftPupilCenterX, int leftPupilCenterY, int rightPupilCenterX,
			int rightPupilCenterY)
		{
			// the angle of the line from the left to the right pupil; rotating the photo by it levels the eyes
			return Math.Atan2(rightPupilCenterY - leftPupilCenterY, rightPupilCenterX - leftPupilCenterX) * 180.0 / Math.PI;
		}

		/// <summary>
		/// Calculates the center of face for front view ID photo
		/// </summary>
		/// <param name="detectResult">Face features detection result</param>
		/// <returns>Center of face</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Point CalcFaceCenterForFrontView(FaceDetectResult detectResult)
		{
			if (detectResult.LeftEye.IsDetected && detectResult.RightEye.IsDetected)
			{
				Point l = detectResult.LeftEye.Rect.Center, r = detectResult.RightEye.Rect.Center;
				return new Point((l.X + r.X) / 2, (l.Y + r.Y) / 2);
			}
			return detectResult.Face.Rect.Center;
		}

		/// <summary>
		/// Calculates the center of face for left view ID photo
		/// </summary>
		/// <param name="detectResult">Face features detection result</param>
		/// <param name="faceWidth">Width of face</param>
		/// <returns>Center of face</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Point CalcFaceCenterForLeftView(FaceDetectResult detectResult, int faceWidth) => default;

		/// <summary>
		/// Calculates the center of face for right view ID photo
		/// </summary>
		/// <param name="detectResult">Face features detection result</param>
		/// <param name="faceWidth">Width of face</param>
		/// <returns>Center of face</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Point CalcFaceCenterForRightView(FaceDetectResult detectResult, int faceWidth) => default;

		/// <summary>
		/// The name is used as it stands. Renaming it breaks every caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int OptymizeCronLevel(int pxChinLevel, int pxCronLevel, int pxHeadTopLevel, double mmMaskInnerHeight,
			double mmMaskOuterHeight) => default;
	}
}
