/*
 * Holds the result of face and landmark detection on one photo: detection flags, eye centres,
 * vertical levels, face width and centres, rotation, the photo size the coordinates refer to, and
 * illumination and expression flags. AutoDetectionAndAutoRotation fills a profile from one
 * SELVEMEX42 run over the bitmap. The two Scale overloads return rescaled copies so the geometry
 * matches a resized photo. Save and the BinaryReader constructor write and read one fixed field
 * order that must stay in step. Every field is a value type (bool, float, int, PointF struct), so
 * the memberwise clone shares nothing with its source.
 */
using System;
using System.Drawing;
using System.Web;

using SELVEMEX;
using MelnoLia.IO;
using MelnoLia;

namespace IdPhotos.Package
{
    public class AutoDetectProfile: ICloneable
    {
        /// <summary>
        /// Degrees, set as the detector's rotation value times 90, so a value of 1 gives 90; it is
        /// stored as a float and truncated back to int on load.
        /// </summary>
        public int DetectedMainRotation;

        public bool IsFaceDetected = false;
        public bool IsLeftEyeDetected = false;
        public bool IsRightEyeDetected = false;
        /// <summary>
        /// Not written by Save; the BinaryReader constructor always sets it to true.
        /// </summary>
        public bool IsNouseDetected = false;
        public bool IsMouthDetected = false;

        public PointF LeftEyeCenter;
        public PointF RightEyeCenter;

        public float ChinLevel;
        public float EyesLevel;
        public float HairTopLevel;

        public float CrownLevel_Adult; // vertex
        public float CrownLevel_ChildUnder5; // vertex
        public float CrownLevel_ChildUnder12; // vertex

        public float Hairline_Adult;
        public float Hairline_ChildUnder5;
        public float Hairline_ChildUnder12;

        public float FaceWidth;
        public float FaceCenter_FrontView;
        public float FaceCenter_LeftSideView;
        public float FaceCenter_RightSideView;
        public float RotateAngle_FrontView;
        public PointF RotatePoint_FrontView;

        /// <summary>
        /// Private setters: only detection, the reader constructor and the Scale overloads assign
        /// the size, so it tracks the photo that the coordinates belong to.
        /// </summary>
        public int PhotoWidth { get; private set; }
        public int PhotoHeight { get; private set; }

        /// <summary>
        /// Requires all five flags, including the nose flag that IsApproved ignores.
        /// </summary>
        public bool IsFullBiometricDetected
        {
            get { return IsFaceDetected && IsLeftEyeDetected && IsRightEyeDetected && IsNouseDetected && IsMouthDetected; }
        }

        // Illumination
        public bool Underexposed;
        public bool Overexposed;
        public bool WhiteReflectionsInEyesArea;
        public bool GreenReflectionsInEyesAres;
        public bool GeneralReflectionsOnFace;
        public bool EyesInShadowAndNotUniformityLight;
        public bool EyesInShadow;
        public bool NotUniformityLight;

        // Expression
        public bool TeethVisible;

        /// <summary>
        /// Needs face, both eyes and mouth, with every illumination and expression flag false; for
        /// example, a profile with all landmarks found but TeethVisible true is not approved.
        /// </summary>
        public bool IsApproved
        {
            get
            {
                return IsFaceDetected &&
                       IsLeftEyeDetected &&
                       IsRightEyeDetected &&
                       IsMouthDetected &&
                       Underexposed == false &&
                       Overexposed == false &&
                       WhiteReflectionsInEyesArea == false &&
                       GreenReflectionsInEyesAres == false &&
                       GeneralReflectionsOnFace == false &&
                       EyesInShadowAndNotUniformityLight == false &&
                       EyesInShadow == false &&
                       NotUniformityLight == false &&
                       TeethVisible == false;
            }
        }

        /// <summary>
        /// Divides every coordinate and size of a copy by scaleFactor, so a factor of 2 turns a
        /// 1000x800 profile with eyes at y=400 into 500x400 with eyes at y=200; the angle and flags
        /// are kept because a uniform scale leaves them unchanged.
        /// </summary>
        public AutoDetectProfile Scale(double scaleFactor)
        {
            AutoDetectProfile ad = CloneObject();

            ad.LeftEyeCenter.X /= (float)scaleFactor;
            ad.LeftEyeCenter.Y /= (float)scaleFactor;
            ad.RightEyeCenter.X /= (float)scaleFactor;
            ad.RightEyeCenter.Y /= (float)scaleFactor;

            ad.ChinLevel /= (float)scaleFactor;
            ad.EyesLevel /= (float)scaleFactor;
            ad.HairTopLevel /= (float)scaleFactor;

            ad.CrownLevel_Adult /= (float)scaleFactor;
            ad.CrownLevel_ChildUnder5 /= (float)scaleFactor;
            ad.CrownLevel_ChildUnder12 /= (float)scaleFactor;

            ad.Hairline_Adult /= (float)scaleFactor;
            ad.Hairline_ChildUnder5 /= (float)scaleFactor;
            ad.Hairline_ChildUnder12 /= (float)scaleFactor;

            ad.FaceWidth /= (float)scaleFactor;
            ad.FaceCenter_FrontView /= (float)scaleFactor;
            ad.FaceCenter_LeftSideView /= (float)scaleFactor;
            ad.FaceCenter_RightSideView /= (float)scaleFactor;

            ad.RotatePoint_FrontView.X /= (float)scaleFactor;
            ad.RotatePoint_FrontView.Y /= (float)scaleFactor;

            // Truncated toward zero, so a width of 1001 with factor 2 gives 500.
            ad.PhotoWidth = (int)((double)ad.PhotoWidth / scaleFactor);
            ad.PhotoHeight = (int)((double)ad.PhotoHeight / scaleFactor);

            return ad;
        }
        
        /// <summary>
        /// Scales a copy to a target height with f = dstPhotoHeight / PhotoHeight; for example, 600
        /// / 1200 gives 0.5 and halves every coordinate. A PhotoHeight of 0 makes f infinite or
        /// NaN.
        /// </summary>
        public AutoDetectProfile Scale(int dstPhotoHeight)
        {
            double f = (double)dstPhotoHeight / (double)PhotoHeight;

            AutoDetectProfile ad = (AutoDetectProfile)this.Clone();

            ad.LeftEyeCenter.X *= (float)f;
            ad.LeftEyeCenter.Y *= (float)f;
            ad.RightEyeCenter.X *= (float)f;
            ad.RightEyeCenter.Y *= (float)f;

            ad.ChinLevel *= (float)f;
            ad.EyesLevel *= (float)f;
            ad.HairTopLevel *= (float)f;

            ad.CrownLevel_Adult *= (float)f;
            ad.CrownLevel_ChildUnder5 *= (float)f;
            ad.CrownLevel_ChildUnder12 *= (float)f;

            ad.Hairline_Adult *= (float)f;
            ad.Hairline_ChildUnder5 *= (float)f;
            ad.Hairline_ChildUnder12 *= (float)f;

            ad.FaceWidth *= (float)f;
            ad.FaceCenter_FrontView *= (float)f;
            ad.FaceCenter_LeftSideView *= (float)f;
            ad.FaceCenter_RightSideView *= (float)f;

            ad.RotatePoint_FrontView.X *= (float)f;
            ad.RotatePoint_FrontView.Y *= (float)f;

            // Width is taken from the original aspect ratio on this unscaled instance rather than
            // width times f; 900x1200 scaled to 600 gives a ratio of 0.75 and a width of 450,
            // truncated to int.
            double photoRatio = this.PhotoWidth / (double)this.PhotoHeight;

            ad.PhotoHeight = dstPhotoHeight;
            ad.PhotoWidth = (int)((double)ad.PhotoHeight * photoRatio);

            return ad;
        }

        /// <summary>
        /// Internal, so code outside the assembly gets instances only from detection, Scale or the
        /// clone methods.
        /// </summary>
        internal AutoDetectProfile()
        {
        }

        /// <summary>
        /// Reads fields in exactly the order Save writes them; a field added to one method but not
        /// the other shifts every later value.
        /// </summary>
        internal AutoDetectProfile(BinaryReader br)
        {
            IsFaceDetected = br.ReadBoolean();
            IsLeftEyeDetected = br.ReadBoolean();
            IsRightEyeDetected = br.ReadBoolean();
            // The nose flag is not in the stored format, so a loaded profile counts it as
            // detected.
            IsNouseDetected = true;
            IsMouthDetected = br.ReadBoolean();

            LeftEyeCenter = new PointF(br.ReadSingle(), br.ReadSingle());
            RightEyeCenter = new PointF(br.ReadSingle(), br.ReadSingle());

            ChinLevel = br.ReadSingle();
            EyesLevel = br.ReadSingle();
            HairTopLevel = br.ReadSingle();

            CrownLevel_Adult = br.ReadSingle();
            CrownLevel_ChildUnder5 = br.ReadSingle();
            CrownLevel_ChildUnder12 = br.ReadSingle();

            Hairline_Adult = br.ReadSingle();
            Hairline_ChildUnder5 = br.ReadSingle();
            Hairline_ChildUnder12 = br.ReadSingle();

            FaceWidth = br.ReadSingle();
            FaceCenter_FrontView = br.ReadSingle();
            FaceCenter_LeftSideView = br.ReadSingle();
            FaceCenter_RightSideView = br.ReadSingle();
            RotateAngle_FrontView = br.ReadSingle();
            RotatePoint_FrontView = new PointF(br.ReadSingle(), br.ReadSingle());

            PhotoWidth = br.ReadInt32();
            PhotoHeight = br.ReadInt32();

            // Save writes this as a float; the cast here truncates it back to int.
            DetectedMainRotation = (int)br.ReadSingle();

            // Illumination
            Underexposed = br.ReadBoolean();
            Overexposed = br.ReadBoolean();

            WhiteReflectionsInEyesArea = br.ReadBoolean();
            GreenReflectionsInEyesAres = br.ReadBoolean();
            GeneralReflectionsOnFace = br.ReadBoolean();
            EyesInShadowAndNotUniformityLight = br.ReadBoolean();

            EyesInShadow = br.ReadBoolean();
            NotUniformityLight = br.ReadBoolean();

            // Expression
            TeethVisible = br.ReadBoolean();
        }

        /// <summary>
        /// Layout in order: 4 bools, 20 floats, 2 Int32 sizes, 1 float rotation and 9 bools; with
        /// BinaryWriter's 1-byte bools and 4-byte numbers that is 4 + 80 + 8 + 4 + 9 = 105 bytes
        /// per profile.
        /// </summary>
        internal void Save(BinaryWriter bw)
        {
            bw.Write(IsFaceDetected);
            bw.Write(IsLeftEyeDetected);
            bw.Write(IsRightEyeDetected);
            bw.Write(IsMouthDetected);

            bw.Write(LeftEyeCenter.X);
            bw.Write(LeftEyeCenter.Y);
            bw.Write(RightEyeCenter.X);
            bw.Write(RightEyeCenter.Y);

            bw.Write(ChinLevel);
            bw.Write(EyesLevel);
            bw.Write(HairTopLevel);

            bw.Write(CrownLevel_Adult);
            bw.Write(CrownLevel_ChildUnder5);
            bw.Write(CrownLevel_ChildUnder12);

            bw.Write(Hairline_Adult);
            bw.Write(Hairline_ChildUnder5);
            bw.Write(Hairline_ChildUnder12);

            bw.Write(FaceWidth);
            bw.Write(FaceCenter_FrontView);
            bw.Write(FaceCenter_LeftSideView);
            bw.Write(FaceCenter_RightSideView);
            bw.Write(RotateAngle_FrontView);
            bw.Write(RotatePoint_FrontView.X);
            bw.Write(RotatePoint_FrontView.Y);

            bw.Write(PhotoWidth);
            bw.Write(PhotoHeight);

            bw.Write((float)DetectedMainRotation);
            
            // Illumination
            bw.Write(Underexposed);
            bw.Write(Overexposed);

            bw.Write(WhiteReflectionsInEyesArea);
            bw.Write(GreenReflectionsInEyesAres);
            bw.Write(GeneralReflectionsOnFace);
            bw.Write(EyesInShadowAndNotUniformityLight);

            bw.Write(EyesInShadow);
            bw.Write(NotUniformityLight);

            // Expression
            bw.Write(TeethVisible);
        }

        /// <summary>
        /// Wraps the source in a DirectBitmap and runs detection once. The flags and eye centres
        /// are set in every case. Levels, face width, centres and rotation are set only on a good
        /// detection; otherwise they stay 0. The illumination and expression flags are not assigned
        /// here and keep their default of false.
        /// </summary>
        public static AutoDetectProfile AutoDetectionAndAutoRotation(Bitmap sourceImg,
            IcaoComplianceLevels icaoCompliance, RotateDetection rotateDetection)
        {
            AutoDetectProfile ad = new AutoDetectProfile();

            SELVEMEX42 b42 = new SELVEMEX42(new DirectBitmap(sourceImg));

            FaceDetectResult fd = b42.Detect(rotateDetection);
            ad.DetectedMainRotation = (int)fd.DetectedRotation * 90;
            ad.IsFaceDetected = fd.Face.IsDetected;
            ad.IsLeftEyeDetected = fd.LeftEye.IsDetected;
            ad.IsRightEyeDetected = fd.RightEye.IsDetected;
            ad.IsNouseDetected = fd.Nouse.IsDetected;
            ad.IsMouthDetected = fd.Mouth.IsDetected;
            ad.LeftEyeCenter = new PointF(fd.LeftEye.Rect.Center.X, fd.LeftEye.Rect.Center.Y);
            ad.RightEyeCenter = new PointF(fd.RightEye.Rect.Center.X, fd.RightEye.Rect.Center.Y);

            // without the face and both eyes the eyes are left for manual placement
            if (fd.IsGoodDetected)
            {
                // Average of both eye centres; eyes at y=300 and y=310 give 305.
                ad.EyesLevel = (ad.LeftEyeCenter.Y + ad.RightEyeCenter.Y) / 2;
                // Derived from the eyes level just computed, so EyesLevel must be assigned first.
                ad.ChinLevel = b42.ChinLevel(ad.EyesLevel);
                ad.HairTopLevel = b42.HairTopLevel();
                ad.FaceWidth = fd.Face.Rect.Width;
                SELVEMEX.Point faceCenter = FaceDetection.CalcFaceCenterForFrontView(fd);
                ad.FaceCenter_FrontView = faceCenter.X;
                ad.RotateAngle_FrontView = (float)FaceDetection.CalcRotateAngle(fd);
                ad.RotatePoint_FrontView = new PointF(faceCenter.X, faceCenter.Y);

                // Crown Level
                b42.Icao8(ad.EyesLevel, out ad.CrownLevel_Adult, out ad.CrownLevel_ChildUnder5, out ad.CrownLevel_ChildUnder12,
                    out ad.Hairline_Adult, out ad.Hairline_ChildUnder5, out ad.Hairline_ChildUnder12);
            }
            // Released only after ChinLevel, HairTopLevel and Icao8, which all query b42.
            b42.Dispose();

            // Save original image size
            ad.PhotoWidth = sourceImg.Width;
            // Stored in source pixels, which are the units of every coordinate above and the basis
            // for both Scale overloads.
            ad.PhotoHeight = sourceImg.Height;

            return (ad);
        }

        /// <summary>
        /// Satisfies ICloneable with an object result; CloneObject gives the typed copy.
        /// </summary>
        public object Clone()
        {
            return CloneObject();
        }
        
        public AutoDetectProfile CloneObject()
        {
            // A shallow copy is a full copy here because no field is a reference type.
            AutoDetectProfile ad = (AutoDetectProfile)this.MemberwiseClone();

            return ad;
        }

        /// <summary>
        /// Builds a sub-rectangle from fractions of sourceRect; source (100,200,50,40) with x=0.5,
        /// y=0.25, w=0.5, h=0.5 gives (125,210,25,20), each value truncated toward zero.
        /// </summary>
        internal static Rect MakeRectFromSourceRect(SELVEMEX.Rect sourceRect, double x, double y, double w, double h)
        {
            return (new SELVEMEX.Rect((int)(sourceRect.X + sourceRect.Width * x), (int)(sourceRect.Y + sourceRect.Height * y),
                (int)(sourceRect.Width * w), (int)(sourceRect.Height * h)));
        }
    }
}
