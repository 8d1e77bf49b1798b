/*
 * Holds a picture's EXIF metadata in public fields, with static creators and an export method for
 * System.Drawing images. The fields cover version bytes, original, digitised and change times,
 * description, software and artist. They also cover colour space, pixel size, exposure time,
 * f-number, focal length, ISO rating and lens model.
 */
using System;
using System.Drawing;
namespace MelnoLia.Imaging
{
    public class ExifInfo
    {
        /// <summary>
        /// Values match the EXIF ColorSpace tag: 1 for sRGB and 0xFFFF for uncalibrated.
        /// </summary>
        public enum ColorSpaces { sRGB = 0x1, Uncalibrated = 0xFFFF }

        public byte[] ExifVersion;
        public DateTime DateTimeOriginal;
        public DateTime DateTimeDigitized;
        public DateTime DateTime;
        public string ImageDescription;
        public string Software;
        public string Artist;
        public ColorSpaces ColorSpace;
        public int PixelWidth;
        public int PixelHeight;
        public double ExposureTime;
        public double FNumber;
        public double FocalLength;
        public ushort ISOSpeedRatings;
        public string LensModel;

        public static ExifInfo Empty()
        {
            return null;
        }

        public static ExifInfo FromImage(Image img, bool overwriteDateTimeWithNow = true)
        {
            return null;
        }

        public void ExportToImage(Image img)
        {
        }
    }
}
