/*
 * Holds the measurements a native face analysis returns for one photo: detection flags, eye
 * centres, vertical levels for chin, eyes, hair top, crown and hairline, face width and centres,
 * head tilt, lighting and reflection flags, visible teeth, and the photo's size and rotation.
 * AutoDetection fills an instance through the native library, and the two Scale overloads derive
 * resized copies so the measurements match a photo at another size. Scale(Int32) turns a target
 * height into a factor and passes it to Scale(Double). CompletedBiometricProfile is recomputed on
 * every read from the detection flags and the photo size.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace SELVEMEX
{
    /// <summary>
    /// Описывает данные биометрического анализа фотографии лица.
    /// </summary>
    public class Biometry
   {
      /// <summary>
      /// Detection flags. CompletedBiometricProfile needs all five to be true, and Scale copies
      /// them unchanged.
      /// </summary>
      bool isFaceDetected;
      bool isLeftEyeDetected;
      bool isRightEyeDetected;
      bool isNouseDetected;
      bool isMouthDetected;

      /// <summary>
      /// Eye centres in pixels of the analysed photo. Scale passes each one to
      /// PointFUtils.ScalePoint with the same factor.
      /// </summary>
      PointF leftEyeCenter;
      PointF rightEyeCenter;

      /// <summary>
      /// Vertical positions in pixels. Scale multiplies each by the factor and narrows the result
      /// to Single.
      /// </summary>
      float chinLevel;
      float eyesLevel;
      float hairTopLevel;

      /// <summary>
      /// Crown levels for three age groups. Each is stored and scaled on its own, and none is
      /// derived from another here.
      /// </summary>
      float crownLevel_Adult;
      float crownLevel_ChildUnder5;
      float crownLevel_ChildUnder12;

      float hairline_Adult;
      float hairline_ChildUnder5;
      float hairline_ChildUnder12;

      /// <summary>
      /// Horizontal length. It is scaled by the same factor as the vertical values, which matches
      /// the resized photo only when its aspect ratio is kept.
      /// </summary>
      float faceWidth;

      float faceCenter_FrontView;
      float faceCenter_LeftSideView;
      float faceCenter_RightSideView;

      /// <summary>
      /// Scale keeps the angle but moves its centre point, so after scaling the tilt still turns
      /// around the same spot on the face.
      /// </summary>
      float headTiltAngle_FrontView;
      PointF headTiltCenterPoint_FrontView;

      /// <summary>
      /// Lighting and reflection flags. No code in this class reads them, and
      /// CompletedBiometricProfile ignores them.
      /// </summary>
      bool underexposed;
      bool overexposed;
      bool whiteReflectionsInEyesArea;
      bool greenReflectionsInEyesAres;
      bool generalReflectionsOnFace;
      bool eyesInShadowAndNotUniformityLight;
      bool eyesInShadow;
      bool notUniformityLight;

      bool teethVisible;

      /// <summary>
      /// Size of the photo the measurements refer to. CompletedBiometricProfile needs both values
      /// to be positive, and Scale(Int32) divides by the height.
      /// </summary>
      int photoWidth;
      int photoHeight;

      /// <summary>
      /// Copied unchanged by Scale, because resizing does not rotate the photo.
      /// </summary>
      int photoRotation;

      /// <summary>
      /// Returns a shallow copy in which every position and length, PhotoWidth and PhotoHeight
      /// included, is multiplied by scaleFactor. Flags, tilt angle and rotation are carried over
      /// unchanged. For example, a factor of 0.5 moves ChinLevel 800 to 400 and PhotoHeight 1600
      /// to 800.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public Biometry Scale(Double scaleFactor)
      {
         // MemberwiseClone copies every field first, so any field not reassigned below keeps the
         // source value.
         Biometry dstBiometry = (Biometry)this.MemberwiseClone();

         // Each point is scaled in X and Y by the same factor, so the distance between the eyes
         // changes in the same proportion as the levels.
         dstBiometry.LeftEyeCenter = PointFUtils.ScalePoint(this.LeftEyeCenter, scaleFactor);
         dstBiometry.RightEyeCenter = PointFUtils.ScalePoint(this.RightEyeCenter, scaleFactor);

         // The product is computed in Double and narrowed to Single, so very large factors lose
         // precision in the last digits.
         dstBiometry.ChinLevel = (Single)(this.ChinLevel * scaleFactor);
         dstBiometry.EyesLevel = (Single)(this.EyesLevel * scaleFactor);
         dstBiometry.HairTopLevel = (Single)(this.HairTopLevel * scaleFactor);

         dstBiometry.CrownLevel_Adult = (Single)(this.CrownLevel_Adult * scaleFactor);
         dstBiometry.CrownLevel_ChildUnder5 = (Single)(this.CrownLevel_ChildUnder5 * scaleFactor);
         dstBiometry.CrownLevel_ChildUnder12 = (Single)(this.CrownLevel_ChildUnder12 * scaleFactor);

         dstBiometry.Hairline_Adult = (Single)(this.Hairline_Adult * scaleFactor);
         dstBiometry.Hairline_ChildUnder5 = (Single)(this.Hairline_ChildUnder5 * scaleFactor);
         dstBiometry.Hairline_ChildUnder12 = (Single)(this.Hairline_ChildUnder12 * scaleFactor);

         dstBiometry.FaceWidth = (Single)(this.FaceWidth * scaleFactor);

         dstBiometry.FaceCenter_FrontView = (Single)(this.FaceCenter_FrontView * scaleFactor);
         dstBiometry.FaceCenter_LeftSideView = (Single)(this.FaceCenter_LeftSideView * scaleFactor);
         dstBiometry.FaceCenter_RightSideView = (Single)(this.FaceCenter_RightSideView * scaleFactor);

         // HeadTiltAngle_FrontView is not scaled, because uniform scaling does not change an
         // angle.
         dstBiometry.HeadTiltCenterPoint_FrontView = PointFUtils.ScalePoint(this.HeadTiltCenterPoint_FrontView, scaleFactor);

         // Math.Round without a mode rounds halves to the even integer: 1001 * 0.5 = 500.5 gives
         // 500, while 1003 * 0.5 = 501.5 gives 502. The stored size can therefore differ by one
         // pixel from a size rounded another way.
         dstBiometry.PhotoWidth = (Int32)Math.Round(this.PhotoWidth * scaleFactor);
         dstBiometry.PhotoHeight = (Int32)Math.Round(this.PhotoHeight * scaleFactor);

         return dstBiometry;
      }



      /// <summary>
      /// The factor comes from height alone, so width-based values are scaled by the same ratio.
      /// For example, a 1200 px tall photo scaled to height 600 gives a factor of 0.5. If
      /// PhotoHeight is 0, the division yields infinity or NaN instead of throwing.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public Biometry Scale(Int32 dstPhotoHeight)
      {
         // Both operands are cast to Double before dividing. Integer division of 600 by 1200 would
         // give 0 and collapse every position to zero.
         Double scaleFactor = (Double)dstPhotoHeight / (Double)this.PhotoHeight;

         // Delegates to the Double overload, so both overloads produce identical copies for the
         // same factor.
         return this.Scale(scaleFactor);
      }

      /// <summary>
      /// The constructor is internal, so code outside the assembly gets instances only from
      /// AutoDetection or Scale. A fresh instance has every flag false and every size 0, so
      /// CompletedBiometricProfile reads false.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal Biometry()
      {
      }

      /// <summary>
      /// The detector receives the raw pixel data together with the photo's width and height. The
      /// result describes the photo at those dimensions.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public static Biometry AutoDetection(Photo photo)
      {
         // Dereferences photo and photo.StorageItem, so a null for either throws here. The native
         // result is returned as is, without checking whether a face was found, so callers read
         // IsFaceDetected or CompletedBiometricProfile themselves.
         Biometry result = BiometryLibrary.biometrics_photo_128bits(photo.StorageItem.PhotoPixelData, photo.Width, photo.Height);

         return result;
      }


      /// <summary>
      /// Указывает на то, удалось ли определить положение лица на фотографии.
      /// </summary>
      public Boolean IsFaceDetected
      {
         // Every accessor carries NoInlining, so the JIT keeps each one as a real call rather than
         // merging it into the caller.
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.isFaceDetected;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.isFaceDetected = value;
         }
      }

      /// <summary>
      /// Указывает на то, удалось ли обнаружить левый глаз на фотографии.
      /// </summary>
      public Boolean IsLeftEyeDetected
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.isLeftEyeDetected;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.isLeftEyeDetected = value;
         }
      }

      /// <summary>
      /// Указывает на то, удалось ли обнаружить правый глаз на фотографии.
      /// </summary>
      public Boolean IsRightEyeDetected
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.isRightEyeDetected;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.isRightEyeDetected = value;
         }
      }

      /// <summary>
      /// One of the five flags CompletedBiometricProfile requires. If it is false, the profile is
      /// incomplete even when the other four are true.
      /// </summary>
      public Boolean IsNouseDetected
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.isNouseDetected;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.isNouseDetected = value;
         }
      }

      /// <summary>
      /// The last of the five detection flags checked by CompletedBiometricProfile.
      /// </summary>
      public Boolean IsMouthDetected
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.isMouthDetected;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.isMouthDetected = value;
         }
      }




      /// <summary>
      /// Координаты центра левого глаза на фотографии в пикселях.
      /// </summary>
      public PointF LeftEyeCenter
      {
         // In pixels of the photo described by PhotoWidth and PhotoHeight. After Scale it refers
         // to the resized photo.
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.leftEyeCenter;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.leftEyeCenter = value;
         }
      }

      /// <summary>
      /// Координаты центра правого глаза на фотографии в пикселях.
      /// </summary>
      public PointF RightEyeCenter
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.rightEyeCenter;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.rightEyeCenter = value;
         }
      }



      /// <summary>
      /// Координата уровня подбородка на фотографии по вертикали в пикселях.
      /// </summary>
      public Single ChinLevel
      {
         // Scaled like the other levels. At a factor of 0.25, a chin at row 1200 moves to row 300.
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.chinLevel;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.chinLevel = value;
         }
      }

      /// <summary>
      /// Scaled by the same factor as ChinLevel, so the eyes-to-chin distance shrinks in
      /// proportion. For example, 400 to 800 at factor 0.5 becomes 200 to 400.
      /// </summary>
      public Single EyesLevel
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.eyesLevel;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.eyesLevel = value;
         }
      }

      /// <summary>
      /// Scaled by the factor. Because Scale reuses one factor for every level, HairTopLevel keeps
      /// its position relative to ChinLevel and EyesLevel.
      /// </summary>
      public Single HairTopLevel
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.hairTopLevel;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.hairTopLevel = value;
         }
      }

      /// <summary>
      /// Adult variant of the crown level. It is scaled alongside the two child variants and kept
      /// as a separate value.
      /// </summary>
      public Single CrownLevel_Adult
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.crownLevel_Adult;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.crownLevel_Adult = value;
         }
      }

      public Single CrownLevel_ChildUnder5
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.crownLevel_ChildUnder5;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.crownLevel_ChildUnder5 = value;
         }
      }

      public Single CrownLevel_ChildUnder12
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.crownLevel_ChildUnder12;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.crownLevel_ChildUnder12 = value;
         }
      }

      /// <summary>
      /// Adult variant of the hairline. Like the crown levels, each age variant is stored and
      /// scaled on its own.
      /// </summary>
      public Single Hairline_Adult
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.hairline_Adult;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.hairline_Adult = value;
         }
      }

      public Single Hairline_ChildUnder5
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.hairline_ChildUnder5;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.hairline_ChildUnder5 = value;
         }
      }

      public Single Hairline_ChildUnder12
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.hairline_ChildUnder12;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.hairline_ChildUnder12 = value;
         }
      }


      /// <summary>
      /// FaceWidth is also scaled when the factor comes from height alone in Scale(Int32), so it is
      /// correct only for proportional resizes.
      /// </summary>
      public Single FaceWidth
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.faceWidth;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.faceWidth = value;
         }
      }




      /// <summary>
      /// Three horizontal face centres, one per view, all scaled by the same factor in Scale.
      /// </summary>
      public Single FaceCenter_FrontView
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.faceCenter_FrontView;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.faceCenter_FrontView = value;
         }
      }

      public Single FaceCenter_LeftSideView
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.faceCenter_LeftSideView;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.faceCenter_LeftSideView = value;
         }
      }

      public Single FaceCenter_RightSideView
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.faceCenter_RightSideView;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.faceCenter_RightSideView = value;
         }
      }



      /// <summary>
      /// Left unchanged by Scale. The unit comes from the native library and is not converted here.
      /// </summary>
      public Single HeadTiltAngle_FrontView
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.headTiltAngle_FrontView;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.headTiltAngle_FrontView = value;
         }
      }

      /// <summary>
      /// A point in pixels, scaled like the eye centres, so it follows the photo when resized.
      /// </summary>
      public PointF HeadTiltCenterPoint_FrontView
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.headTiltCenterPoint_FrontView;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.headTiltCenterPoint_FrontView = value;
         }
      }

      /// <summary>
      /// Reported by the native analysis. No code here reacts to it, and it does not affect
      /// CompletedBiometricProfile.
      /// </summary>
      public Boolean Underexposed
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.underexposed;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.underexposed = value;
         }
      }

      public Boolean Overexposed
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.overexposed;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.overexposed = value;
         }
      }

      public Boolean WhiteReflectionsInEyesArea
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.whiteReflectionsInEyesArea;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.whiteReflectionsInEyesArea = value;
         }
      }

      /// <summary>
      /// The name is used as it stands. The flag is carried over by Scale unchanged.
      /// </summary>
      public Boolean GreenReflectionsInEyesAres
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.greenReflectionsInEyesAres;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.greenReflectionsInEyesAres = value;
         }
      }

      public Boolean GeneralReflectionsOnFace
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.generalReflectionsOnFace;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.generalReflectionsOnFace = value;
         }
      }

      /// <summary>
      /// Stored separately from EyesInShadow and NotUniformityLight. Nothing in this class derives
      /// it from those two flags or checks them against each other.
      /// </summary>
      public Boolean EyesInShadowAndNotUniformityLight
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.eyesInShadowAndNotUniformityLight;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.eyesInShadowAndNotUniformityLight = value;
         }
      }

      public Boolean EyesInShadow
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.eyesInShadow;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.eyesInShadow = value;
         }
      }

      public Boolean NotUniformityLight
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.notUniformityLight;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.notUniformityLight = value;
         }
      }

      /// <summary>
      /// Carried over by Scale unchanged, and not part of CompletedBiometricProfile.
      /// </summary>
      public Boolean TeethVisible
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.teethVisible;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.teethVisible = value;
         }
      }

      /// <summary>
      /// Rounded in Scale with Math.Round, so it is an integer pixel count even when the factor
      /// does not divide it evenly.
      /// </summary>
      public Int32 PhotoWidth
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.photoWidth;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.photoWidth = value;
         }
      }

      /// <summary>
      /// Divisor in Scale(Int32). When it is 0, the factor becomes infinity or NaN and every scaled
      /// value inherits that.
      /// </summary>
      public Int32 PhotoHeight
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.photoHeight;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.photoHeight = value;
         }
      }

      /// <summary>
      /// An integer taken from the native result. Scale copies it without any change.
      /// </summary>
      public Int32 PhotoRotation
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.photoRotation;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         {
            this.photoRotation = value;
         }
      }



      /// <summary>
      /// Получает значение, указывающее на то, определён ли полный биометрический профиль фотографии.
      /// </summary>
      public Boolean CompletedBiometricProfile
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            // The value is computed on every read and never cached, so it reflects the current
            // fields of this instance or of a scaled copy.
            Boolean result;

            // All five detection flags must be set and both dimensions must be positive. A profile
            // that has one eye missing or zero size counts as incomplete.
            result =
               this.IsFaceDetected == true &&
               this.IsLeftEyeDetected == true &&
               this.IsRightEyeDetected == true &&
               this.IsNouseDetected == true &&
               this.IsMouthDetected == true &&
               this.PhotoWidth > 0 &&
               this.PhotoHeight > 0;

            // Example: all five flags true with PhotoWidth 640 and PhotoHeight 0 gives false.
            // Scale(Int32) on such an instance divides by zero.
            return result;
         }
      }
   }
}
