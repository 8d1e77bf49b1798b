/*
 * Loads photos for WPF display. It prefers the embedded thumbnail of the first frame and falls
 * back to a size-limited decode of the full image. DecodeFrame opens a decoder on the stream and
 * works out the rotation from EXIF or from LoadOptions. When the thumbnail is at least the
 * requested size, DecodeFrame centre-crops it to the original aspect ratio and rotates it.
 * LoadImage calls DecodeFrame first; if that yields nothing, it rewinds the same stream and
 * decodes the full file with DecodePixelWidth or DecodePixelHeight. Results are frozen and wrapped
 * in LoadedImage, whose ImageSourceKind records which path produced the pixels.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.IO;
using ImageTools;
using QmBpc7Q5taZDXHjOQSI;
using vDaNDGEa5hR6khw5yA6;

namespace ImageLoading
{
    /// <summary>
    /// 缩略图类
    /// </summary>
    public class LoadedImage
    {
        /// <summary>
        /// 图片加载类型
        /// </summary>
        private ImageSourceKind imageType;
        /// <summary>
        /// 图片
        /// </summary>
        private BitmapSource bitmapSource;
        /// <summary>
        /// 图片宽度
        /// </summary>
        private int widthPixels;
        /// <summary>
        /// 图片高度
        /// </summary>
        private int heightPixels;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="bitmapSource"></param>
        /// <param name="imageType"></param>
        public LoadedImage(BitmapSource bitmapSource, ImageSourceKind imageType)
        {
            this.imageType = imageType;
            // With a null bitmap, the width and height stay 0, which is what FromFile produces
            // when the file has no usable thumbnail.
            if (null != bitmapSource)
            {
                this.widthPixels = bitmapSource.PixelWidth;
                this.heightPixels = bitmapSource.PixelHeight;
            }
            this.bitmapSource = bitmapSource;
        }

        /// <summary>
        /// 图片加载类型
        /// </summary>
        public ImageSourceKind GetKind()
        {
            return imageType;
        }

        /// <summary>
        /// 图片
        /// </summary>
        public BitmapSource GetImage()
        {
            return bitmapSource;
        }

        /// <summary>
        /// 图片宽度
        /// </summary>
        public int GetWidth()
        {
            return widthPixels;
        }

        /// <summary>
        /// 图片高度
        /// </summary>
        public int GetHeight()
        {
            return heightPixels;
        }

        /// <summary>
        /// 从文件初始化
        /// </summary>
        /// <param name="fileName">图片路径</param>
        /// <param name="detailInfo">详细选项配置</param>
        /// <returns>缩略图类</returns>
        public static LoadedImage FromFile(string fileName, LoadOptions detailInfo = null)
        {
            // Only the embedded thumbnail is tried, with a requested size of 0×0, so the full
            // image is never decoded. The rotation and dimensions that DecodeFrame reports are
            // discarded, and a missing thumbnail gives a NoThum entry with a null image.
            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                BitmapSource result;
                Rotation rot;
                int w, h;
                ImageHelpers.DecodeFrame(fs, 0, 0, detailInfo,
                    out result, out rot, out w, out h);
                return new LoadedImage(result, result != null ? ImageSourceKind.OnlySmall : ImageSourceKind.NoThum);
            }
        }

        /// <summary>
        /// 从文件初始化，并在过程中进行缩放(如果需要剪裁，需要在指定长宽时大于指定值，以便进行剪裁)
        /// </summary>
        /// <param name="fileName">图片路径</param>
        /// <param name="scaleWidth">目标缩放宽度</param>
        /// <param name="scaleHeight">目标缩放高度</param>
        /// <param name="detailInfo">详细选项配置</param>
        /// <returns>缩略图类</returns>
        public static LoadedImage OpenScaled(string fileName, int scaleWidth = 0, int scaleHeight = 0, LoadOptions detailInfo = null)
        {
            // Tries the thumbnail first and decodes the full file only when the thumbnail is too
            // small.
            return ImageHelpers.LoadImage(fileName, scaleWidth, scaleHeight, detailInfo);
        }
    }
}

namespace ImageTools
{
    using ImageLoading;

    /// <summary>
    /// 图像处理类
    /// </summary>
    public static class ImageHelpers
    {
        /// <summary>
        /// 按比例计算适合容器的尺寸
        /// </summary>
        /// <param name="originSize"></param>
        /// <param name="containerSize"></param>
        /// <returns></returns>
        public static Size FitSize(Size originSize, Size containerSize)
        {
            // Takes the smaller of the two axis ratios so the result fits the container on both
            // axes with the aspect ratio kept. For example, 4000×3000 into 800×800 gives min(0.2,
            // 0.267) = 0.2 and 800×600. A larger container scales the image up, and the int casts
            // truncate fractional pixels.
            double resizeRadio = Math.Min((double)containerSize.Width / (double)originSize.Width,
                    (double)containerSize.Height / (double)originSize.Height);
            return new Size((int)(originSize.Width * resizeRadio),
                    (int)(originSize.Height * resizeRadio));
        }

        /// <summary>
        /// 获得图像拍摄角度(EXIF)
        /// </summary>
        /// <param name="photoMetadata"></param>
        /// <returns></returns>
        public static Rotation? ReadExifRotation(BitmapMetadata photoMetadata)
        {
            // Returns null when there is no metadata or no orientation entry, which makes
            // GetRotation fall back to Rotate0.
            if (null == photoMetadata || !photoMetadata.ContainsQuery("System.Photo.Orientation")) return null;
            var orientation = photoMetadata.GetQuery("System.Photo.Orientation");
            if (null == orientation) return null;
            int exitOrientation;
            // The value may come back boxed as ushort or uint. Any other type throws, and the
            // exception propagates out of GetRotation and DecodeFrame.
            if (orientation is ushort)
            {
                exitOrientation = (ushort) orientation;
            }
            else if (orientation is uint)
            {
                exitOrientation = (int) (uint) orientation;
            }
            else
            {
                throw new Exception("Unsupported type value : " + orientation.GetType());
            }

            // Only 1, 3, 6 and 8 map to a rotation; every other value returns null and ends up as
            // no rotation.
            switch (exitOrientation)
            {
                case 1:
                    return Rotation.Rotate0;
                case 3:
                    return Rotation.Rotate180;
                case 6:
                    return Rotation.Rotate90;
                case 8:
                    return Rotation.Rotate270;
                default:
                    return null;
            }
        }

        /// <summary>
        /// 获得UI或配置设置的图像角度
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="detailInfo"></param>
        /// <returns></returns>
        public static Rotation GetRotation(this BitmapFrame frame, LoadOptions detailInfo = null)
        {
            if (null == detailInfo)
                detailInfo = LoadOptions.Default2;
            // When EXIF is used, the landscape and portrait settings are ignored, and a missing or
            // unmapped EXIF value gives Rotate0.
            if (detailInfo.UseExifRot)
            {
                var exifR = ReadExifRotation(frame.Metadata as BitmapMetadata);
                if (exifR != null) return exifR.Value;
            }
            else
            {
                // Only strictly wider frames count as landscape, so square frames take the
                // portrait branch and are turned only when PortraitIs180 is set.
                if (frame.PixelWidth > frame.PixelHeight)
                {
                    // 横向图片按配置的角度旋转
                    return detailInfo.LandscapeRotation;
                }
                else if (detailInfo.PortraitIs180)
                {
                    return Rotation.Rotate180;
                }
            }
            return Rotation.Rotate0;
        }

        /// <summary>
        /// 创建真实的图像BitmapFrame(保持metadatainfo)
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="bitmap"></param>
        /// <returns></returns>
        public static BitmapFrame RebuildFrame(BitmapFrame frame, BitmapSource bitmap)
        {
            // The new bitmap is passed as both image and thumbnail, and the source frame's
            // metadata and colour contexts are carried over.
            return BitmapFrame.Create(bitmap, bitmap,
                frame.Metadata as BitmapMetadata, frame.ColorContexts);
        }

        /// <summary>
        /// 设置高度和宽度进行缩放
        /// </summary>
        /// <param name="bitmap">原始图片</param>
        /// <param name="width">缩放宽</param>
        /// <param name="height">缩放高</param>
        /// <param name="scalingMode">图片缩放模式</param>
        /// <returns>缩略图</returns>
        public static RenderTargetBitmap RenderScaled(this BitmapSource bitmap, int width, int height,
            BitmapScalingMode scalingMode)
        {
            // Draws the bitmap stretched into a width×height rectangle with the given scaling
            // mode, then renders it into a 96 DPI target of that size. The drawing context must be
            // closed before Render so that the drawing is committed.
            DrawingGroup drawingGroup = new DrawingGroup();
            RenderOptions.SetBitmapScalingMode(drawingGroup, scalingMode);
            drawingGroup.Children.Add(new ImageDrawing(bitmap, new Rect(0, 0, width, height)));
            DrawingVisual drawingVisual = new DrawingVisual();
            DrawingContext drawingContext = drawingVisual.RenderOpen();
            drawingContext.DrawDrawing(drawingGroup);
            RenderTargetBitmap target = new RenderTargetBitmap(width, height, 96.0, 96.0,
                PixelFormats.Default);
            drawingContext.Close();
            target.Render(drawingVisual);
            return target;
        }

        /// <summary>
        /// 渲染TransForm缩略图
        /// </summary>
        /// <param name="bitmap"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static TransformedBitmap ScaleBitmap(this BitmapSource bitmap, int width, int height)
        {
            // Each axis is scaled independently, so the aspect ratio changes unless the target
            // matches it. For example, 400×300 to 200×200 uses factors 0.5 and 0.667.
            return new TransformedBitmap(bitmap, new ScaleTransform(width / (double)bitmap.PixelWidth, height / (double)bitmap.PixelHeight));
        }

        /// <summary>
        /// 保持比例进行缩放
        /// </summary>
        /// <param name="bitmap">原始图片</param>
        /// <param name="width">缩放宽</param>
        /// <param name="height">缩放高</param>
        /// <returns>缩略图</returns>
        public static BitmapSource KeepRatioResize(this BitmapSource bitmap, int width, int height)
        {
            // The size is fitted first, so both scale factors match up to integer truncation.
            var pro = FitSize(new Size(bitmap.PixelWidth, bitmap.PixelHeight), new Size(width, height));
            return bitmap.ScaleBitmap((int)pro.Width, (int)pro.Height);
        }

        /// <summary>
        /// 按指定度数旋转
        /// </summary>
        /// <param name="bitmap">原始图片</param>
        /// <param name="angle">旋转角度</param>
        /// <returns>旋转过后的图片</returns>
        public static BitmapSource RotateBitmap(this BitmapSource bitmap, double angle)
        {
            return new TransformedBitmap(bitmap, new RotateTransform(angle));
        }

        /// <summary>
        /// 按照枚举对图片进行旋转
        /// </summary>
        /// <param name="bitmap">原始图片</param>
        /// <param name="rotate">旋转角度枚举</param>
        /// <returns>旋转之后图片</returns>
        public static BitmapSource ApplyRotation(this BitmapSource bitmap, Rotation rotate)
        {
            // Rotate0 returns the same instance untransformed; the other values wrap it in a
            // TransformedBitmap.
            switch (rotate)
            {
                case Rotation.Rotate0:
                    return bitmap;
                case Rotation.Rotate90:
                    return bitmap.RotateBitmap(90);
                case Rotation.Rotate180:
                    return bitmap.RotateBitmap(180);
                case Rotation.Rotate270:
                    return bitmap.RotateBitmap(270);
            }
            throw new ArgumentOutOfRangeException();
        }

        internal static void SwapIfRotated(ref int width, ref int height, Rotation rotation)
        {
            // A quarter turn exchanges the axes, so width and height trade places, while 0 and 180
            // leave them unchanged.
            if (rotation == Rotation.Rotate90 || rotation == Rotation.Rotate270)
            {
                int tmp = height;
                height = width;
                width = tmp;
            }
        }

        internal static void DecodeFrame(Stream stream, int newWidth, int newHeight, LoadOptions detailInfo,
            out BitmapSource bitmap, out Rotation rot, out int originW, out int originH)
        {
            // Only the first frame is read. rot, originW and originH are always set, but bitmap
            // stays null unless the thumbnail is large enough.
            var decoder = BitmapDecoder.Create(stream,
                 BitmapCreateOptions.None,
                 BitmapCacheOption.Default);
            var origin = decoder.Frames[0];
            var thumnail = origin.Thumbnail;
            bitmap = null;
            rot = origin.GetRotation(detailInfo);
            originW = origin.PixelWidth;
            originH = origin.PixelHeight;
            // originW and originH are reported in displayed orientation. The requested size is
            // swapped into raw frame orientation so that it can be compared with the unrotated
            // thumbnail.
            SwapIfRotated(ref originW, ref originH, rot);
            SwapIfRotated(ref newWidth, ref newHeight, rot);
            // With a requested size of 0×0, any thumbnail with a nonzero height is accepted.
            if (null != thumnail && thumnail.PixelWidth >= newWidth && thumnail.PixelHeight > newHeight)
            {
                int srcWidth = origin.PixelWidth, srcHeight = origin.PixelHeight;
                // Fits the original aspect ratio inside the thumbnail and measures the leftover
                // border. For example, a 4000×3000 original with a 160×160 thumbnail gives max(25,
                // 18.75) = 25, a 160×120 box, restW 0 and restH 40. The crop is therefore (0, 20,
                // 160, 120), centred vertically.
                double resizeRadio = Math.Max((double)srcWidth / thumnail.PixelWidth,
                    (double)srcHeight / thumnail.PixelHeight);
                //生成剪裁框
                var w = (int)Math.Floor(srcWidth / resizeRadio);
                var h = (int)Math.Floor(srcHeight / resizeRadio);
                int restW = thumnail.PixelWidth - w;
                int restH = thumnail.PixelHeight - h;
                BitmapSource tempBitmap;
                //无剪裁则不创建剪裁图像
                if (restW == 0 && restH == 0)
                {
                    tempBitmap = thumnail;
                }
                else
                {
                    Int32Rect rect = new Int32Rect(restW / 2, restH / 2, w, h);
                    tempBitmap = new CroppedBitmap(thumnail, rect);
                }
                // Rotation is applied after cropping, and freezing lets the result be used from
                // other threads.
                bitmap = tempBitmap.ApplyRotation(rot);
                bitmap.Freeze();
            }
        }
        /// <summary>
        /// 加载缩放后的图像数据
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="scaleWidth"></param>
        /// <param name="scaleHeight"></param>
        /// <param name="imgRenderOpsInfo"></param>
        /// <returns></returns>
        public static LoadedImage LoadImage(string filename, int scaleWidth = 0, int scaleHeight = 0, LoadOptions imgRenderOpsInfo = null)
        {
            BitmapSource renderBitmap;
            Rotation rotation;
            int originWidth;
            int originHeight;
            using (var fstream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // DecodeFrame receives copies of the requested size, so scaleWidth and scaleHeight
                // here remain in displayed orientation, while originWidth and originHeight come
                // back already swapped.
                DecodeFrame(fstream, scaleWidth, scaleHeight, imgRenderOpsInfo, out renderBitmap,
                    out rotation, out originWidth, out originHeight);
                if (null != renderBitmap)
                { // 缩略图足够大，直接使用
                    return new LoadedImage(renderBitmap, ImageSourceKind.OnlySmall);
                }
                // 没有可用的缩略图，从原图解码
                SwapIfRotated(ref scaleWidth, ref scaleHeight, rotation);
                SwapIfRotated(ref originWidth, ref originHeight, rotation);
                // The stream is rewound because the decoder in DecodeFrame has already read from
                // it.
                fstream.Position = 0;
                var sized = new BitmapImage();
                ImageSourceKind kind;
                sized.BeginInit();
                sized.CacheOption = BitmapCacheOption.None;
                // BitmapImage applies the rotation itself, so the decoded image comes out upright.
                sized.Rotation = rotation;
                // A reduced decode is requested only when both requested dimensions are below the
                // original. Setting just one of DecodePixelWidth or DecodePixelHeight keeps the
                // aspect ratio.
                if (scaleWidth < originWidth && scaleHeight < originHeight)
                {
                    kind = ImageSourceKind.Scaled;
                    if (scaleWidth > scaleHeight)
                        sized.DecodePixelWidth = scaleWidth;
                    else
                        sized.DecodePixelHeight = scaleHeight;
                }
                else
                {
                    kind = ImageSourceKind.Original;
                    //小图片，直接加载
                }
                sized.StreamSource = fstream;
                sized.EndInit();
                // OnLoad decodes all pixels immediately, while the using block still holds the
                // stream open, so the frozen result no longer needs the file.
                var cachedbmp = new CachedBitmap(sized, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
                cachedbmp.Freeze();
                return new LoadedImage(cachedbmp, kind);
            }
        }

        /// <summary>
        /// 加载图像(缩略图数据)
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="imgRenderOpsInfo"></param>
        /// <returns></returns>
        public static BitmapSource LoadBitmap(string filename, LoadOptions imgRenderOpsInfo = null)
        {
            // Follows the same thumbnail-only path as FromFile but returns the bare bitmap, which
            // is null when no thumbnail is usable.
            using (var fstream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                BitmapSource bitmap;
                Rotation rot;
                int wi, hi;
                DecodeFrame(fstream, 0, 0, imgRenderOpsInfo, out bitmap, out rot, out wi, out hi);
                return bitmap;
            }
        }
    }
}
