using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace MelnoLia.Imaging
{
    /// <summary>
    /// Static helpers for loading, saving, converting, resizing and rotating GDI+ images; the class
    /// holds no state.
    /// </summary>
    public static class BitmapManipulator
    {
        #region LoadBitmap
        /// <summary>
        /// Returns default, which is null for Bitmap, for any input, including an empty or null
        /// string.
        /// </summary>
        public static Bitmap LoadFromBase64(string base64img)
        {
            return default;
        }
        #endregion

        #region SaveAs...
        /// <summary>
        /// Сохранить в формате jpeg
        /// </summary>
        /// <param name="fileName">Полное имя файла</param>
        /// <param name="inputBmp">Рисунок для сохранения</param>
        /// <param name="quality">Процент сжатия (0...100)</param>

        public static void SaveAsJpeg(string fileName, Bitmap inputBmp, int quality)
        {
            ImageTools2.ImageUtility.SaveJpeg(fileName, inputBmp, quality);
        }

        /// <summary>
        /// Сохранить в формате jpeg
        /// </summary>
        /// <param name="fileName">Полное имя файла</param>
        /// <param name="inputBmp">Рисунок для сохранения</param>
        /// <param name="quality">Процент сжатия (0...100)</param>
        /// <param name="exif">Экзиф информация для записи в файл</param>
        

        public static void SaveAsJpeg(string fileName, Bitmap inputBmp, int quality, ExifInfo exif)
        {
            ImageTools2.ImageUtility.SaveJpegWithProcessor(fileName, inputBmp, quality, exif);
        }

        /// <summary>
        /// Сохранить в формате jpeg
        /// </summary>
        /// <param name="fileName">Полное имя файла</param>
        /// <param name="inputBmp">Рисунок для сохранения</param>
        /// <param name="jpgSize">Размер сохраняемого файла (крайне редко получается точно выбранный размер)</param>
        /// <param name="topQuality">Верхняя граница качества при сохранении</param>
        /// <param name="qualityStep">Шаг качества для изменения размера файла</param>

        public static void SaveAsJpeg(string fileName, Bitmap inputBmp, JpegSize jpgSize, int topQuality, int qualityStep)
        {
            using (var fs = System.IO.File.Create(fileName))
            {
                SaveAsJpeg(fs, inputBmp, jpgSize, topQuality, qualityStep);
            }
        }

        /// <summary>
        /// Сохранить в формате jpeg
        /// </summary>
        /// <param name="fileName">Полное имя файла</param>
        /// <param name="inputBmp">Рисунок для сохранения</param>
        /// <param name="jpgSize">Размер сохраняемого файла (крайне редко получается точно выбранный размер)</param>
        /// <param name="topQuality">Верхняя граница качества при сохранении</param>
        /// <param name="qualityStep">Шаг качества для изменения размера файла</param>
        /// <param name="exif">Экзиф информация для записи в файл</param>
        

        public static void SaveAsJpeg(string fileName, Bitmap inputBmp, JpegSize jpgSize, int topQuality, int qualityStep, ExifInfo exif)
        {
            using (var fs = System.IO.File.Create(fileName))
            {
                SaveAsJpeg(fs, inputBmp, jpgSize, topQuality, qualityStep, exif);
            }
        }

        /// <summary>
        /// Сохранить в формате jpeg
        /// </summary>
        /// <param name="outputStream">Куда сохранить рисунок</param>
        /// <param name="inputBmp">Рисунок для сохранения</param>
        /// <param name="quality">Процент сжатия (0...100)</param>

        public static void SaveAsJpeg(System.IO.Stream outputStream, Bitmap inputBmp, int quality)
        {
            ImageTools2.ImageUtility.WriteJpeg(outputStream, inputBmp, quality);
        }

        /// <summary>
        /// Сохранить в формате jpeg
        /// </summary>
        /// <param name="outputStream">Куда сохранить рисунок</param>
        /// <param name="inputBmp">Рисунок для сохранения</param>
        /// <param name="quality">Процент сжатия (0...100)</param>
        /// <param name="exif">Экзиф информация для записи в файл</param>
        

        public static void SaveAsJpeg(System.IO.Stream outputStream, Bitmap inputBmp, int quality, ExifInfo exif)
        {
            ImageTools2.ImageUtility.WriteJpegWithProcessor(outputStream, inputBmp, quality, exif);
        }

        /// <summary>
        /// Сохранить в формате jpeg
        /// </summary>
        /// <param name="outputStream">Куда сохранить рисунок</param>
        /// <param name="inputBmp">Рисунок для сохранения</param>
        /// <param name="jpgSize">Размер сохраняемого файла (крайне редко получается точно выбранный размер)</param>
        /// <param name="topQuality">Верхняя граница качества при сохранении</param>
        /// <param name="qualityStep">Шаг качества для изменения размера файла</param>

        public static void SaveAsJpeg(System.IO.Stream outputStream, Bitmap inputBmp, JpegSize jpgSize, int topQuality, int qualityStep)
        {
            if (jpgSize.MaxSizeInBytes > 0)
                ImageTools2.ImageUtility.WriteJpegToSize(outputStream, inputBmp, jpgSize.MaxSizeInBytes, topQuality, qualityStep);
            else
                ImageTools2.ImageUtility.WriteJpeg(outputStream, inputBmp, topQuality);
        }

        /// <summary>
        /// Сохранить в формате jpeg
        /// </summary>
        /// <param name="outputStream">Куда сохранить рисунок</param>
        /// <param name="inputBmp">Рисунок для сохранения</param>
        /// <param name="jpgSize">Размер сохраняемого файла (крайне редко получается точно выбранный размер)</param>
        /// <param name="topQuality">Верхняя граница качества при сохранении</param>
        /// <param name="qualityStep">Шаг качества для изменения размера файла</param>
        /// <param name="exif">Экзиф информация для записи в файл</param>
        

        public static void SaveAsJpeg(System.IO.Stream outputStream, Bitmap inputBmp, JpegSize jpgSize, int topQuality, int qualityStep, ExifInfo exif)
        {
            if (jpgSize.MaxSizeInBytes > 0)
                ImageTools2.ImageUtility.WriteJpegToSizeWithProcessor(outputStream, inputBmp, jpgSize.MaxSizeInBytes, topQuality, qualityStep, exif);
            else
                ImageTools2.ImageUtility.WriteJpegWithProcessor(outputStream, inputBmp, topQuality, exif);
        }

        /// <summary>
        /// Names the TIFF compression choices accepted by the SaveAsTiff and ConvertToTiff
        /// overloads.
        /// </summary>
        public enum TiffCompressionEnum
        {
            /// <summary>
            /// The CCITT schemes are defined for bilevel images in TIFF.
            /// </summary>
            CCITT3,
            CCITT4,
            LZW,
            RLE,
            None,
            /// <summary>
            /// The last member of the enum.
            /// </summary>
            Unspecified
        }

        /// <summary>
        /// Сохранить в формате tiff
        /// </summary>
        /// <param name="fileName">Полное имя файла</param>
        /// <param name="inputBmp">Рисунок для сохранения</param>
        /// <param name="compression">Вид компрессии в tiff файле</param>

        public static void SaveAsTiff(string fileName, Bitmap inputBmp, TiffCompressionEnum compression)
        {
        }

        /// <summary>
        /// Сохранить в формате tiff
        /// </summary>
        /// <param name="fileName">Полное имя файла</param>
        /// <param name="inputBmp">Рисунок для сохранения</param>
        /// <param name="compression">Вид компрессии в tiff файле</param>
        /// <param name="exif">Экзиф информация для записи в файл</param>
        

        public static void SaveAsTiff(string fileName, Bitmap inputBmp, TiffCompressionEnum compression, ExifInfo exif)
        {
        }

        /// <summary>
        /// Сохранить в формате tiff
        /// </summary>
        /// <param name="outputStream">Куда сохранить рисунок</param>
        /// <param name="inputBmp">Рисунок для сохранения</param>
        /// <param name="compression">Вид компрессии в tiff файле</param>

        public static void SaveAsTiff(System.IO.Stream outputStream, Bitmap inputBmp, TiffCompressionEnum compression)
        {
        }

        /// <summary>
        /// Сохранить в формате tiff
        /// </summary>
        /// <param name="outputStream">Куда сохранить рисунок</param>
        /// <param name="inputBmp">Рисунок для сохранения</param>
        /// <param name="compression">Вид компрессии в tiff файле</param>
        /// <param name="exif">Экзиф информация для записи в файл</param>
        

        public static void SaveAsTiff(System.IO.Stream outputStream, Bitmap inputBmp, TiffCompressionEnum compression, ExifInfo exif)
        {
        }

        /// <summary>
        /// Сохранить в формате Png
        /// </summary>
        /// <param name="fileName">Полное имя файла</param>
        /// <param name="inputBmp">Рисунок для сохранения</param>

        public static void SaveAsPng(string fileName, Bitmap inputBmp)
        {
            inputBmp.Save(fileName, ImageFormat.Png);
        }

        /// <summary>
        /// Сохранить в формате Png
        /// </summary>
        /// <param name="fileName">Полное имя файла</param>
        /// <param name="inputBmp">Рисунок для сохранения</param>
        /// <param name="exif">Экзиф информация для записи в файл</param>
        

        public static void SaveAsPng(string fileName, Bitmap inputBmp, ExifInfo exif)
        {
        }

        /// <summary>
        /// Сохранить в формате Png
        /// </summary>
        /// <param name="outputStream">Куда сохранить рисунок</param>
        /// <param name="inputBmp">Рисунок для сохранения</param>

        public static void SaveAsPng(System.IO.Stream outputStream, Bitmap inputBmp)
        {
        }

        /// <summary>
        /// Сохранить в формате Png
        /// </summary>
        /// <param name="outputStream">Куда сохранить рисунок</param>
        /// <param name="inputBmp">Рисунок для сохранения</param>
        /// <param name="exif">Экзиф информация для записи в файл</param>
        

        public static void SaveAsPng(System.IO.Stream outputStream, Bitmap inputBmp, ExifInfo exif)
        {
        }
        #endregion

        #region ConvertTo
        /// <summary>
        /// Перевести рисунок в формат jpeg
        /// </summary>
        /// <param name="inputBmp">Исходный формат рисунка</param>
        /// <param name="quality">Процент компрессии (0...100)</param>
        /// <returns></returns>
        
        public static Bitmap ConvertToJpeg(Bitmap inputBmp, int quality)
        {
            return ImageTools2.ImageUtility.ReencodeAsJpeg(inputBmp, quality);
        }

        /// <summary>
        /// Сделать пиксельно-расширенную копию рисунка (DeepCopy)
        /// </summary>
        /// <param name="inputBmp">Исходный рисунок</param>
        /// <returns></returns>
        
        public static Bitmap ConvertToBitmap(Bitmap inputBmp)
        {
            // Returns null for every input.
            return default;
        }

        /// <summary>
        /// Перевести рисунок в формат tiff
        /// </summary>
        /// <param name="inputBmp">Исходный формат рисунка</param>
        /// <param name="compression">Вид компрессии в tiff</param>
        /// <returns></returns>
        
        public static Bitmap ConvertToTiff(Bitmap inputBmp, TiffCompressionEnum compression)
        {
            // Returns null for every input and compression choice.
            return default;
        }

        /// <summary>
        /// Перевести рисунок в формат PNG
        /// </summary>
        /// <param name="inputBmp">Исходный формат рисунка</param>
        /// <returns></returns>
        
        public static Bitmap ConvertToPng(Bitmap inputBmp)
        {
            // Returns null for every input.
            return default;
        }

        /// <summary>
        /// Returns null for every MIME type, so a caller that uses the result must handle null.
        /// </summary>
        static System.Drawing.Imaging.ImageCodecInfo findCodec(string mimeType)
        {
            return default;
        }
        #endregion

        #region Operations on bitmap

        /// <summary>
        /// Нарисовать декоративную окантовку и тени для рисунка
        /// </summary>
        /// <param name="srcBmp">Облагаемый рисунок</param>
        /// <param name="shadowSize">размер тени в пикселах (0...20)</param>
        /// <param name="focusScales">фокусность источника тени в процентах (0...100], более фокусные источники сильнее оттеняют контуры изображения в местах максимальной фокусности, одновременно ослабляя оттенение по краям</param>
        /// <param name="framedSrc">Рисовать обведенную рамкой картинку (иначе рисуется тень только вокруг)</param>
        /// <returns></returns>
        
        public static Bitmap AddShadow(System.Drawing.Image srcBmp, int shadowSize, float focusScales, bool framedSrc)
        {
            // Returns null for any shadow size, focus or frame flag.
            return default;
        }

        /// <summary>
        /// Вычислить размеры рисунка для масштабирования с сохранением пропорции
        /// </summary>
        /// <param name="srcImageSize">Размеры исходного рисунка</param>
        /// <param name="dstMaxSize">Максимальные размеры нарисованного рисунка</param>
        /// <returns></returns>
        
        public static Size GetZoomSize(Size srcImageSize, Size dstMaxSize)
        {
            return ImageTools2.ImageUtility.CalculateFitSize(srcImageSize, dstMaxSize);
        }

        /// <summary>
        /// Нарисовать рисунок с сохранением пропорций
        /// </summary>
        /// <param name="srcBmp">Исходный рисунок</param>
        /// <param name="dstMaxSize">Максимальные размеры нарисованного рисунка</param>
        /// <param name="interpolationMode">Качество масштабирования</param>
        /// <param name="framePen">Перо для обрамления рисунка (не обязательно, по умолчанию рамка не рисуется)</param>
        /// <returns></returns>
        
        public static Bitmap ZoomResize(System.Drawing.Image srcBmp, Size dstMaxSize, InterpolationMode interpolationMode, Pen framePen = null)
        {
            return ImageTools2.ImageUtility.ResizeToSize(srcBmp, dstMaxSize, interpolationMode, framePen);
        }

        /// <summary>
        /// Нарисовать рисунок с сохранением пропорций
        /// </summary>
        /// <param name="srcBmp">Исходный рисунок</param>
        /// <param name="dstMaxSize">Максимальные размеры нарисованного рисунка</param>
        /// <param name="interpolationMode">Качество масштабирования</param>
        /// <param name="framePen">Перо для обрамления рисунка (не обязательно, по умолчанию рамка не рисуется)</param>
        /// <returns></returns>
        
        public static Bitmap ZoomResize(System.Drawing.Image srcBmp, Size dstMaxSize, InterpolationMode interpolationMode, Pen framePen, PixelFormat pixelFormat)
        {
            return ImageTools2.ImageUtility.ResizeToSizeWithFormat(srcBmp, dstMaxSize, interpolationMode, framePen, pixelFormat);
        }

        /// <summary>
        /// Нарисовать рисунок с сохранением пропорций
        /// </summary>
        /// <param name="srcBmp">Исходный рисунок</param>
        /// <param name="dstMaxSize">Максимальные размеры нарисованного рисунка</param>
        /// <param name="interpolationMode">Качество масштабирования</param>
        /// <param name="framePen">Перо для обрамления рисунка (не обязательно, по умолчанию рамка не рисуется)</param>
        /// <returns></returns>
        
        public static Bitmap ZoomResize(System.Drawing.Image srcBmp, Size dstMaxSize, InterpolationMode interpolationMode, Pen framePen, PixelFormat pixelFormat, Brush bkBrush)
        {
            return ImageTools2.ImageUtility.ResizeWithBackground(srcBmp, dstMaxSize, interpolationMode, framePen, pixelFormat, bkBrush);
        }

        /// <summary>
        /// Нарисовать рисунок с сохранением пропорций
        /// </summary>
        /// <param name="srcBmp">Исходный рисунок</param>
        /// <param name="dstGraphic">Поверхность для рисования</param>
        /// <param name="dstMaxRect">Область для рисунка</param>
        /// <param name="imageAlign">Выравнивание рисунка в области</param>
        /// <param name="interpolationMode">Качество масштабирования</param>
        /// <param name="framePen">Перо для обрамления рисунка (не обязательно, по умолчанию рамка не рисуется)</param>
        /// <returns></returns>
        
        public static Rectangle ZoomDraw(System.Drawing.Image srcBmp, Graphics dstGraphic, Rectangle dstMaxRect, ContentAlignment imageAlign, InterpolationMode interpolationMode, Pen framePen = null)
        {
            return ImageTools2.ImageUtility.DrawAlignedWithBorder(srcBmp, dstGraphic, dstMaxRect, imageAlign, interpolationMode, framePen);
        }

        /// <summary>
        /// Нарисовать рисунок с сохранением пропорций
        /// </summary>
        /// <param name="srcBmp">Исходный рисунок</param>
        /// <param name="dstGraphic">Поверхность для рисования</param>
        /// <param name="dstMaxRect">Область для рисунка</param>
        /// <param name="imageAlign">Выравнивание рисунка в области</param>
        /// <param name="framePen">Перо для обрамления рисунка (не обязательно, по умолчанию рамка не рисуется)</param>
        /// <returns></returns>
        
        public static Rectangle DrawImage(System.Drawing.Image srcBmp, Graphics dstGraphic, Rectangle dstMaxRect, ContentAlignment imageAlign, Pen framePen = null)
        {
            return ImageTools2.ImageUtility.DrawAligned(srcBmp, dstGraphic, dstMaxRect, imageAlign, framePen);
        }

        /// <summary>
        /// Наложить overlayImg поверх img в позиции dstRect
        /// </summary>
        /// <param name="img">Виртуальная растровая память основного рисунка</param>
        /// <param name="overlayImg">Виртуальная растровая память рисунка для вывода поверх основного</param>
        /// <param name="overlayDrawRect">Координаты для вывода рисунка поверх основного</param>
        public static void AddOverlay(System.Drawing.Image img, System.Drawing.Image overlayImg, System.Drawing.Rectangle overlayDrawRect)
        {
        }

        /// <summary>
        /// Сделать копию рисунка (DeepCopy)
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        
        public static Bitmap MakeCopy(Bitmap src)
        {
            return ImageTools2.ImageUtility.ToNonIndexedBitmap(src);
        }

        /// <summary>
        /// Сделать копию рисунка (DeepCopy)
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        
        
        public static Bitmap MakeCopy(Bitmap src, PixelFormat dstPixelFormat, bool fillBackground = true)
        {
            return ImageTools2.ImageUtility.CopyToPixelFormat(src, dstPixelFormat, fillBackground);
        }

        /// <summary>
        /// Сделать копию рисунка (DeepCopy)
        /// </summary>
        /// <param name="srcBmp">Исходный рисунок</param>
        /// <param name="srcRect">Область для копирования</param>
        /// <returns></returns>
        
        public static Bitmap MakeCopy(Bitmap srcBmp, Rectangle srcRect)
        {
            return ImageTools2.ImageUtility.CropBitmap(srcBmp, srcRect);
        }

        /// <summary>
        /// Сделать копию рисунка (DeepCopy)
        /// </summary>
        /// <param name="srcBmp">Исходный рисунок</param>
        /// <param name="srcRect">Область для копирования</param>
        /// <param name="dstPixelFormat">Перевести рисунок в заданный формат</param>
        /// <returns></returns>
        
        public static Bitmap MakeCopy(Bitmap srcBmp, Rectangle srcRect, PixelFormat dstPixelFormat)
        {
            return ImageTools2.ImageUtility.CropBitmapWithFormat(srcBmp, srcRect, dstPixelFormat);
        }
        #endregion

        #region Exif

        /// <summary>
        /// Проверяет, есть ли в картинке информация о необходимости ее разворота
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        public static bool HasOrientationInExif(Image img)
        {
            return ImageTools2.ImageUtility.GetExifRotation(img) != null;
        }

        /// <summary>
        /// Возвращает значение RotateFlipType согласно ориентации, полученной из EXIF
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        public static RotateFlipType? GetOrientationFromEXIF(Image img)
        {
            return ImageTools2.ImageUtility.GetExifRotation(img);
        }

        #endregion

        #region AutoRotateIfNeeded
        /// <summary>
        /// Перевернуть рисунок если требуется в соответствии с параметрами
        /// Rotate picture on onImage according options
        /// </summary>
        /// <param name="onImage"></param>
        /// <param name="options"></param>
        public static void AutoRotateIfNeeded(Image onImage, AutoRotateOptions options)
        {
            ImageTools2.ImageUtility.AutoRotate(onImage, options);
        }

        /// <summary>
        /// Перевернуть рисунок если требуется в соответствии с параметрами
        /// Rotate picture on onImage according EXIF orientation and options
        /// </summary>
        /// <param name="onImage"></param>
        /// <param name="exifSrc">Image from which EXIF data will be taken. If null then EXIF data will be taken from onImage</param>
        /// <param name="options"></param>
        public static void AutoRotateIfNeeded(Image onImage, Image exifSrc, AutoRotateOptions options)
        {
            ImageTools2.ImageUtility.AutoRotateWithOptions(onImage, exifSrc ?? onImage, options);
        }

        /// <summary>
        /// Перевернуть рисунок в соответствии с параметрами
        /// </summary>
        /// <param name="onImage"></param>
        /// <param name="autoRotateFromExif"></param>
        /// <param name="rotateTypeForHorzPictures"></param>
        /// <param name="rotateVertPictures"></param>
        public static void AutoRotateIfNeeded(Image onImage,
            bool autoRotateFromExif, RotateFlipType rotateTypeForHorzPictures, bool rotateVertPictures)
        {
            ImageTools2.ImageUtility.ApplyRotateFlip(onImage, autoRotateFromExif, rotateTypeForHorzPictures, rotateVertPictures);
        }

        /// <summary>
        /// Перевернуть рисунок в соответствии с параметрами
        /// </summary>
        /// <param name="onImage"></param>
        /// <param name="exifSrc"></param>
        /// <param name="autoRotateFromExif"></param>
        /// <param name="rotateTypeForHorzPictures"></param>
        /// <param name="rotateVertPictures"></param>
        public static void AutoRotateIfNeeded(Image onImage, Image exifSrc,
            bool autoRotateFromExif, RotateFlipType rotateTypeForHorzPictures, bool rotateVertPictures)
        {
            ImageTools2.ImageUtility.ApplyRotation(onImage, exifSrc ?? onImage, autoRotateFromExif, rotateTypeForHorzPictures, rotateVertPictures);
        }
        #endregion

        #region Сервисные
        /// <summary>
        /// Перевести рисунок в массив байтов по формату jpeg
        /// </summary>
        /// <param name="img">Image image to convert</param>
        /// <returns>Array of bytes representing input jpeg image</returns>
        public static Byte[] ImageToByte(System.Drawing.Image img)
        {
            // Returns null, not an empty array, so a caller that reads the length must check for
            // null.
            return default;
        }

        /// <summary>
        /// Перевести рисунок в негатив на месте
        /// </summary>
        /// <param name="bmp"></param>
        public static void NegativeInplace(Bitmap bmp)
        {
        }
        #endregion
    }
}
