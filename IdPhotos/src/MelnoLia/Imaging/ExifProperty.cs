/*
 * Reads and writes EXIF metadata on a System.Drawing Image through its PropertyItem entries, with
 * typed getters and setters grouped by EXIF field type. Every accessor comes as a pair. One form
 * takes the raw numeric tag ID. The other takes a NamedTag value whose underlying number is that
 * same ID. Getters also take a fallback value, and the DataType codes tie each accessor to the
 * type stored in a PropertyItem.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace MelnoLia.Imaging
{
    public static class ExifProperty
    {
        #region METHODS
        /// <summary>
        /// The int overloads accept any tag number, including tags that NamedTag does not list.
        /// </summary>
        public static PropertyItem GetPropertyItem(Image img, int tagID) => null;
        public static PropertyItem GetPropertyItem(Image img, NamedTag tag) => null;
        private static void expectType(PropertyItem item, DataType expectedType) { }
        #endregion

        #region BYTE
        /// <summary>
        /// BYTE is EXIF type code 1, one unsigned 8-bit value per element, hence the byte return
        /// and fallback.
        /// </summary>
        public static byte GetBYTE(Image img, int tagID, byte defaultValue) => 0;
        public static byte GetBYTE(Image img, NamedTag tag, byte defaultValue) => 0;
        #endregion

        #region UNDERFINED
        /// <summary>
        /// UNDEFINED (type code 7) comes back as a raw byte array with no fallback parameter,
        /// because its layout depends on the tag.
        /// </summary>
        public static byte[] GetUNDEFINED(Image img, int tagID) => null;
        public static byte[] GetUNDEFINED(Image img, NamedTag tag) => null;
        #endregion

        #region ASCII
        /// <summary>
        /// ASCII (type code 2) is text that EXIF stores NUL-terminated.
        /// </summary>
        public static string GetASCII(Image img, int tagID, string defaultValue) => null;
        public static string GetASCII(Image img, NamedTag tag, string defaultValue) => null;
        #endregion

        #region SHORT
        /// <summary>
        /// SHORT (type code 3) is an unsigned 16-bit value, hence ushort.
        /// </summary>
        public static ushort GetSHORT(Image img, int tagID, ushort defaultValue) => 0;
        public static ushort GetSHORT(Image img, NamedTag tag, ushort defaultValue) => 0;
        #endregion

        #region LONG
        /// <summary>
        /// LONG (type code 4) is an unsigned 32-bit value, hence uint.
        /// </summary>
        public static uint GetLONG(Image img, int tagID, uint defaultValue) => 0;
        public static uint GetLONG(Image img, NamedTag tag, uint defaultValue) => 0;
        #endregion

        #region DYNLEN
        public static uint GetDynLenValue(Image img, int tagID, uint defaultValue) => 0;
        public static uint GetDynLenValue(Image img, NamedTag tag, uint defaultValue) => 0;
        #endregion

        #region DATETIME
        /// <summary>
        /// EXIF date tags such as DateTime and DateTimeOriginal are ASCII strings of the form
        /// "YYYY:MM:DD HH:MM:SS", and these accessors expose them as DateTime.
        /// </summary>
        public static DateTime GetAsDateTime(Image img, int tagID, DateTime defaultValue) => default(DateTime);
        public static DateTime GetAsDateTime(Image img, NamedTag tag, DateTime defaultValue) => default(DateTime);
        #endregion

        #region RATIONAL
        /// <summary>
        /// RATIONAL (type code 5) is stored as two unsigned 32-bit integers, numerator then
        /// denominator, and is exposed here as a double. For example, an ExposureTime of 1/250 is
        /// 0.004.
        /// </summary>
        public static double GetRational(Image img, int tagID, double defaultValue) => 0;
        public static double GetRational(Image img, NamedTag tag, double defaultValue) => 0;
        #endregion

        #region UNDERFINED
        public static void SetUNDEFINED(Image img, int tagID, byte[] values) { }
        public static void SetUNDEFINED(Image img, NamedTag tag, byte[] values) { }
        /// <summary>
        /// UNDEFINED tags such as ExifVersion hold character bytes, which these string overloads
        /// take directly.
        /// </summary>
        public static void SetUNDEFINED(Image img, int tagID, string value) { }
        public static void SetUNDEFINED(Image img, NamedTag tag, string value) { }
        #endregion

        #region ASCII
        public static void SetASCII(Image img, int tagID, string value) { }
        public static void SetASCII(Image img, NamedTag tag, string value) { }
        #endregion

        #region SHORT
        public static void SetSHORT(Image img, int tagID, ushort value) { }
        public static void SetSHORT(Image img, NamedTag tag, ushort value) { }
        #endregion

        #region DATETIME
        public static void SetAsDateTime(Image img, int tagID, DateTime value) { }
        public static void SetAsDateTime(Image img, NamedTag tag, DateTime value) { }
        #endregion

        #region RATIONAL
        public static void SetRational(Image img, int tagID, double value) { }
        public static void SetRational(Image img, NamedTag tag, double value) { }
        #endregion

        /// <summary>
        /// Numeric field-type codes from the TIFF/EXIF standard, the same values that
        /// PropertyItem.Type carries. Codes 6 and 8 (signed byte and signed short) are among those
        /// not listed.
        /// </summary>
        public enum DataType
        {
            BYTE = 1,
            ASCII = 2,
            SHORT = 3,
            LONG = 4,
            RATIONAL = 5,
            UNDEFINED = 7,
            SLONG = 9,
            SRATIONAL = 10
        }

        /// <summary>
        /// Numeric EXIF/TIFF tag IDs, matching PropertyItem.Id. The 0x01xx tags such as DateTime
        /// and Artist belong to the main image directory, and the 0x8xxx to 0xAxxx ones to the Exif
        /// sub-directory.
        /// </summary>
        public enum NamedTag
        {
            ExifVersion = 0x9000,
            DateTimeOriginal = 0x9003,
            DateTimeDigitized = 0x9004,
            DateTime = 0x0132,
            ImageDescription = 0x010E,
            Software = 0x0131,
            Artist = 0x013B,
            ColorSpace = 0xA001,
            PixelXDimension = 0xA002,
            PixelYDimension = 0xA003,
            ExposureTime = 0x829A,
            FNumber = 0x829D,
            FocalLength = 0x920A,
            ISOSpeedRatings = 0x8827,
            LensModel = 0xA434
        }
    }
}
