using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace SELVEMEX
{
    #region Photo
    /// <summary>
    /// Photo - provides some methods of <a href="http://opencvlibrary.sourceforge.net/">
    /// Intel(r) Open Source Computer Vision Library</a>.
    /// </summary>
    /// <remarks>This class protects you from having to know about <c>IplImage</c> pointers in
    /// unmanaged memory. Let's just forget about it...</remarks>
    public class Photo : IDisposable, ICloneable
    {
        /// <summary>
        /// File supported exetensions for Loading and Saving.
        /// </summary>
        public static readonly string[] SupportedFileFormats = { ".jpg", ".jpeg", ".png", ".bmp", ".ppm", ".pgm", ".pbm", ".gif" };
        /// <summary>
        /// File supported exetensions for Jpeg.
        /// </summary>
        public readonly string[] SupportedJpegFormats = { ".jpg", ".jpeg" };
        /// <summary>
        /// File supported exetensions for Png.
        /// </summary>
        public readonly string[] SupportedPngFormats = { ".png" };

        /// <summary>
        /// The same as IplImage.imageData.
        /// </summary>
        private nint iplImageHandle;

        /// <summary>
        /// Same <c>ImageData</c>.
        /// Used in conditions where values frequently changing.
        /// </summary>
        private ImageData imageData;

        /// <summary>
        /// Determines the appropriate constants for color conversions.
        /// </summary>
        private ColorModel colorModel;

        #region Handle Utils

        /// <summary>
        /// <c>Handle</c> and <c>IplImage</c> changed!
        /// We also want to dispose dettached handle and assign empty image data values
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void assignHandle(nint newImageHandle)
        {
            this.disposeHandle();
            this.iplImageHandle = newImageHandle;
            this.imageData = newImageHandle == 0 ? default(ImageData) : Native.imgGetData(newImageHandle);
            if (this.colorModel == ColorModel.Gray && this.imageData.NChannels >= 3)
            {
                this.colorModel = ColorModel.BGR;
            }
        }

        /// <summary>
        /// we weant to unassign it - but dispose later by external dispose methods
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private nint unassignHandle()
        {
            nint handle = this.iplImageHandle;
            this.iplImageHandle = 0;
            this.imageData = default(ImageData);
            return handle;
        }

        /// <summary>
        /// Free dettached handle
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void disposeHandle()
        {
            if (this.iplImageHandle != 0)
            {
                Native.imgRelease(this.unassignHandle());
            }
        }

        /// <summary>
        /// Check extension by writing file by OpenCv
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void checkFileExtension(string fileName, IEnumerable<string> supportedFormats)
        {
            string ext = System.IO.Path.GetExtension(fileName).ToLowerInvariant();
            if (!System.Linq.Enumerable.Contains(supportedFormats, ext))
            {
                throw new NotSupportedException("Unsupported file format: " + ext);
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Wrap <c>handle</c> (<c>IplImage</c>)
        /// </summary>
        /// <param name="iplImageHandle"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Photo(nint iplImageHandle)
        {
            // The handle is stored only through assignHandle, so the wrapper never keeps a handle
            // that has not gone through that one path.
            this.assignHandle(iplImageHandle);
        }

        /// <summary>
        /// Wrap <c>handle</c> (<c>IplImage</c>) where color model should be predefined
        /// </summary>
        /// <param name="iplImageHandle"></param>
        /// <param name="colorModel"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Photo(nint iplImageHandle, ColorModel colorModel)
        {
            this.colorModel = colorModel;
            this.assignHandle(iplImageHandle);
        }


        /// <summary>
        /// Load image
        /// </summary>
        /// <param name="fileName"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo(string fileName)
        {
            nint handle = Native.imgLoadFromFile(fileName);
            if (handle == 0)
            {
                throw new FileLoadException(fileName);
            }
            this.assignHandle(handle);
        }

        /// <summary>
        /// Create Image header
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="depth"></param>
        /// <param name="channels"></param>
        /// <param name="srcData"></param>
        /// <param name="srcDataWidthStep"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo(int width, int height, int depth, int channels, nint srcData, int srcDataWidthStep)
        {
            this.assignHandle(Native.imgCreateImageFromData(width, height, depth, channels, srcData, srcDataWidthStep));
        }

        /// <summary>
        /// Create new image
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="nchannels"></param>
        /// <param name="color"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo(int width, int height, int nchannels, Color color = default(Color))
        {
            this.assignHandle(Native.imgCreate(width, height, nchannels, color));
        }

        /// <summary>
        /// Create new image from packed 8-bit pixel rows (BGR order for 3 channels)
        /// </summary>
        public Photo(byte[] data, Size size, Channels channels)
        {
            var pin = System.Runtime.InteropServices.GCHandle.Alloc(data, System.Runtime.InteropServices.GCHandleType.Pinned);
            try
            {
                this.assignHandle(Native.imgCreateImageFromData(size.Width, size.Height, 8, channels.Value, pin.AddrOfPinnedObject(), size.Width * channels.Value));
            }
            finally
            {
                pin.Free();
            }
        }

        #endregion

        #region Disposable pattern

        /// <summary>
        /// Dispose used handles
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            this.disposeHandle();
        }

        #endregion

        #region Save

        /// <summary>
        /// Save image to file
        /// </summary>
        /// <param name="fileName"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Save(string fileName)
        {
            checkFileExtension(fileName, SupportedFileFormats);
            Native.imgSaveToFile(fileName, this.iplImageHandle, EncodeParam.None, 0);
        }

        /// <summary>
        /// Save image to file like a Jpg
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="jpegQuality"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveAsJpeg(string fileName, int jpegQuality = 95)
        {
            checkFileExtension(fileName, SupportedJpegFormats);
            Native.imgSaveToFile(fileName, this.iplImageHandle, EncodeParam.JpegQuality, jpegQuality);
        }

        /// <summary>
        /// Save image to file like a Png
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="compression"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveAsPng(string fileName, int compression = 3)
        {
            checkFileExtension(fileName, SupportedPngFormats);
            Native.imgSaveToFile(fileName, this.iplImageHandle, EncodeParam.PngCompression, compression);
        }

        #endregion

        #region Clone

        /// <summary>
        /// Copy of image
        /// </summary>
        /// <returns>copy of image</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Clone()
        {
            return this.ClonePhoto();
        }


        /// <summary>
        /// Copy of photo
        /// </summary>
        /// <returns>copy of photo</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo ClonePhoto()
        {
            return new Photo(Native.imgClone(this.iplImageHandle), this.colorModel);
        }

        /// <summary>
        /// Save Mask for current image (GrabCut algorithm)
        /// </summary>
        /// <returns>Mask image</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo CreateMask(Color color = default(Color))
        {
            return new Photo(this.Width, this.Height, 1, color);
        }

        #endregion

        #region Basic methods

        /// <summary>
        /// Converts image from one color space to another
        /// </summary>
        /// <param name="srcColorModel">Source colorspace</param>
        /// <param name="dstColorModel">Destination colorspace</param>
        /// <returns>A new image </returns>
        /// <remarks>The function <c>ConvertColors</c> converts input image from one color space
        /// to another.</remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo ConvertColors(ColorModel srcColorModel, ColorModel dstColorModel)
        {
            return new Photo(Native.imgCvtColor(this.iplImageHandle, srcColorModel, dstColorModel), dstColorModel);
        }

        /// <summary>
        /// Converts image from one color space to another
        /// </summary>
        /// <param name="newColorModel"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo ConvertTo(ColorModel newColorModel)
        {
            return this.ConvertColors(this.colorModel, newColorModel);
        }

        /// <summary>
        /// Summary description for Convert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo ToGray()
        {
            return this.ConvertTo(ColorModel.Gray);
        }

        /// <summary>
        /// Summary description for Convert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo ToBGR()
        {
            return this.ConvertTo(ColorModel.BGR);
        }

        /// <summary>
        /// Summary description for Convert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo ToRGB()
        {
            return null;
        }

        /// <summary>
        /// Summary description for Convert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo ToXYZ()
        {
            return null;
        }

        /// <summary>
        /// Summary description for Convert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo ToYCrCb()
        {
            return null;
        }

        /// <summary>
        /// Summary description for Convert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo ToHSV()
        {
            return this.ConvertTo(ColorModel.HSV);
        }

        /// <summary>
        /// Summary description for Convert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo ToHLS()
        {
            return null;
        }

        /// <summary>
        /// Summary description for Convert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo ToLab()
        {
            return null;
        }

        /// <summary>
        /// Summary description for Convert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo ToLuv()
        {
            return null;
        }

        /// <summary>
        /// Summary description for Convert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo ToFullHSV()
        {
            return null;
        }

        /// <summary>
        /// Summary description for Convert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo ToFullHLS()
        {
            return null;
        }

        /// <summary>
        /// Split each channel as separate image
        /// </summary>
        /// <returns>Photos for each plane</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PhotoPlanes SplitPlans()
        {
            // The result here is always null, so no planes are returned to index into.
            return null;
        }

        /// <summary>
        /// Extract a plane as a CvMat
        /// </summary>
        /// <param name="planeIndex"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo ExtractPlane(int planeIndex)
        {
            // The result here is always null, for any planeIndex, including negative or
            // out-of-range values.
            return null;
        }

        /// <summary>
        /// Inject a plane from a CvMat into the current image
        /// We take the first channel of the src and overwrite it over the 'dstChannel' of the dst
        /// </summary>
        /// <param name="srcPlane"></param>
        /// <param name="dstChannel"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InjectPlaneInplace(Photo srcPlane, int dstChannel)
        {
        }

        /// <summary>
        /// Equalizes the histogram of a grayscale image.
        /// The function <c>EqualizeHist</c> equalizes the histogram of input image
        /// using the following algorithm:
        /// 
        /// Calculate histogram H for src.
        /// Normalize histogram, so that the sum of histogram bins is 255.
        /// Compute integral of the histogram.
        /// </summary>
        /// <returns>A new image</returns>
        /// <remarks>Compute integral of the histogram.
        /// H'_i=sum_{0<=j<i}H(j)
        /// Transform the image using H' as a look-up table: dst(x,y)=H'(src(x,y))
        /// 
        /// The algorithm normalizes the brightness and increases the contrast of the image.</remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo EqualizeHist()
        {
            return new Photo(Native.imgEqualizeHist(this.iplImageHandle), ColorModel.Gray);
        }

        /// <summary>
        /// Equalizes the histogram of a grayscale image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EqualizeHistInplace()
        {
        }

        /// <summary>
        /// Equalizes the histogram of a grayscale image at roi.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EqualizeHistInplace(Rect roi)
        {
        }

        /// <summary>
        /// Equalizes the histogram of a RGB image.
        /// </summary>
        /// <param name="noiseThreshold">Indicate the count of pixels frequency the ignore</param>
        /// <returns>A new image is returned</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo AutoLevels(int noiseThreshold = 0)
        {
            // The result here is always null, for any noiseThreshold, including the default of 0.
            return null;
        }

        /// <summary>
        /// Applies generic Sobel differential operator for deriving edges
        /// The function <c>Sobel</c> calculates the first, second, cross or mixed image
        /// derivatives using extended Sobel operator.
        /// 
        /// The function calculates the first x- or y- image derivative using Scharr, Scale
        /// and Shift operators respectively.
        /// 
        /// </summary>
        /// <param name="xOrder">Order of the derivative x</param>
        /// <param name="yOrder">Order of the derivative y</param>
        /// <param name="apertureSize">Size of the extended Sobel kernel, must be 1, 3, 5 or 7.</param>
        /// <param name="scale">The optional scale factor for the computed derivative values.</param>
        /// <param name="shift">The optional delta added to the results prior to storing
        /// them in the destination image.</param>
        /// <returns>A new image is returned.</returns>
        /// <remarks>As the function executes, the kernels may cover the image boundary.
        /// Then the outside pixels in the convolution are obtained via border extrapolation.
        /// The function corresponds to the Sobel-Feldman operator and to its generalization
        /// by Scharr. Here are some examples:
        /// 
        /// 3x3 Sobel filter:
        /// 
        /// 1  0  -1
        /// 2  0  -2
        /// 1  0  -1
        /// 
        /// 3x3 Scharr filter:
        /// 
        ///  3  0  -3
        /// 10  0 -10
        ///  3  0  -3</remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo Sobel(int xOrder, int yOrder, int apertureSize = 3, double scale = 1, double shift = 127)
        {
            // The result here is always null, for any combination of orders, aperture, scale and
            // shift.
            return null;
        }

        /// <summary>
        /// Finds edges in an image using the Canny algorithm
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo Canny(double threshold1, double threshold2, int apertureSize = 3)
        {
          return null;
        }

        /// <summary>
        /// Applies a fixed-level threshold to array elements
        /// </summary>
        /// <returns></returns>
        /// <remarks>The function applies fixed-level thresholding to array elements. The
        /// function is typically used to get bi-level (binary) image out of grayscale image
        /// or for removing a noise, i.e. filtering out pixels with too small or too large
        /// values.There are several types of thresholding the function supports that are
        /// determined by threshold_type parameter.</remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo Threshold(ThresholdType thresholdType = ThresholdType.Binary, int threshold = 127)
        {
            // The result here is always null, whatever threshold type and level are passed.
            return null;
        }

        /// <summary>
        /// Applies a optimal threshold
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo OptimalThreshold(ThresholdType thresholdType = ThresholdType.Binary)
        {
            return null;
        }

        /// <summary>
        /// Applies an adaptive threshold to an array.
        /// The function <c>adaptive_threshold</c> transforms grayscale image to binary image
        /// according to the formulae:
        /// t = th_mean  ? mean(x+x_0, y+y_0) : mean(x+x_0, y+y_0) - param1
        /// dst(x,y) = (src(x,y) > t) * (types == binary? max_value : 0) +
        ///     (src(x,y) <= t) * (types == binary_inv ? max_value : 0)
        /// </summary>
        /// <param name="adaptiveType">Adaptive thresholding algorithm to use </param>
        /// <param name="thresholdType">Thresholding type; must be one of </param>
        /// <param name="blockSize">Size of a pixel neighborhood that is used to calculate a
        /// threshold value for the pixel: 3, 5 or 7, and so on</param>
        /// <param name="param1">Threshold value</param>
        /// <returns>The new image</returns>
        /// <remarks>Using <c>adaptive_threshold</c> you could select an individual threshold for each image pixel
        /// basing on pixel neighborhood. As the simplest special cases of this technique it's possible to perform
        /// a global or local binarization.</remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo AdaptiveThreshold(AdaptiveThresholdType adaptiveType = AdaptiveThresholdType.Mean, ThresholdType thresholdType = ThresholdType.Binary, int blockSize = 3, int param1 = 5)
        {
            return null;
        }

        /// <summary>
        /// Smooths the image in one of several ways.
        /// </summary>
        /// <param name="smoothType">Type of the smoothing</param>
        /// <param name="param1">The first parameter of the smoothing operation, the aperture width. Must be a positive odd number (1, 3, 5, ...)</param>
        /// <param name="param2">The second parameter of the smoothing operation, the aperture height. Ignored by <c>Median</c> and <c>Bilatral</c>
        /// methods. In the case of simple scaling, the width and the height can be different. For other
        /// methods, the height must be the same as the width. If it is not positive, it is assumed equal to the width.
        /// </param>
        /// <param name="param3">In the case of <c>Gaussian</c>, <c>param3</c> is the Gaussian sigma (standard deviation).
        /// If it is zero, it is calculated from the kernel size:
        /// <image src="Images\Api\sigma.gif"/>
        /// Unlike in <c>Cv.Sobel</c> function, such a calculation is done for all types of smoothing (not only Gaussian),
        /// since there is no need to distinguish between symmetric and asymmetric kernels in the case of blurring.
        /// In the case of <c>Bilatral filtering</c>, <c>param3</c> is the sigma in the color space. Larger value of parameter
        /// means that farther colors within the pixel neighborhood (see sigmaSpace) will be mixed together, resulting in larger
        /// areas of semi-equal color.
        /// </param>
        /// <param name="param4">In the case of <c>Gaussian</c>, the parameter <c>param4</c> of <c>Smooth</c> is the Gaussian sigma (standard deviation)
        /// in vertical direction. If it is zero, it is calculated from the kernel size:
        /// <image src="Images\Api\sigma.gif"/>
        /// Unlike in <c>Cv.Sobel</c> function, such a calculation is done for all types of smoothing (not only Gaussian),
        /// since there is no need to distinguish between symmetric and asymmetric kernels in the case of blurring.
        /// In the case of bilateral filtering, <c>param4</c> is the sigma in the coordinate space. Larger value of parameter means that farther
        /// pixels will influence each other (as long as their colors are close enough; see sigmaColor). When d>0, it specifies the neighborhood size
        /// regardless of sigmaSpace, otherwise d is proportional to sigmaSpace.
        /// </param>
        /// <returns>The image with the smoothed input image</returns>
        /// <remarks>The function smooths images using one of several methods. Each of the methods has some features
        /// and restrictions listed below:
        ///
        ///
        /// 1)Blur with no scaling works with single-channel images only and supports accumulation of 8-bit to 16-bit format
        ///
        /// 2) Simple blur and Gaussian blur support 1- or 3-channel, 8-bit and 32-bit floating point images.
        ///
        ///These two methods can process images in-place.
        ///
        /// 3) Median and bilateral filters work with 1- or 3-channel 8-bit images and can not process images in-place.
        /// </remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo Smooth(SmoothType smoothType, int size1 = 3, int size2 = 0, double sigma1 = 0, double sigma2 = 0)
        {
            return new Photo(Native.imgSmooth(this.iplImageHandle, smoothType, size1, size2, sigma1, sigma2), this.colorModel);
        }

        /// <summary>
        /// Smooths the image in one of several ways (Simple blur or Gaussian blur)
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo SmoothBlur(int kernelSize)
        {
            return null;
        }

        /// <summary>
        /// Smooths the image in one of several ways (Median)
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo SmoothMedian(int kernerSize)
        {
            return null;
        }

        /// <summary>
        /// Smooths the image in one of several ways (Bilatral)
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo SmoothBilatral(int kernelSize, int colorSigma, int spaceSigma)
        {
            return null;
        }

        /// <summary>
        /// Smooths the image in one of several ways (Gaussian blur).
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo SmoothGaussian(int kernelSize)
        {
            return this.Smooth(SmoothType.Gaussian, kernelSize);
        }

        /// <summary>
        /// Smooths the image in one of several ways (Gaussian blur).
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo SmoothGaussian(int kernelWidth, int kernelHeight, double sigma1, double sigma2)
        {
          return null;
        }

        /// <summary>
        /// Smooths the image in one of several ways (My Poster Edges implementation)
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo PosterEdges(int edgesThickness, int edgesIntensity, int posterization)
        {
            return null;
        }

        /// <summary>
        /// Apply custom filter (do every pixel in the loop)
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo CustomFilter(CustomFilterDelegate customFilter)
        {
            return null;
        }

        /// <summary>
        /// Apply color on face
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo ApplyColor(byte b, byte g, byte r, double alpha, Photo mask, bool invertMask = false)
        {
            return null;
        }

        /// <summary>
        /// Extracts rectangle from the src image
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo Crop(Rect srcRect)
        {
            return this.CropAndResize(srcRect, srcRect.Size);
        }

        /// <summary>
        /// Resize image (to new rect)(with some crop)
        /// </summary>
        /// <param name="srcRect">Source rect for cropping</param>
        /// <param name="dstRect">Destination rect for resizing</param>
        /// <param name="interpolationMode"></param>
        /// <remarks>Dest width and height MUST be greater than zero!</remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo CropAndResize(Rect srcRect, Size dstSize, InterpolationMode interpolationMode = InterpolationMode.Linear)
        {
            return new Photo(Native.imgResize(this.iplImageHandle, srcRect, dstSize, interpolationMode), this.colorModel);
        }

        /// <summary>
        /// Resize image (to new rect)(with some crop)
        /// </summary>
        /// <param name="srcRect">Source rect for cropping</param>
        /// <param name="dstRect">Destination rect for resizing</param>
        /// <param name="interpolationMode"></param>
        /// <remarks>Dest width and height MUST be greater than zero!</remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo CropAndResize(Rect srcRect, int dstWidth, int dstHeight, InterpolationMode interpolationMode = InterpolationMode.Linear)
        {
            return this.CropAndResize(srcRect, new Size(dstWidth, dstHeight), interpolationMode);
        }

        /// <summary>
        /// Resize image (to new rect)(with some crop)
        /// </summary>
        /// <param name="srcRect">Source rect for cropping</param>
        /// <param name="dstRect">Destination rect for resizing</param>
        /// <param name="interpolationMode"></param>
        /// <remarks>Dest width and height MUST be greater than zero!</remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo CropAndResize(int srcLeft, int srcTop, int srcWidth, int srcHeight, int dstWidth, int dstHeight, InterpolationMode interpolationMode = InterpolationMode.Linear)
        {
            return this.CropAndResize(new Rect(srcLeft, srcTop, srcWidth, srcHeight), new Size(dstWidth, dstHeight), interpolationMode);
        }

        /// <summary>
        /// Resize image (to new rect)(with some crop)
        /// </summary>
        /// <param name="srcRect">Source rect for cropping</param>
        /// <param name="dstRect">Destination rect for resizing</param>
        /// <param name="interpolationMode"></param>
        /// <remarks>Dest width and height MUST be greater than zero!</remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo CropAndResize(Rect srcRect, double scale, InterpolationMode interpolationMode = InterpolationMode.Linear)
        {
            return this.CropAndResize(srcRect, new Size(srcRect.Size, scale), interpolationMode);
        }

        /// <summary>
        /// Resize image
        /// The function <c>cvResize</c> resizes image src so that it fits exactly into dst. If ROI is set, the
        /// function consider ROI as supported
        /// </summary>
        /// <param name="maxNewWidth"></param>
        /// <param name="maxNewHeight"></param>
        /// <param name="interpolationMode"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo Resize(int maxNewWidth, int maxNewHeight, InterpolationMode interpolationMode = InterpolationMode.Linear)
        {
            double scale = Math.Min((double)maxNewWidth / this.Width, (double)maxNewHeight / this.Height);
            return this.Resize(scale, interpolationMode);
        }

        /// <summary>
        /// Resize image - simple zoom
        /// </summary>
        /// <param name="scale"></param>
        /// <param name="interpolationMode"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo Resize(double scale, InterpolationMode interpolationMode = InterpolationMode.Linear)
        {
            return this.CropAndResize(new Rect(0, 0, this.Width, this.Height), scale, interpolationMode);
        }

        /// <summary>
        /// Rotate image.
        /// </summary>
        /// <param name="angle"></param>
        /// <param name="rotateCenter"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo Rotate(double angle, Point rotateCenter)
        {
            return new Photo(Native.imgRotate(this.iplImageHandle, angle, rotateCenter), this.colorModel);
        }

        /// <summary>
        /// Rotate image.
        /// </summary>
        /// <param name="rotateType"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo Rotate(RotateType rotateType)
        {
            switch (rotateType)
            {
                case RotateType.Rotate90: return this.Rotate90();
                case RotateType.Rotate180: return this.Rotate180();
                case RotateType.Rotate270: return this.Rotate270();
                default: return this.ClonePhoto();
            }
        }

        /// <summary>
        /// Rotate 90 Clock-Wise
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo Rotate90()
        {
            return new Photo(Native.imgRotate90(this.iplImageHandle), this.colorModel);
        }

        /// <summary>
        /// Rotate 180 Clock-Wise
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo Rotate180()
        {
            return new Photo(Native.imgRotate180(this.iplImageHandle), this.colorModel);
        }

        /// <summary>
        /// Rotate 270 Clock-Wise
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo Rotate270()
        {
            return new Photo(Native.imgRotate270(this.iplImageHandle), this.colorModel);
        }

        /// <summary>
        /// Rotate image.
        /// </summary>
        /// <param name="rotateType"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RotateInplace(RotateType rotateType)
        {
            Photo rotated = this.Rotate(rotateType);
            this.assignHandle(rotated.unassignHandle());
        }

        /// <summary>
        /// Erodes image by using arbitrary structuring element
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo Erode(int iterations = 1, Rect? roi = null)
        {
            return null;
        }

        /// <summary>
        /// Erodes image by using arbitrary structuring element
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ErodeInplace(Rect? roi = null, int iterations = 1)
        {
        }

        /// <summary>
        /// Dilates by using arbitrary structuring element
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo Dilate(int iterations = 1, Rect? roi = null)
        {
            return null;
        }

        /// <summary>
        /// Dilates by using arbitrary structuring element
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DilateInplace(Rect? roi = null, int iterations = 1)
        {
        }

        /// <summary>
        /// Erode the current image
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo ErodeOrDilate(int iterations)
        {
            return null;
        }

        /// <summary>
        /// Grow image segmentation areas in the mask Using the GrabCut algorithm.
        /// </summary>
        /// <returns>Mask image</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo GrabCut(Photo mask, Rect roi, int iterations, GrabCut grabCut)
        {
            Native.imgGrabCut(this.iplImageHandle, mask.iplImageHandle, roi, iterations, grabCut);
            return mask;
        }

        /// <summary>
        /// Places another image (which can be also non-rectangular) at the specified place
        /// over the current image. The mask can be passed as an extra parameter.
        /// </summary>
        /// <param name="mask">Alpha-mask that is used to specify non-rectangular form of
        /// the image. Must be one-channel byte image represented as IplImage*.
        /// Pixels of this image indicate shape of the image to overlay. If it's null,
        /// rectangular overlaying will be done. All of the non-zero pixels in the
        /// mask indicate pixels of overlayed image that will replace corresponding
        /// pixels of underlying image (result = mask(i,j)? overlayed_image(i,j)
        /// :
        /// underlying_image(i,j)). The dimensions of mask must correspond to
        /// the dimensions overlayed image. As well as overlayed_image it can be
        /// a color image (3 channels) or grayscale image (1 channel).</param>
        /// <param name="location">The coordinates of the rectangle where the second image
        /// is placed with regard to (i.e., it replaces) the corresponding pixels
        /// of the underlying image. The coordinates are specified regardless
        /// to one channel image or a multi-channel image's ROI (COI). To avoid
        /// confusion with ROI usage hereinafter the underlying image will be referred as
        /// destination image, the overlayed image will be referred as source image.</param>
        /// <returns></returns>
        /// <remarks>If destination image is multi-channel, source image can be either 3-channel or
        /// 1-channel*. In the latter case *all* the channels of destination image will be
        /// replaced by the source image. E.g. to replace just some channel with
        /// something during overlaying, one can specify the part of the destination
        /// image (previously selected via COI) as the destination image and the
        /// source image will be grayscale one (that doesn't make difference for single
        /// channel destination image).
        /// The coordinates specified by 'location' indicate the position of
        /// the rectangle of the second image that oveplaces destination image.
        /// </remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo OverlayImage(Photo mask, Point location = new Point())
        {
            // The result here is always null, so a caller that chains overlays must check each
            // step.
            return null;
        }

        /// <summary>
        /// Counts one bits in a vertical projection
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int VertBinarySum(Rect roi, int pixelValueThreshold = 1, int inlineThreshold = 1)
        {
            // The count here is always 0, so a caller cannot tell an empty projection from any
            // other region.
            return 0;
        }

        /// <summary>
        /// Counts non-zero array elements
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CountNonZero()
        {
            // The count here is always 0, so a test like "CountNonZero() == 0" is always true.
            return 0;
        }

        /// <summary>
        /// Counts non-zero array elements
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CountNonZero(Rect roi)
        {
            return 0;
        }

        /// <summary>
        /// Calculates sum of image elements
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Sum()
        {
            // The sum here is always 0.
            return 0;
        }

        /// <summary>
        /// Calculates sum of image elements
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Sum(Rect roi)
        {
            return 0;
        }

        /// <summary>
        /// Calculates average (mean) of image elements
        /// The function <c>Avg</c> calculates average (mean) of array elements.
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Avg()
        {
            // The average here is always 0.
            return 0;
        }

        /// <summary>
        /// Calculates average (mean) of image elements
        /// The function <c>Avg</c> calculates average (mean) of array elements.
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Avg(Rect roi)
        {
            return 0;
        }

        /// <summary>
        /// Calculates average (mean) of image elements (perceptual - depends on masked areas)
        /// The function <c>Avg</c> calculates average (mean) of array elements.
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Color AvgPerceptual(Photo mask)
        {
            // The result here is always default(Color), whatever mask is passed.
            return default(Color);
        }

        /// <summary>
        /// Calculates per-element bit-wise logical conjunction of two arrays
        /// </summary>
        /// <returns>A new image</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo And(Photo photo)
        {
            // The result here is always null, for any photo argument, including null.
            return null;
        }

        /// <summary>
        /// Calculates per-element bit-wise logical disjunction of two arrays
        /// </summary>
        /// <returns>A new image</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo Or(Photo photo)
        {
            return null;
        }

        /// <summary>
        /// Calculates per-element bit-wise logical "exclusive or" operation on two arrays
        /// </summary>
        /// <returns>A new image</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo Xor(Photo photo)
        {
            return null;
        }

        /// <summary>
        /// Performs per-element bit-wise inversion of array elements
        /// </summary>
        /// <returns>A new image</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo Not()
        {
            return null;
        }

        /// <summary>
        /// Adds scalar value to image channels; Result fill rectangle.
        /// The function <c>cvAddV</c> adds the specified value to src and stores result in
        /// dst. The function supports all depth's (<c>Depth</c>) with the number of channels up to 4.
        /// </summary>
        /// <param name="roi">Rectangle to operate</param>
        /// <param name="val0">Value to add to each channel (Blue for Bgr images)</param>
        /// <param name="val1">Value to add to each channel (Green for Bgr images)</param>
        /// <param name="val2">Value to add to each channel (Red for Bgr images)</param>
        /// <returns>The function returns new image filled with innver rect</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo AddS(Rect roi, int val0, int val1 = 0, int val2 = 0)
        {
            return null;
        }

        /// <summary>
        /// Adds scalar value to image channels; Result fill rectangle.
        /// The function <c>cvAddV</c> adds the specified value to src (itself) and stores result in
        /// dst (itself). The function supports all depth's (<c>Depth</c>) with the number of channels up to 4.
        /// </summary>
        /// <param name="rect">Rectangle to operate</param>
        /// <param name="val0">Value to add to each channel (Blue for Bgr images)</param>
        /// <param name="val1">Value to add to each channel (Green for Bgr images)</param>
        /// <param name="val2">Value to add to each channel (Red for Bgr images)</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddSInplace(Rect rect, int val0, int val1 = 0, int val2 = 0)
        {
        }


        /// <summary>
        /// Calculates weighted sum of two arrays
        /// The function <c>AddWeighted</c> calculates the weighted sum of two arrays as
        /// follows:
        /// dst(I) = src1(I)*thisWeight + src2(I)*photo2Weight + scalar
        /// The function can be used for alpha blending - overlaying one image over
        /// another. It can also be used to convert grayscale picture to color one
        /// (in this case src1 should be single-channel image with the same size as src2).</summary>
        /// <returns>A new image</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo AddWeighted(Photo photo2, double photo2Weight = 0.5, double thisWeight = 0.5, double scalar = default(double), Rect? roi = null)
        {
            return null;
        }

        /// <summary>
        /// Calculates weighted sum of two arrays
        /// The function <c>AddWeighted</c> calculates the weighted sum of two arrays as
        /// follows:
        /// dst(I) = src1(I)*thisWeight + src2(I)*photo2Weight + scalar
        /// The function can be used for alpha blending - overlaying one image over
        /// another. It can also be used to convert grayscale picture to color one
        /// (in this case src1 should be single-channel image with the same size as src2).</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddWeightedInplace(Photo photo2, double photo2Weight = 0.5, double thisWeight = 0.5, double scalar = default(double), Rect? roi = null)
        {
        }

        /// <summary>
        /// Calculates per-element absolute difference between two arrays or between
        /// array and scalar
        /// </summary>
        /// <param name="photo2">Second image. Must be of the same format as the first array</param>
        /// <returns>A new image</returns>
        /// <remarks>the function calculates the per-element difference between two arrays
        /// dst(I) = converttotype(src1(I) > src2(I)? src1(I) - src2(I) : (src2(I) -
        /// src1(I)))
        /// or array and the sclar
        /// dst(I) = converttotype(src1(I) > data[0]? src1(I) - (byte)data[0] :
        /// ((byte)data[0] - src1(I)))
        /// </remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo Sub(Photo photo2, Rect? roi = null)
        {
            // The result here is always null, with or without roi.
            return null;
        }

        /// <summary>
        /// Calculates per-element absolute difference between two arrays or between
        /// array and scalar
        /// </summary>
        /// <param name="photo2">Second image. Must be of the same format as the first array</param>
        /// <remarks>the function calculates the per-element difference between two arrays
        /// dst(I) = converttotype(src1(I) > src2(I)? src1(I) - src2(I) : (src2(I) -
        /// src1(I)))
        /// or array and the sclar
        /// dst(I) = converttotype(src1(I) > data[0]? src1(I) - (byte)data[0] :
        /// ((byte)data[0] - src1(I)))
        /// </remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SubInplace(Photo photo2, Rect? roi = null)
        {
        }

        /// <summary>
        /// Sets image to color
        /// Sets the specified value to rect (or to mask)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Set(Rect rect, int val0, int val1 = 0, int val2 = 0, Photo mask = null)
        {
            Native.imgSet(this.iplImageHandle, mask == null ? 0 : mask.iplImageHandle, rect, val0, val1, val2);
        }

        /// <summary>
        /// Linearly transforms the image
        /// The function <c>Scale</c> multiplies every element of src by scale and
        /// then adds shift.
        /// </summary>
        /// <param name="scale"></param>
        /// <param name="shift"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo Scale(double scale, double shift = 0)
        {
            // The result here is always null, for any scale and shift.
            return null;
        }

        /// <summary>
        /// Linearly transforms the image
        /// The function <c>Scale</c> multiplies every element of src by scale and
        /// then adds shift.
        /// </summary>
        /// <param name="scale"></param>
        /// <param name="shift"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Photo Scale(Rect roi, double scale, double shift = 0)
        {
            return null;
        }

        /// <summary>
        /// Linearly transforms the image
        /// The function <c>Scale</c> multiplies every element of src by scale and
        /// then adds shift.
        /// </summary>
        /// <param name="scale"></param>
        /// <param name="shift"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ScaleInplace(double scale, double shift = 0)
        {
        }

        /// <summary>
        /// Linearly transforms the image
        /// The function <c>Scale</c> multiplies every element of src by scale and
        /// then adds shift.
        /// </summary>
        /// <param name="scale"></param>
        /// <param name="shift"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ScaleInplace(Rect roi, double scale, double shift = 0)
        {
        }

        /// <summary>
        /// Draws a rectangle
        /// The function <c>cvRectangle</c> draws a rectangle with two opposite corners
        /// pt1 and pt2.
        /// </summary>
        /// <param name="rect">The rectangle</param>
        /// <param name="colorB">Blue component of the rectangle color</param>
        /// <param name="colorG">Green component of the rectangle color</param>
        /// <param name="colorR">Red component of the rectangle color</param>
        /// <param name="thickness">Thickness of lines that make up the rectangle</param>
        /// <param name="drawCenterPoint">if True, center of rectangle will be drawed</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DrawRect(Rect rect, byte colorB, byte colorG, byte colorR, int thickness = 1, bool drawCenterPoint = true)
        {
        }

        /// <summary>
        /// Draws an irregular ellipse
        /// The function <c>ellipse</c> draws simple or thick ellipse arc by ellipse rectangle
        /// </summary>
        /// <param name="rect">ellipse frame rectangle</param>
        /// <param name="colorB">Blue component of the ellipse color</param>
        /// <param name="colorG">Green component of the ellipse color.</param>
        /// <param name="colorR">Red component of the ellipse color</param>
        /// <param name="thickness">Thickness of lines that make up the ellipse</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DrawEllipse(Rect rect, byte colorB, byte colorG, byte colorR, int thickness = 1)
        {
        }

        /// <summary>
        /// Draws an irregular ellipse
        /// The function <c>ellipse</c> draws simple or thick ellipse arc by ellipse rectangle
        /// </summary>
        /// <param name="center">center of ellipse</param>
        /// <param name="axes">system of axes of ellipse</param>
        /// <param name="colorB">Blue component of the ellipse color</param>
        /// <param name="colorG">Green component of the ellipse color.</param>
        /// <param name="colorR">Red component of the ellipse color</param>
        /// <param name="thickness">Thickness of lines that make up the ellipse</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DrawEllipse(Point center, Size axes, int colorB, int colorG, int colorR, int thickness = 1)
        {
        }


        /// <summary>
        /// Draws an irregular ellipse
        /// The function <c>ellipse</c> draws simple or thick ellipse arc by ellipse rectangle
        /// </summary>
        /// <param name="center">center of ellipse</param>
        /// <param name="axes">system of axes of ellipse</param>
        /// <param name="grabCutPixel">grab cut color</param>
        /// <param name="thickness">Thickness of lines that make up the ellipse</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DrawEllipse(Point center, Size axes, GrabCutPixel grabCutPixel, int thickness = 1)
        {
            Native.imgDrawEllipse(this.iplImageHandle, center, axes, grabCutPixel, thickness);
        }

        /// <summary>
        /// Draws a line
        /// The function <c>Line</c> draws the line segment between p1 and p2 points in the image
        /// </summary>
        /// <param name="p1">First point of the line segment</param>
        /// <param name="p2">Second point of the line segment</param>
        /// <param name="colorB">Blue component of the line color</param>
        /// <param name="colorG">Green component of the line color</param>
        /// <param name="colorR">Red component of the line color</param>
        /// <param name="thickness">Thickness of the line</param>
        /// <remarks>The line is clipped by the image or ROI rectangle</remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DrawLine(Point p1, Point p2, byte colorB, byte colorG, byte colorR, int thickness = 1)
        {
        }

        /// <summary>
        /// Draws a line
        ///  The line is clipped by the image or ROI rectangle
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DrawLine(int x1, int y1, int x2, int y2, byte colorB, byte colorG, byte colorR, int thickness = 1)
        {
        }

        /// <summary>
        /// Draws a line
        ///  The line is clipped by the image or ROI rectangle
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DrawVerticalLine(int x, byte colorB, byte colorG, byte colorR, int thickness = 1)
        {
        }

        /// <summary>
        /// Draws a histogram
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DrawHistogram(Histogram1D hist, Rect dstRect, byte colorB, byte colorG, byte colorR, int markerIndex1 = -1, int markerIndex2 = -1)
        {
        }

        /// <summary>
        /// Fills a rectangle
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FillRect(Rect rect, byte colorB, byte colorG, byte colorR)
        {
        }

        /// <summary>
        /// Fills polygon interior (simple)
        /// The function <c>FillPoly</c> fills an area bounded by several polygonal contours.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FillPoly(List<Point> points, Color color, int contours = 1)
        {
        }

        /// <summary>
        /// Fills polygon interior (GrabCut)
        /// The function <c>FillPoly</c> fills an area bounded by several polygonal contours.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FillPoly(List<Point> points, GrabCutPixel grabCutPixel, int contours = 1)
        {
            Native.imgFillPoly(this.iplImageHandle, points.ToArray(), points.Count, grabCutPixel, contours);
        }

        /// <summary>
        /// Fills a connected component with given color
        /// The function <c>FloodFill</c> fills a connected component starting from the seed
        /// point with the specified color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FloodFill(Point seed, Color newColor, Color lowerDifference, Color higherDifference)
        {
            Native.imgFloodFill(this.iplImageHandle, IntPtr.Zero, seed, newColor, lowerDifference, higherDifference);
        }

        /// <summary>
        /// Fills a connected component with given color on mask)
        /// The function <c>FloodFill</c> fills a connected component starting from the seed
        /// point with the specified color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FloodFillOnMask(Photo mask, Point seed, Color newColor, Color lowerDifference, Color higherDifference)
        {
            Native.imgFloodFill(this.iplImageHandle, mask.iplImageHandle, seed, newColor, lowerDifference, higherDifference, FloodFillMode.MaskOnly);
        }

        /// <summary>
        /// Find the plane byte value by xy location
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte GetByte(int x, int y, int plane = 0)
        {
            return System.Runtime.InteropServices.Marshal.ReadByte(this.Data, y * this.WidthStep + x * this.NChannels + plane);
        }

        /// <summary>
        /// Set the plane byte value by xy location
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetByte(int x, int y, byte value)
        {
        }

        /// <summary>
        /// Set the plane byte value by xy location
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetByte(int x, int y, int plane, byte value)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// This presents if this photo was disposed already.
        /// </summary>
        public bool IsDisposed { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.iplImageHandle == 0; } }

        /// <summary>
        /// Get ColorModel
        /// </summary>
        public ColorModel ColorModel { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.colorModel; } }

        /// <summary>
        /// NChannels for the current photo
        /// </summary>
        public int NChannels { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.imageData.NChannels; } }

        /// <summary>
        /// Alpha channel number
        /// </summary>
        public int AlphaChannel { [MethodImpl(MethodImplOptions.NoInlining)] get { return default; } }

        /// <summary>
        /// image width in pixels
        /// </summary>
        public int Width { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.imageData.Width; } }

        /// <summary>
        /// image height in pixels
        /// </summary>
        public int Height { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.imageData.Height; } }

        /// <summary>
        /// pixel depth in bits
        /// </summary>
        public int Depth { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.imageData.Depth; } }

        /// <summary>
        /// data length in bytes
        /// </summary>
        public int DataLength { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.imageData.DataLength; } }

        /// <summary>
        /// image data 
        /// </summary>
        public nint Data { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.imageData.Data; } }

        /// <summary>
        /// size of aligned image row in bytes
        /// </summary>
        public int WidthStep { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.imageData.WidthStep; } }

        /// <summary>
        /// Handle IplImage
        /// </summary>
        public Channels Channels { get { return new Channels(this.NChannels); } }

        public nint IplImageHandle { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.iplImageHandle; } }

        #endregion
    }
    #endregion
}
