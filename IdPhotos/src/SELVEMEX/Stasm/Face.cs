/*
 * Describes one detected face built from a Stasm detection result: the feature rectangle, its
 * midpoint and size, the detection flag, the pose, the shoulder points and the horizontal body
 * bounds on the image. The public constructor copies these from the result and then calls
 * setBodyX, which reads the landmark points, the pose and the image size to derive BodyMinX and
 * BodyMaxX. Scale goes through the private copy constructor, which scales center, size, rectangle
 * and shoulder points but copies the body bounds, image size and detection result unchanged. The
 * Photo overload then puts in the destination image size.
 */
using System.Collections.Generic;

namespace SELVEMEX.Stasm
{
    public partial class Face : SELVEMEX.Interfaces.IScaleable<Face>
    {
        // 人脸主点
        Point _center;

        StasmFaceDetectResult _stasmFaceDetectResult;
        public StasmFaceDetectResult StasmFaceDetectResult
        {
            get { return _stasmFaceDetectResult; }
            private set { _stasmFaceDetectResult = value; }
        }

        //用于原始图片的尺寸，在正脸情况下可使用，侧脸情况下不使用
        Size _imageSize;
        public Size ImageSize
        {
            get { return _imageSize; }
            private set { _imageSize = value; }
        }

        // 人脸区域
        Size _size;

        // 人脸区域
        Rect _rect;

        //在图片上的最小x坐标
        private int _bodyMinX;
        //在图片上的最大x坐标
        private int _bodyMaxX;


        // 是否被检测
        bool _isDetected;


        private FaceProfile _profile;
        /// <summary>
        /// Converts the landmarks to floats, finds the chin, and passes the chin and both mouth
        /// corners by reference to getFaceFeatureRectMiddle, which may fill or change them; only
        /// the returned rectangle is kept. It reads Profile and _imageSize, so both must be set
        /// before it runs.
        /// </summary>
        private void setBodyX()
        {
            List<PointF> pointsList = ConvertPointsToFloats(StasmFaceDetectResult._points);
            if (Profile == FaceProfile.Left || Profile == FaceProfile.Right)
            {
                // For left and right profiles the four image corners join the point list. They use Width-1
                // and Height-1, the last valid pixel indices.
                pointsList.Add(new PointF(0, 0));
                pointsList.Add(new PointF(0, _imageSize.Height - 1));
                pointsList.Add(new PointF(_imageSize.Width - 1, 0));
                pointsList.Add(new PointF(_imageSize.Width - 1, _imageSize.Height - 1));
            }


            //剪切图片的主要关键参考点依次是下巴，嘴角或是两侧肩膀
            Point? chin = getChin(pointsList);
            Point? mouthLeftPoint = null;
            Point? mouthRightPoint = null;
            Rect faceFeatureRect = getFaceFeatureRectMiddle(pointsList,
                StasmFaceDetectResult.MajorFeaturePoints,
                ref chin, ref mouthLeftPoint, ref mouthRightPoint);
            _bodyMinX = faceFeatureRect.X;
            // The maximum is inclusive: X = 100 and Width = 50 give BodyMinX 100 and BodyMaxX 149.
            _bodyMaxX = _bodyMinX + faceFeatureRect.Width - 1;

        }
        /// <summary>
        /// Center, size and rectangle are scaled by their own Scale methods; the body bounds are
        /// copied as they are and stay in the source face's image coordinates.
        /// </summary>
        private Face(Face face, double scaleFactor = 1.0)
        {
            _center = face._center.Scale(scaleFactor);
            _size = face._size.Scale(scaleFactor);

            _rect = face._rect.Scale(scaleFactor);
            StasmFaceDetectResult = face.StasmFaceDetectResult;

            _imageSize = face._imageSize;

            //在图片上的最小x坐标
            _bodyMinX = face._bodyMinX;
            //在图片上的最大x坐标
            _bodyMaxX = face._bodyMaxX;

            // 是否被检测
            _isDetected = face._isDetected;
            _profile = face._profile;

            // Each known shoulder coordinate is multiplied and cast to long, truncating toward
            // zero; an unknown point is passed as (0, 0). The arguments go left inner, left outer,
            // right outer, right inner.
            _shouldersPoints = new ShoulderPoints(
                    (long)(face._shouldersPoints._leftShoulderInnerPoint.IsUnknown ? 0 : face._shouldersPoints._leftShoulderInnerPoint.X * scaleFactor),
                    (long)(face._shouldersPoints._leftShoulderInnerPoint.IsUnknown ? 0 : face._shouldersPoints._leftShoulderInnerPoint.Y * scaleFactor),

                    (long)(face._shouldersPoints._leftShoulderOuterPoint.IsUnknown ? 0 : face._shouldersPoints._leftShoulderOuterPoint.X * scaleFactor),
                    (long)(face._shouldersPoints._leftShoulderOuterPoint.IsUnknown ? 0 : face._shouldersPoints._leftShoulderOuterPoint.Y * scaleFactor),

                    (long)(face._shouldersPoints._rightShoulderOuterPoint.IsUnknown ? 0 : face._shouldersPoints._rightShoulderOuterPoint.X * scaleFactor),
                    (long)(face._shouldersPoints._rightShoulderOuterPoint.IsUnknown ? 0 : face._shouldersPoints._rightShoulderOuterPoint.Y * scaleFactor),

                    (long)(face._shouldersPoints._rightShoulderInnerPoint.IsUnknown ? 0 : face._shouldersPoints._rightShoulderInnerPoint.X * scaleFactor),
                    (long)(face._shouldersPoints._rightShoulderInnerPoint.IsUnknown ? 0 : face._shouldersPoints._rightShoulderInnerPoint.Y * scaleFactor)
                    );
        }
        /// <summary>
        /// The order matters: the detection result, _profile and _imageSize are assigned before
        /// setBodyX because it reads all three.
        /// </summary>
        public Face(StasmFaceDetectResult stasmFaceDetectResult, FaceProfile profile = FaceProfile.None)
        {
            StasmFaceDetectResult = stasmFaceDetectResult;

            _profile = profile;

            _imageSize = StasmFaceDetectResult.ImageSize;

            _rect = StasmFaceDetectResult.MajorFeaturesRect;
            // Integer halving rounds down for positive values: X = 10 and Width = 51 give a center
            // X of 35.
            _center = new Point(
                _rect.X + _rect.Width / 2,
                _rect.Y + _rect.Height / 2
                );
            _size = new Size(
                _rect.Width,
                _rect.Height
                );

            _isDetected = StasmFaceDetectResult.MajorFeaturesRect.IsDetected;

            setBodyX();

            _shouldersPoints = stasmFaceDetectResult.ShouldersPoints;
        }

        // 人脸主点
        public Point Center
        {
            get { return _center; }
            private set { _center = value; }
        }

        // 人脸区域
        public Size Size
        {
            get { return _size; }
            private set { _size = value; }
        }

        // 人脸区域
        public Rect Rect
        {
            get { return _rect; }
            private set { _rect = value; }
        }

        //在图片上的最小x坐标
        public int BodyMinX
        {
            get { return _bodyMinX; }
            private set { _bodyMinX = value; }
        }

        //在图片上的最大x坐标
        public int BodyMaxX
        {
            get { return _bodyMaxX; }
            private set { _bodyMaxX = value; }
        }

        // 是否被检测
        public bool IsDetected
        {
            get { return _isDetected; }
            private set { _isDetected = value; }
        }
        /// <summary>
        /// The setter does not recompute the body bounds, which are derived from the pose only at
        /// construction.
        /// </summary>
        public FaceProfile Profile
        {
            get { return _profile; }
            set { _profile = value; }
        }
        private ShoulderPoints _shouldersPoints;
        public ShoulderPoints ShouldersPoints { get => _shouldersPoints; set => _shouldersPoints = value; }
        public Face Scale(double scaleFactor)
        {
            var result = new Face(this, scaleFactor);
            return result;
        }

        public Face Scale(Photo src, Photo dst)
        {
            // The factor comes from widths alone; ImageSize is set afterwards because the copy
            // constructor keeps the source's size.
            var result = Scale(dst.Width / (double)src.Width);
            result.ImageSize = new Size(dst.Width, dst.Height);
            return result;
        }
    }
}
