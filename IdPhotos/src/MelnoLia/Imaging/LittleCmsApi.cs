using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace MelnoLia.Imaging
{
    /// <summary>
    /// The LittleCmsApi static class includes all native methods from the LittleCMS
    /// dynamic link library. LittleCMS is an open source color management system
    /// which can be used to convert color between color spaces. This library
    /// allows managed applications to use the functionality provided by LittleCMS.
    /// </summary>
    /// <remarks>
    /// The current version of the LittleCmsApi class supports a subset of all
    /// functions provided by the LittleCMS library.
    /// </remarks>
    public static class LittleCmsApi
    {
        #region Constants

        // Since the LittleCMS library has two flavours (32 and 64 bit), we need to load and
        // import methods from the correct implementation during runtime. The 'is32Bit'
        // property is used to determine which implementation to use.
        private static bool is32Bit
        {
            // IntPtr.Size reflects the bitness of the running process, not of Windows. A 32-bit
            // process on 64-bit Windows gets 4 here and so uses the x86 library. The choice has to
            // follow the process, because a DLL of the other bitness cannot be loaded into it and
            // the call fails with BadImageFormatException.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return IntPtr.Size == 4; }
        }

        #endregion

        #region Enums

        /// <summary>
        /// This enumerator represents color profile information that can be read
        /// using LittleCms 'cmsGetProfileInfo' methods.
        /// </summary>
        public enum InfoType : uint
        {
            /// <summary>
            /// Profile description.
            /// </summary>
            Description = 0x000000,

            /// <summary>
            /// Manufacturer of the device.
            /// </summary>
            Manufacturer = 0x000001,

            /// <summary>
            /// Model of the device.
            /// </summary>
            Model = 0x000002,

            /// <summary>
            /// Copyright information.
            /// </summary>
            Copyright = 0x000003
        }

        /// <summary>
        /// Color space signatures of known color spaces.
        /// </summary>
        public enum ColorSpaceSignature
        {
            /// <summary>
            /// CIEXYZ.
            /// </summary>
            XYZ = 0x58595A20,

            /// <summary>
            /// CIELAB.
            /// </summary>
            Lab = 0x4C616220,

            /// <summary>
            /// CIELUV.
            /// </summary>
            Luv = 0x4C757620,

            /// <summary>
            /// YCbCr.
            /// </summary>
            YCbCr = 0x59436272,

            /// <summary>
            /// Yxy.
            /// </summary>
            Yxy = 0x59787920,

            /// <summary>
            /// Rgb.
            /// </summary>
            Rgb = 0x52474220,

            /// <summary>
            /// Gray.
            /// </summary>
            Gray = 0x47524159,

            /// <summary>
            /// Hsv.
            /// </summary>
            Hsv = 0x48535620,

            /// <summary>
            /// Hls.
            /// </summary>
            Hls = 0x484C5320,

            /// <summary>
            /// Cmyk.
            /// </summary>
            Cmyk = 0x434D594B,

            /// <summary>
            /// Cmy.
            /// </summary>
            Cmy = 0x434D5920,

            /// <summary>
            /// MCH1.
            /// </summary>
            MCH1 = 0x4D434831,

            /// <summary>
            /// MCH2.
            /// </summary>
            MCH2 = 0x4D434832,

            /// <summary>
            /// MCH3.
            /// </summary>
            MCH3 = 0x4D434833,

            /// <summary>
            /// MCH4.
            /// </summary>
            MCH4 = 0x4D434834,

            /// <summary>
            /// MCH5.
            /// </summary>
            MCH5 = 0x4D434835,

            /// <summary>
            /// MCH6.
            /// </summary>
            MCH6 = 0x4D434836,

            /// <summary>
            /// MCH7.
            /// </summary>
            MCH7 = 0x4D434837,

            /// <summary>
            /// MCH8.
            /// </summary>
            MCH8 = 0x4D434838,

            /// <summary>
            /// MCH9.
            /// </summary>
            MCH9 = 0x4D434839,

            /// <summary>
            /// MCHA.
            /// </summary>
            MCHA = 0x4D434841,

            /// <summary>
            /// MCHB.
            /// </summary>
            MCHB = 0x4D434842,

            /// <summary>
            /// MCHC.
            /// </summary>
            MCHC = 0x4D434843,

            /// <summary>
            /// MCHD.
            /// </summary>
            MCHD = 0x4D434844,

            /// <summary>
            /// MCHE.
            /// </summary>
            MCHE = 0x4D434845,

            /// <summary>
            /// MCHF.
            /// </summary>
            MCHF = 0x4D434846,

            /// <summary>
            /// Named.
            /// </summary>
            Named = 0x6e6d636c,

            /// <summary>
            /// Sig1color.
            /// </summary>
            Sig1color = 0x31434C52,

            /// <summary>
            /// Sig2color.
            /// </summary>
            Sig2color = 0x32434C52,

            /// <summary>
            /// Sig3color.
            /// </summary>
            Sig3color = 0x33434C52,

            /// <summary>
            /// Sig4color.
            /// </summary>
            Sig4color = 0x34434C52,

            /// <summary>
            /// Sig5color.
            /// </summary>
            Sig5color = 0x35434C52,

            /// <summary>
            /// Sig6color.
            /// </summary>
            Sig6color = 0x36434C52,

            /// <summary>
            /// Sig7color.
            /// </summary>
            Sig7color = 0x37434C52,

            /// <summary>
            /// Sig8color.
            /// </summary>
            Sig8color = 0x38434C52,

            /// <summary>
            /// Sig9color.
            /// </summary>
            Sig9color = 0x39434C52,

            /// <summary>
            /// Sig10color.
            /// </summary>
            Sig10color = 0x41434C52,

            /// <summary>
            /// Sig11color.
            /// </summary>
            Sig11color = 0x42434C52,

            /// <summary>
            /// Sig12color.
            /// </summary>
            Sig12color = 0x43434C52,

            /// <summary>
            /// Sig13color.
            /// </summary>
            Sig13color = 0x44434C52,

            /// <summary>
            /// Sig14color.
            /// </summary>
            Sig14color = 0x45434C52,

            /// <summary>
            /// Sig15color.
            /// </summary>
            Sig15color = 0x46434C52,

            //
            // Multi-channel color spaces
            //

            /// <summary>
            /// LuvK.
            /// </summary>
            LuvK = 0x4C75764B
        }

        /// <summary>
        /// This enumerator represents a color format including the number of channels
        /// and bit-depth used to represent a pixel color.
        /// </summary>
        public enum Format : uint
        {
            //
            // 8 bits, 1 channel
            //

            /// <summary>
            /// GRAY_8.
            /// </summary>
            GRAY_8 = 196617,

            /// <summary>
            /// GRAY_8_REV.
            /// </summary>
            GRAY_8_REV = 204809,

            //
            // 16 bits, 1 channel
            //

            /// <summary>
            /// GRAY_16.
            /// </summary>
            GRAY_16 = 196618,

            /// <summary>
            /// GRAY_16_REV.
            /// </summary>
            GRAY_16_REV = 204810,

            //
            // 16 bits, 1 channel (swapped endianess)
            //

            /// <summary>
            /// GRAY_16_SE.
            /// </summary>
            GRAY_16_SE = 198666,

            //
            // 8 bits, 2 channels
            //

            /// <summary>
            /// GRAYA_8.
            /// </summary>
            GRAYA_8 = 196745,

            /// <summary>
            /// GRAYA_8_PLANAR.
            /// </summary>
            GRAYA_8_PLANAR = GRAYA_8 + (1 << 12),

            //
            // 16 bits, 2 channels
            //

            /// <summary>
            /// GRAYA_16.
            /// </summary>
            GRAYA_16 = 196746,

            /// <summary>
            /// GRAYA_16_PLANAR.
            /// </summary>
            GRAYA_16_PLANAR = GRAYA_16 + (1 << 12),

            //
            // 16 bits, 2 channels (swapped endianess)
            //

            /// <summary>
            /// GRAYA_16_SE.
            /// </summary>
            GRAYA_16_SE = 198794,

            //
            // 8 bits, 3 channels
            //

            /// <summary>
            /// RGB_8.
            /// </summary>
            RGB_8 = 262169,

            /// <summary>
            /// RGB_8_PLANAR.
            /// </summary>
            RGB_8_PLANAR = RGB_8 + (1 << 12),

            /// <summary>
            /// BGR_8.
            /// </summary>
            BGR_8 = 263193,

            /// <summary>
            /// BGR_8_PLANAR.
            /// </summary>
            BGR_8_PLANAR = BGR_8 + (1 << 12),

            //
            // 16 bits, 3 channels
            //

            /// <summary>
            /// RGB_16.
            /// </summary>
            RGB_16 = 262170,

            /// <summary>
            /// RGB_16_PLANAR.
            /// </summary>
            RGB_16_PLANAR = RGB_16 + (1 << 12),

            //
            // 16 bits, 3 channels (swapped endianess)
            //

            /// <summary>
            /// RGB_16_SE.
            /// </summary>
            RGB_16_SE = 264218,

            /// <summary>
            /// BGR_16.
            /// </summary>
            BGR_16 = 263194,

            /// <summary>
            /// BGR_16_PLANAR.
            /// </summary>
            BGR_16_PLANAR = BGR_16 + (1 << 12),

            /// <summary>
            /// BGR_16_SE.
            /// </summary>
            BGR_16_SE = 265242,

            //
            // 8 bits, 4 channels
            //

            /// <summary>
            /// RGBA_8.
            /// </summary>
            RGBA_8 = 262297,

            /// <summary>
            /// RGBA_8_PLANAR.
            /// </summary>
            RGBA_8_PLANAR = RGBA_8 + (1 << 12),

            //
            // 16 bits, 4 channels
            //

            /// <summary>
            /// RGBA_16.
            /// </summary>
            RGBA_16 = 262298,

            /// <summary>
            /// RGBA_16_PLANAR.
            /// </summary>
            RGBA_16_PLANAR = RGBA_16 + (1 << 12),

            //
            // 16 bits, 4 channels (swapped endianess)
            //

            /// <summary>
            /// RGBA_16_SE.
            /// </summary>
            RGBA_16_SE = 264346,

            //
            // 8 bits, 4 channels, alpha first
            //

            /// <summary>
            /// ARGB_8.
            /// </summary>
            ARGB_8 = 278681,

            /// <summary>
            /// ARGB_8_PLANAR.
            /// </summary>
            ARGB_8_PLANAR = ARGB_8 + (1 << 12),

            //
            // 16 bits, 4 channels, alpha first
            //

            /// <summary>
            /// ARGB_16.
            /// </summary>
            ARGB_16 = 278682,

            //
            // 8 bits, 4 channels, reverse order of channels
            //

            /// <summary>
            /// ABGR_8.
            /// </summary>
            ABGR_8 = 263321,

            /// <summary>
            /// ABGR_8_PLANAR.
            /// </summary>
            ABGR_8_PLANAR = ABGR_8 + (1 << 12),

            //
            // 16 bits, 4 channels, reverse order of channels
            //

            /// <summary>
            /// ABGR_16.
            /// </summary>
            ABGR_16 = 263322,

            /// <summary>
            /// ABGR_16_PLANAR.
            /// </summary>
            ABGR_16_PLANAR = ABGR_16 + (1 << 12),

            //
            // 16 bits, 4 channels, reverse order of channels (swapped endianess)
            //

            /// <summary>
            /// ABGR_16_SE.
            /// </summary>
            ABGR_16_SE = 265370,

            //
            // 8 bits, 4 channels, reverse order of channels and alpha first
            //

            /// <summary>
            /// BGRA_8.
            /// </summary>
            BGRA_8 = 279705,

            /// <summary>
            /// BGRA_8_PLANAR.
            /// </summary>
            BGRA_8_PLANAR = BGRA_8 + (1 << 12),

            //
            // 16 bits, 4 channels, reverse order of channels and alpha first
            //

            /// <summary>
            /// BGRA_16.
            /// </summary>
            BGRA_16 = 279706,

            /// <summary>
            /// BGRA_16_SE.
            /// </summary>
            BGRA_16_SE = 281754,

            //
            // 8 bits, 3 channels
            //

            /// <summary>
            /// CMY_8.
            /// </summary>
            CMY_8 = 327705,

            /// <summary>
            /// CMY_8_PLANAR.
            /// </summary>
            CMY_8_PLANAR = CMY_8 + (1 << 12),

            //
            // 16 bits, 3 channels
            //

            /// <summary>
            /// CMY_16.
            /// </summary>
            CMY_16 = 327706,

            /// <summary>
            /// CMY_16_PLANAR.
            /// </summary>
            CMY_16_PLANAR = CMY_16 + (1 << 12),

            //
            // 16 bits, 3 channels (swapped endianess)
            //

            /// <summary>
            /// CMY_16_SE.
            /// </summary>
            CMY_16_SE = 329754,

            //
            // 8 bits, 4 channels
            //

            /// <summary>
            /// CMYK_8.
            /// </summary>
            CMYK_8 = 393249,

            /// <summary>
            /// CMYKA_8.
            /// </summary>
            CMYKA_8 = 393377,

            /// <summary>
            /// CMYK_8_REV.
            /// </summary>
            CMYK_8_REV = 401441,

            /// <summary>
            /// YUVK_8.
            /// </summary>
            YUVK_8 = CMYK_8_REV,

            /// <summary>
            /// CMYK_8_PLANAR.
            /// </summary>
            CMYK_8_PLANAR = CMYK_8 + (1 << 12),

            //
            // 16 bits, 4 channels
            //

            /// <summary>
            /// CMYK_16.
            /// </summary>
            CMYK_16 = 393250,

            /// <summary>
            /// CMYK_16_REV.
            /// </summary>
            CMYK_16_REV = 401442,

            /// <summary>
            /// YUVK_16.
            /// </summary>
            YUVK_16 = CMYK_16_REV,

            /// <summary>
            /// CMYK_16_PLANAR.
            /// </summary>
            CMYK_16_PLANAR = CMYK_16 + (1 << 12),

            //
            // 16 bits, 4 channels (swapped endianess)
            //

            /// <summary>
            /// CMYK_16_SE.
            /// </summary>
            CMYK_16_SE = 395298,

            /// <summary>
            /// KYMC_8.
            /// </summary>
            KYMC_8 = 394273,

            /// <summary>
            /// KYMC_16.
            /// </summary>
            KYMC_16 = 394274,

            /// <summary>
            /// KYMC_16_SE.
            /// </summary>
            KYMC_16_SE = 396322,

            //
            // 8 bits, 4 channels, kcmy
            //

            /// <summary>
            /// KCMY_8.
            /// </summary>
            KCMY_8 = 409633,

            /// <summary>
            /// KCMY_8_REV.
            /// </summary>
            KCMY_8_REV = 417825,

            /// <summary>
            /// KCMY_16.
            /// </summary>
            KCMY_16 = 409634,

            /// <summary>
            /// KCMY_16_REV.
            /// </summary>
            KCMY_16_REV = 417826,

            /// <summary>
            /// KCMY_16_SE.
            /// </summary>
            KCMY_16_SE = 411682,

            //
            // 8 bits, 5 channels
            //

            /// <summary>
            /// CMYK5_8.
            /// </summary>
            CMYK5_8 = 1245225,

            /// <summary>
            /// KYMC5_8.
            /// </summary>
            KYMC5_8 = 1246249,

            //
            // 16 bits, 5 channels
            //

            /// <summary>
            /// CMYK5_16.
            /// </summary>
            CMYK5_16 = 1245226,

            /// <summary>
            /// KYMC5_16.
            /// </summary>
            KYMC5_16 = 1246250,

            /// <summary>
            /// CMYK5_16_SE.
            /// </summary>
            CMYK5_16_SE = 1247274,

            /// <summary>
            /// KYMC5_16_SE.
            /// </summary>
            KYMC5_16_SE = 1248298,

            //
            // 8 bits, 6 channels
            //

            /// <summary>
            /// CMYK6_8.
            /// </summary>
            CMYK6_8 = 1310769,

            /// <summary>
            /// CMYK6_8_PLANAR.
            /// </summary>
            CMYK6_8_PLANAR = CMYK6_8 + (1 << 12),

            //
            // 16 bits, 6 channels
            //

            /// <summary>
            /// CMYK6_16.
            /// </summary>
            CMYK6_16 = 1310770,

            /// <summary>
            /// CMYK6_16_PLANAR.
            /// </summary>
            CMYK6_16_PLANAR = CMYK6_16 + (1 << 12),

            //
            // 16 bits, 6 channels (swapped endianess)
            //

            /// <summary>
            /// CMYK6_16_SE.
            /// </summary>
            CMYK6_16_SE = 1312818,

            //
            // 8 bits, 7 channels
            //

            /// <summary>
            /// CMYK7_8.
            /// </summary>
            CMYK7_8 = 1376313,

            /// <summary>
            /// KYMC7_8.
            /// </summary>
            KYMC7_8 = 1377337,

            //
            // 16 bits, 7 channels
            //

            /// <summary>
            /// CMYK7_16.
            /// </summary>
            CMYK7_16 = 1376314,

            /// <summary>
            /// KYMC7_16.
            /// </summary>
            KYMC7_16 = 1377338,

            /// <summary>
            /// CMYK7_16_SE.
            /// </summary>
            CMYK7_16_SE = 1378362,

            /// <summary>
            /// KYMC7_16_SE.
            /// </summary>
            KYMC7_16_SE = 1379386,

            //
            // 8 bits, 8 channels
            //

            /// <summary>
            /// CMYK8_8.
            /// </summary>
            CMYK8_8 = 1441857,

            /// <summary>
            /// KYMC8_8.
            /// </summary>
            KYMC8_8 = 1442881,

            //
            // 16 bits, 8 channels
            //

            /// <summary>
            /// CMYK8_16.
            /// </summary>
            CMYK8_16 = 1441858,

            /// <summary>
            /// KYMC8_16.
            /// </summary>
            KYMC8_16 = 1442882,

            /// <summary>
            /// CMYK8_16_SE.
            /// </summary>
            CMYK8_16_SE = 1443906,

            /// <summary>
            /// KYMC8_16_SE.
            /// </summary>
            KYMC8_16_SE = 1444930,

            //
            // 8 bits, 9 channels
            //

            /// <summary>
            /// CMYK9_8.
            /// </summary>
            CMYK9_8 = 1507401,

            /// <summary>
            /// KYMC9_8.
            /// </summary>
            KYMC9_8 = 1508425,

            //
            // 16 bits, 9 channels
            //

            /// <summary>
            /// CMYK9_16.
            /// </summary>
            CMYK9_16 = 1507402,

            /// <summary>
            /// KYMC9_16.
            /// </summary>
            KYMC9_16 = 1508426,

            /// <summary>
            /// CMYK9_16_SE.
            /// </summary>
            CMYK9_16_SE = 1509450,

            /// <summary>
            /// KYMC9_16_SE.
            /// </summary>
            KYMC9_16_SE = 1510474,

            //
            // 8 bits, 10 channels
            //

            /// <summary>
            /// CMYK10_8.
            /// </summary>
            CMYK10_8 = 1572945,

            /// <summary>
            /// KYMC10_8.
            /// </summary>
            KYMC10_8 = 1573969,

            //
            // 16 bits, 10 channels
            //

            /// <summary>
            /// CMYK10_16.
            /// </summary>
            CMYK10_16 = 1572946,

            /// <summary>
            /// KYMC10_16.
            /// </summary>
            KYMC10_16 = 1573970,

            /// <summary>
            /// CMYK10_16_SE.
            /// </summary>
            CMYK10_16_SE = 1574994,

            /// <summary>
            /// KYMC10_16_SE.
            /// </summary>
            KYMC10_16_SE = 1576018,

            //
            // 8 bits, 11 channels
            //

            /// <summary>
            /// CMYK11_8.
            /// </summary>
            CMYK11_8 = 1638489,

            /// <summary>
            /// KYMC11_8.
            /// </summary>
            KYMC11_8 = 1639513,

            //
            // 16 bits, 11 channels
            //

            /// <summary>
            /// CMYK11_16.
            /// </summary>
            CMYK11_16 = 1638490,

            /// <summary>
            /// KYMC11_16.
            /// </summary>
            KYMC11_16 = 1639514,

            /// <summary>
            /// CMYK11_16_SE.
            /// </summary>
            CMYK11_16_SE = 1640538,

            /// <summary>
            /// KYMC11_16_SE.
            /// </summary>
            KYMC11_16_SE = 1641562,

            //
            // 8 bits, 12 channels
            //

            /// <summary>
            /// CMYK12_8.
            /// </summary>
            CMYK12_8 = 1704033,

            /// <summary>
            /// KYMC12_8.
            /// </summary>
            KYMC12_8 = 1705057,

            //
            // 16 bits, 12 channels
            //

            /// <summary>
            /// CMYK12_16.
            /// </summary>
            CMYK12_16 = 1704034,

            /// <summary>
            /// KYMC12_16.
            /// </summary>
            KYMC12_16 = 1705058,

            /// <summary>
            /// CMYK12_16_SE.
            /// </summary>
            CMYK12_16_SE = 1706082,

            /// <summary>
            /// KYMC12_16_SE.
            /// </summary>
            KYMC12_16_SE = 1707106,
            
            //
            // Colorimetric
            //

            /// <summary>
            /// XYZ_16.
            /// </summary>
            XYZ_16 = 589850,

            /// <summary>
            /// Lab_8.
            /// </summary>
            Lab_8 = 655385,

            /// <summary>
            /// LabV2_8.
            /// </summary>
            LabV2_8 = 1966105,

            /// <summary>
            /// ALab_8.
            /// </summary>
            ALab_8 = 671897,

            /// <summary>
            /// ALabV2_8.
            /// </summary>
            ALabV2_8 = 1982617,

            /// <summary>
            /// Lab_16.
            /// </summary>
            Lab_16 = 655386,

            /// <summary>
            /// LabV2_16.
            /// </summary>
            LabV2_16 = 1966106,

            /// <summary>
            /// Yxy_16.
            /// </summary>
            Yxy_16 = 917530,

            //
            // YCbCr
            //

            /// <summary>
            /// YCbCr_8.
            /// </summary>
            YCbCr_8 = 458777,

            /// <summary>
            /// YCbCr_8_PLANAR.
            /// </summary>
            YCbCr_8_PLANAR = YCbCr_8 + (1 << 12),

            /// <summary>
            /// YCbCr_16.
            /// </summary>
            YCbCr_16 = 458778,

            /// <summary>
            /// YCbCr_16_PLANAR.
            /// </summary>
            YCbCr_16_PLANAR = YCbCr_16 + (1 << 12),

            /// <summary>
            /// YCbCr_16_SE.
            /// </summary>
            YCbCr_16_SE = 460826,

            //
            // YUV
            //

            /// <summary>
            /// YUV_8.
            /// </summary>
            YUV_8 = 524313,

            /// <summary>
            /// YUV_8_PLANAR.
            /// </summary>
            YUV_8_PLANAR = YUV_8 + (1 << 12),

            /// <summary>
            /// YUV_16.
            /// </summary>
            YUV_16 = 524314,

            /// <summary>
            /// YUV_16_PLANAR.
            /// </summary>
            YUV_16_PLANAR = YUV_16 + (1 << 12),

            /// <summary>
            /// YUV_16_SE.
            /// </summary>
            YUV_16_SE = 526362,

            //
            // HLS
            //

            /// <summary>
            /// HLS_8.
            /// </summary>
            HLS_8 = 851993,

            /// <summary>
            /// HLS_8_PLANAR.
            /// </summary>
            HLS_8_PLANAR = HLS_8 + (1 << 12),

            /// <summary>
            /// HLS_16.
            /// </summary>
            HLS_16 = 851994,

            /// <summary>
            /// HLS_16_PLANAR.
            /// </summary>
            HLS_16_PLANAR = HLS_16 + (1 << 12),

            /// <summary>
            /// HLS_16_SE.
            /// </summary>
            HLS_16_SE = 854042,

            //
            // HSV
            //

            /// <summary>
            /// HSV_8.
            /// </summary>
            HSV_8 = 786457,

            /// <summary>
            /// HSV_8_PLANAR.
            /// </summary>
            HSV_8_PLANAR = HSV_8 + (1 << 12),

            /// <summary>
            /// HSV_16.
            /// </summary>
            HSV_16 = 786458,

            /// <summary>
            /// HSV_16_PLANAR.
            /// </summary>
            HSV_16_PLANAR = HSV_16 + (1 << 12),

            /// <summary>
            /// HSV_16_SE.
            /// </summary>
            HSV_16_SE = 788506,

            //
            // DeviceLink
            //

            /// <summary>
            /// NAMED_COLOR_INDEX.
            /// </summary>
            NAMED_COLOR_INDEX =10,

            //
            // Floating point formatters
            //
            // Note that 'FLOAT' already uses the DOUBLE bit, so is basically
            // a 8 byte value. If you need 4 byte AKA 'float', you',  need to read/write
            // the data to/from a FLOAT buffer not a DOUBLE buffer.
            //

            XYZ_FLT = 4784156,
            /// <summary>
            /// Every Format value packs LittleCMS pixel-format fields into one uint. Bits 0-2 give
            /// bytes per channel, bits 3-6 the channel count and bits 7-9 the extra channels such
            /// as alpha. Bit 10 reverses channel order, bit 11 swaps 16-bit byte order, bit 12
            /// marks planar and bit 14 puts the extra channel first. Bits 16-20 hold the
            /// colour-space type and bit 22 marks floating point. For example, Lab_FLT is 4194304
            /// (bit 22) + 655360 (10 &lt;&lt; 16) + 24 (3 &lt;&lt; 3) + 4 (4 bytes) = 4849692. A
            /// value that does not match its name hands the library a different layout without any
            /// error.
            /// </summary>
            Lab_FLT = 4849692,
            /// <summary>
            /// This is Lab_FLT plus 128, which is one extra channel (1 &lt;&lt; 7), so each pixel
            /// carries four floats. The fourth is not transformed; it reaches the output only when
            /// TransformFlags.CopyAlpha is set.
            /// </summary>
            LabA_FLT = 4849820,
            /// <summary>
            /// One channel (8) of 4 bytes in the gray colour-space field, so one float per pixel.
            /// </summary>
            GRAY_FLT = 4390924,
            /// <summary>
            /// Three channels of 4 bytes each make 12 bytes per pixel, so a row of 100 pixels needs
            /// 1200 bytes.
            /// </summary>
            RGB_FLT = 4456476,
            /// <summary>
            /// RGB_FLT plus one extra channel (128), giving 16 bytes per pixel.
            /// </summary>
            RGBA_FLT = 4456604,
            /// <summary>
            /// RGBA_FLT plus bit 14 (16384), which moves the extra channel to the front of each
            /// pixel.
            /// </summary>
            ARGB_FLT = 4472988,
            /// <summary>
            /// RGB_FLT plus bit 10 (1024), which reverses the channel order in memory.
            /// </summary>
            BGR_FLT = 4457500,
            /// <summary>
            /// RGBA_FLT with both reversed order (1024) and extra-first (16384) set; the two bits
            /// together give blue, green, red, alpha in memory.
            /// </summary>
            BGRA_FLT = 4474012,
            /// <summary>
            /// RGBA_FLT plus reversed order (1024) alone, so the extra channel is reversed to the
            /// front as well.
            /// </summary>
            ABGR_FLT = 4457628,
            /// <summary>
            /// Four channels (32) of 4 bytes in the CMYK colour-space field, giving 16 bytes per
            /// pixel.
            /// </summary>
            CMYK_FLT = 4587556,

            /// <summary>
            /// The bytes field is 0 here, which LittleCMS reads as 8-byte doubles. That is why each
            /// *_DBL value is its *_FLT counterpart minus 4, and each channel takes 8 bytes.
            /// </summary>
            XYZ_DBL = 4784152,
            Lab_DBL = 4849688,
            GRAY_DBL = 4390920,
            /// <summary>
            /// Three doubles make 24 bytes per pixel, so a buffer sized for RGB_FLT is only half
            /// large enough.
            /// </summary>
            RGB_DBL = 4456472,
            BGR_DBL = 4457496,
            CMYK_DBL = 4587552,

            /// <summary>
            /// The float bit with 2 bytes per channel means 16-bit half-precision values. For
            /// example, GRAY_HALF_FLT is GRAY_FLT minus 2.
            /// </summary>
            GRAY_HALF_FLT = 4390922,
            /// <summary>
            /// Three half floats make 6 bytes per pixel.
            /// </summary>
            RGB_HALF_FLT = 4456474,
            RGBA_HALF_FLT = 4456602,
            CMYK_HALF_FLT = 4587554,

            /// <summary>
            /// RGBA_HALF_FLT plus bit 14 (16384), so alpha comes first.
            /// </summary>
            ARGB_HALF_FLT = 4472986,
            /// <summary>
            /// BGR_FLT minus 2: the same reversed order with 2-byte channels.
            /// </summary>
            BGR_HALF_FLT = 4457498,
            /// <summary>
            /// BGRA_FLT minus 2, giving 8 bytes per pixel.
            /// </summary>
            BGRA_HALF_FLT = 4474010,
            ABGR_HALF_FLT = 4457626
        }

        /// <summary>
        /// The TransformFlags enum indicates the desired output of the various Create Transform functions in LittleCms.
        /// </summary>
        [Flags]
        public enum TransformFlags : uint
        {
            /// <summary>
            /// Return the fastest transformation which cannot be optimized.
            /// </summary>
            None = 0x0000,

            /// <summary>
            /// Inhibit 1 -> 1 channel count expansion optimization.
            /// </summary>
            NoCache = 0x0040,

            /// <summary>
            /// Inhibit optimizations.
            /// </summary>
            NoOptimize = 0x0100,

            /// <summary>
            /// Don't transform anything.
            /// </summary>
            NullTransform = 0x0200,

            /// <summary>
            /// Out of Gamut alarm.
            /// </summary>
            Gamutcheck = 0x1000,

            /// <summary>
            /// Do softproofing.
            /// </summary>
            Softproofing = 0x4000,

            /// <summary>
            /// Black point compensation.
            /// </summary>
            Blackpointcompensation = 0x2000,

            /// <summary>
            /// Don't fix scum dot.
            /// </summary>
            NoWhiteOnWhiteFixup = 0x0004,

            /// <summary>
            /// Use 16-bit precision.
            /// </summary>
            HighResPreCalc = 0x0400,

            /// <summary>
            /// Use 8-bit / 15-bit precision.
            /// </summary>
            LowResPreCalc = 0x0800,

            /// <summary>
            /// Give 8-bit decode on Device-link transforms.
            /// </summary>
            Bits8Devicelink = 0x0008,

            /// <summary>
            /// Guess device class (for transform2devicelink).
            /// </summary>
            GuessDeviceClass = 0x0020,

            /// <summary>
            /// Keep profile sequence for devicelink creation.
            /// </summary>
            KeepSequence = 0x0080,

            /// <summary>
            /// Force CLUT optimization.
            /// </summary>
            ForceClut = 0x0002,

            /// <summary>
            /// CLUT transforms are not optimized.
            /// </summary>
            ClutPostLinearization = 0x0001,

            /// <summary>
            /// Pre-linearize CLUT.
            /// </summary>
            ClutPreLinearization = 0x0010,

            /// <summary>
            /// Prevents negative numbers.
            /// </summary>
            NoNegatives = 0x8000,

            /// <summary>
            /// alpha channels are copied on xform.
            /// </summary>
            CopyAlpha = 0x4000000
        }

        #endregion

        #region Native methods for 64-bit architectures

        /// <summary>
        /// Entry points of the 64-bit build, loaded from the x64 subfolder. P/Invoke binds an
        /// extern only on its first call, so this DLL is loaded only when a call actually reaches
        /// this class. The wrappers below route calls here only in a 64-bit process. If the file is
        /// absent, that first call throws DllNotFoundException.
        /// </summary>
        private static class Native64
        {
            //
            // Profiles
            //

            [DllImport("x64\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsOpenProfileFromFile")]
            public static extern IntPtr cmsOpenProfileFromFile(string iccProfile, string sAccess);

            /// <summary>
            /// Returns false when the library reports a failure while closing. The handle must not
            /// be used after this call.
            /// </summary>
            [DllImport("x64\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsCloseProfile")]
            [return: MarshalAs(UnmanagedType.Bool)]
            public static extern bool cmsCloseProfile(IntPtr hProfile);

            /// <summary>
            /// Each call creates a new in-memory profile that the caller owns and has to release
            /// with CloseProfile.
            /// </summary>
            [DllImport("x64\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsCreate_sRGBProfile")]
            public static extern IntPtr cmsCreate_sRGBProfile();

            /// <summary>
            /// The language and country codes go to the library as ANSI strings, and the text
            /// comes back as ANSI characters written into the StringBuilder's buffer. bufferSize
            /// must never describe more room than the builder's capacity provides, because the
            /// library writes up to that limit into managed memory.
            /// </summary>
            [DllImport("x64\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsGetProfileInfoASCII")]
            public static extern uint cmsGetProfileInfo(
                IntPtr hProfile,
                [In] [MarshalAs(UnmanagedType.U4)] LittleCmsApi.InfoType info,
                [In] [MarshalAs(UnmanagedType.LPStr)] string languageCode,
                [In] [MarshalAs(UnmanagedType.LPStr)] string countryCode,
                [MarshalAs(UnmanagedType.LPStr)] StringBuilder buffer,
                uint bufferSize);

            /// <summary>
            /// Returns the version field of the profile header in encoded form, for example
            /// 0x04300000 for an ICC 4.3 profile. The major version is in the top byte, and the
            /// minor and bug-fix numbers are in the next two nibbles.
            /// </summary>
            [DllImport("x64\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsGetEncodedICCversion")]
            public static extern uint cmsGetEncodedICCversion(IntPtr hProfile);

            /// <summary>
            /// The native 32-bit signature is returned straight into this enum. A signature the
            /// enum does not name still arrives, as an unnamed value, without any exception, so
            /// code that switches on the result needs a default branch.
            /// </summary>
            [DllImport("x64\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsGetColorSpace")]
            public static extern ColorSpaceSignature cmsGetColorSpace(IntPtr hProfile);

            //
            // Transforms
            //

            [DllImport("x64\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsCreateTransform")]
            public static extern IntPtr cmsCreateTransform(
                IntPtr inputHProfile, [MarshalAs(UnmanagedType.U4)] Format inputFormat,
                IntPtr outputHProfile, [MarshalAs(UnmanagedType.U4)] Format outputFormat,
                [MarshalAs(UnmanagedType.U4)] IcmIntent intent,
                [MarshalAs(UnmanagedType.U4)] TransformFlags flags);

            /// <summary>
            /// LittleCMS uses the proofing profile only when Softproofing or Gamutcheck is among
            /// the flags; without either, the result behaves like a plain CreateTransform.
            /// IntPtr.Zero means the transform could not be built.
            /// </summary>
            [DllImport("x64\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsCreateProofingTransform")]
            public static extern IntPtr cmsCreateProofingTransform(
                IntPtr inputHProfile, [MarshalAs(UnmanagedType.U4)] Format inputFormat,
                IntPtr outputHProfile, [MarshalAs(UnmanagedType.U4)] Format outputFormat,
                IntPtr proofingHProfile,
                [MarshalAs(UnmanagedType.U4)] IcmIntent intent,
                [MarshalAs(UnmanagedType.U4)] IcmIntent proofingIntent,
                [MarshalAs(UnmanagedType.U4)] TransformFlags flags);

            /// <summary>
            /// Frees a transform made by either create function. A handle may be deleted only once
            /// and must not be passed to a transform call afterwards.
            /// </summary>
            [DllImport("x64\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsDeleteTransform")]
            public static extern void cmsDeleteTransform(IntPtr hTransform);

            /// <summary>
            /// size counts pixels, not bytes. Both buffers must hold that many pixels in the
            /// formats given when the transform was created. The library receives no buffer lengths
            /// and cannot check them.
            /// </summary>
            [DllImport("x64\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsDoTransform")]
            public static extern void cmsDoTransform([In] IntPtr hTransform, [In] IntPtr inputBuffer, [In] IntPtr outputBuffer, uint size);
            
            /// <summary>
            /// Does the same work over a rectangle of pixelsPerLine times lineCount pixels, with
            /// each row starting bytesPerLine further on than the previous one. The plane sizes
            /// matter only for planar formats (bit 12 set), where they give the distance from one
            /// channel plane to the next.
            /// </summary>
            [DllImport("x64\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsDoTransformLineStride")]
            public static extern void cmsDoTransformLineStride(
                IntPtr hTransform,
                IntPtr inputBuffer,
                IntPtr outputBuffer,
                uint pixelsPerLine,
                uint lineCount,
                uint bytesPerLineIn,
                uint bytesPerLineOut,
                uint bytesPerPlaneIn,
                uint bytesPerPlaneOut);
        }

        #endregion

        #region Native methods for 32-bit architectures

        /// <summary>
        /// Mirror of Native64 for the x86 build. The declarations here and in Native64 must stay
        /// identical apart from the DLL path, because the wrappers pass the same arguments to both.
        /// </summary>
        private static class Native32
        {
            //
            // Profiles
            //

            [DllImport("x86\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsOpenProfileFromFile")]
            public static extern IntPtr cmsOpenProfileFromFile(string iccProfile, string sAccess);

            /// <summary>
            /// StdCall has effect only in this class. On x64 there is a single calling convention
            /// and the setting is ignored, but on x86 it has to match how the DLL exports its
            /// functions or the stack is left unbalanced.
            /// </summary>
            [DllImport("x86\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsCloseProfile")]
            [return: MarshalAs(UnmanagedType.Bool)]
            public static extern bool cmsCloseProfile(IntPtr hProfile);

            [DllImport("x86\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsCreate_sRGBProfile")]
            public static extern IntPtr cmsCreate_sRGBProfile();

            [DllImport("x86\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsGetProfileInfoASCII")]
            public static extern uint cmsGetProfileInfo(
                IntPtr hProfile, 
                [In] [MarshalAs(UnmanagedType.U4)] LittleCmsApi.InfoType info,
                [In] [MarshalAs(UnmanagedType.LPStr)] string languageCode,
                [In] [MarshalAs(UnmanagedType.LPStr)] string countryCode,
                [MarshalAs(UnmanagedType.LPStr)] StringBuilder buffer,
                uint bufferSize);

            [DllImport("x86\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsGetEncodedICCversion")]
            public static extern uint cmsGetEncodedICCversion(IntPtr hProfile);

            [DllImport("x86\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsGetColorSpace")]
            public static extern ColorSpaceSignature cmsGetColorSpace(IntPtr hProfile);

            //
            // Transforms
            //

            [DllImport("x86\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsCreateTransform")]
            public static extern IntPtr cmsCreateTransform(
                IntPtr inputHProfile, [MarshalAs(UnmanagedType.U4)] Format inputFormat,
                IntPtr outputHProfile, [MarshalAs(UnmanagedType.U4)] Format outputFormat,
                [MarshalAs(UnmanagedType.U4)] IcmIntent intent,
                [MarshalAs(UnmanagedType.U4)] TransformFlags flags);

            [DllImport("x86\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsCreateProofingTransform")]
            public static extern IntPtr cmsCreateProofingTransform(
                IntPtr inputHProfile, [MarshalAs(UnmanagedType.U4)] Format inputFormat,
                IntPtr outputHProfile, [MarshalAs(UnmanagedType.U4)] Format outputFormat,
                IntPtr proofingHProfile,
                [MarshalAs(UnmanagedType.U4)] IcmIntent intent,
                [MarshalAs(UnmanagedType.U4)] IcmIntent proofingIntent,
                [MarshalAs(UnmanagedType.U4)] TransformFlags flags);

            [DllImport("x86\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsDeleteTransform")]
            public static extern void cmsDeleteTransform(IntPtr hTransform);

            [DllImport("x86\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsDoTransform")]
            public static extern void cmsDoTransform([In] IntPtr hTransform, [In] IntPtr inputBuffer, [In] IntPtr outputBuffer, uint size);

            [DllImport("x86\\lcms2.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "cmsDoTransformLineStride")]
            public static extern void cmsDoTransformLineStride(
                IntPtr hTransform,
                IntPtr inputBuffer,
                IntPtr outputBuffer,
                uint pixelsPerLine,
                uint lineCount,
                uint bytesPerLineIn,
                uint bytesPerLineOut,
                uint bytesPerPlaneIn,
                uint bytesPerPlaneOut);
        }

        #endregion

        #region Public methods
        
        /// <summary>
        /// The Create_sRGBProfile function creates virtual color profiles complying
        /// with the RGB profile definition.
        /// </summary>
        /// <returns>
        /// The method returns a handle to the color profile instance. The application
        /// should close this handle when its lifetime ends.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr Create_sRGBProfile()
        {
            // Unfortunately something more drastic than just specifying an offset into a
            // module name must occur when switching between 32 and 64 bit system calls,
            // and we can not do this at compile-time. See MSDN Article: 'First-chance
            // Exception and GC stacktrace in x64 apps' for details.
            // ** Do not change this to call the 64-bit methods directly! **

            return is32Bit ? Native32.cmsCreate_sRGBProfile() : Native64.cmsCreate_sRGBProfile();
        }

        /// <summary>
        /// The OpenProfileFromFile opens an ICC profile from a file.
        /// </summary>
        /// <param name="iccProfile">Specifies the path to the ICC profile which should be loaded.</param>
        /// <returns>
        /// If successful, the function returns a handle to a LittleCms color profile.
        /// An application should not use the handle after the profile is closed.
        /// If the function fails, the return value is <see cref="IntPtr.Zero"/>.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr OpenProfileFromFile(string iccProfile)
        {
            // Unfortunately something more drastic than just specifying an offset into a
            // module name must occur when switching between 32 and 64 bit system calls,
            // and we can not do this at compile-time. See MSDN Article: 'First-chance
            // Exception and GC stacktrace in x64 apps' for details.

            return is32Bit ? Native32.cmsOpenProfileFromFile(iccProfile, "r") : Native64.cmsOpenProfileFromFile(iccProfile, "r");
        }

        /// <summary>
        /// The closes a color profile handle that the cmOpenProfileFromFile function
        /// has opened or that the cmOpenProfileFromMem function has created.
        /// </summary>
        /// <param name="hProfile">Identifies the color profile handle the function closes.</param>
        /// <returns>
        /// Returns TRUE if successful; otherwise, FALSE.
        /// This function can return FALSE, for example, if there is an I/O error
        /// while writing profile data.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CloseProfile(IntPtr hProfile)
        {
            // Unfortunately something more drastic than just specifying an offset into a
            // module name must occur when switching between 32 and 64 bit system calls,
            // and we can not do this at compile-time. See MSDN Article: 'First-chance
            // Exception and GC stacktrace in x64 apps' for details.
            // ** Do not change this to call the 64-bit methods directly! **

            return is32Bit ? Native32.cmsCloseProfile(hProfile) : Native64.cmsCloseProfile(hProfile);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetProfileInfo(IntPtr hProfile, InfoType info, string languageCode, string countryCode, StringBuilder buffer, uint bufferSize)
        {
            // Unfortunately something more drastic than just specifying an offset into a
            // module name must occur when switching between 32 and 64 bit system calls,
            // and we can not do this at compile-time. See MSDN Article: 'First-chance
            // Exception and GC stacktrace in x64 apps' for details.

            return is32Bit ?
                Native32.cmsGetProfileInfo(hProfile, info, languageCode, countryCode, buffer, bufferSize) :
                Native64.cmsGetProfileInfo(hProfile, info, languageCode, countryCode, buffer, bufferSize);
        }
        
        /// <summary>
        /// Nothing checks hProfile here; it must be an open handle from OpenProfileFromFile or
        /// Create_sRGBProfile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static uint GetEncodedIccVersion(IntPtr hProfile)
        {
            // Unfortunately something more drastic than just specifying an offset into a
            // module name must occur when switching between 32 and 64 bit system calls,
            // and we can not do this at compile-time. See MSDN Article: 'First-chance
            // Exception and GC stacktrace in x64 apps' for details.

            return is32Bit ? Native32.cmsGetEncodedICCversion(hProfile) : Native64.cmsGetEncodedICCversion(hProfile);
        }

        /// <summary>
        /// Use this to pick a Format before CreateTransform: an Rgb profile needs an RGB-family
        /// format and a Cmyk profile a CMYK-family one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ColorSpaceSignature GetColorSpace(IntPtr hProfile)
        {
            // Unfortunately something more drastic than just specifying an offset into a
            // module name must occur when switching between 32 and 64 bit system calls,
            // and we can not do this at compile-time. See MSDN Article: 'First-chance
            // Exception and GC stacktrace in x64 apps' for details.
            // ** Do not change this to call the 64-bit methods directly! **

            return is32Bit ? Native32.cmsGetColorSpace(hProfile) : Native64.cmsGetColorSpace(hProfile);
        }

        /// <summary>
        /// Returns IntPtr.Zero when the library cannot build the transform, for example when a
        /// format's colour-space field does not match the profile's colour space. The profiles may
        /// be closed once this returns, because the transform keeps what it needs until
        /// DeleteTransform.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr CreateTransform(IntPtr inputHProfile, Format inputFormat, IntPtr outputHProfile, Format outputFormat, IcmIntent intent, TransformFlags flags)
        {
            // Unfortunately something more drastic than just specifying an offset into a
            // module name must occur when switching between 32 and 64 bit system calls,
            // and we can not do this at compile-time. See MSDN Article: 'First-chance
            // Exception and GC stacktrace in x64 apps' for details.
            return is32Bit ?
                Native32.cmsCreateTransform(inputHProfile, inputFormat, outputHProfile, outputFormat, intent, flags) :
                Native64.cmsCreateTransform(inputHProfile, inputFormat, outputHProfile, outputFormat, intent, flags);
        }

        /// <summary>
        /// The failure value and profile lifetime rules are the same as for CreateTransform.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr CreateProofingTransform(IntPtr inputHProfile, Format inputFormat, IntPtr outputHProfile, Format outputFormat, IntPtr proofingHProfile, IcmIntent intent, IcmIntent proofingIntent, TransformFlags flags)
        {
            // Unfortunately something more drastic than just specifying an offset into a
            // module name must occur when switching between 32 and 64 bit system calls,
            // and we can not do this at compile-time. See MSDN Article: 'First-chance
            // Exception and GC stacktrace in x64 apps' for details.
            return is32Bit ?
                Native32.cmsCreateProofingTransform(inputHProfile, inputFormat, outputHProfile, outputFormat, proofingHProfile, intent, proofingIntent, flags) :
                Native64.cmsCreateProofingTransform(inputHProfile, inputFormat, outputHProfile, outputFormat, proofingHProfile, intent, proofingIntent, flags);
        }

        /// <summary>
        /// Call this once for each successful create. Never pass IntPtr.Zero or a handle that has
        /// already been deleted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteTransform(IntPtr hTransform)
        {
            // Unfortunately something more drastic than just specifying an offset into a
            // module name must occur when switching between 32 and 64 bit system calls,
            // and we can not do this at compile-time. See MSDN Article: 'First-chance
            // Exception and GC stacktrace in x64 apps' for details.
            // ** Do not change this to call the 64-bit methods directly! **

            if (is32Bit)
            {
                Native32.cmsDeleteTransform(hTransform);
            }
            else
            {
                Native64.cmsDeleteTransform(hTransform);
            }
            return true;
        }

        /// <summary>
        /// For example, a 200 x 100 image in BGRA_8 is a size of 20000 and needs 80000 bytes in
        /// each buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DoTransform(IntPtr hTransform, IntPtr inputBuffer, IntPtr outputBuffer, uint size)
        {
            // Unfortunately something more drastic than just specifying an offset into a
            // module name must occur when switching between 32 and 64 bit system calls,
            // and we can not do this at compile-time. See MSDN Article: 'First-chance
            // Exception and GC stacktrace in x64 apps' for details.
            if (is32Bit)
            {
                Native32.cmsDoTransform(hTransform, inputBuffer, outputBuffer, size);
            }
            else
            {
                Native64.cmsDoTransform(hTransform, inputBuffer, outputBuffer, size);
            }
        }

        /// <summary>
        /// For example, a 24-bit GDI+ bitmap 101 pixels wide has 303 bytes of pixel data per row
        /// but a stride of 304, because rows are padded to a multiple of 4 bytes. Pass 101 as
        /// pixelsPerLine, and 304 as both line sizes when input and output share that layout. For
        /// packed formats the plane sizes can be 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DoTransformLineStride(
            IntPtr hTransform,
            IntPtr inputBuffer,
            IntPtr outputBuffer,
            uint pixelsPerLine,
            uint lineCount,
            uint bytesPerLineIn,
            uint bytesPerLineOut,
            uint bytesPerPlaneIn,
            uint bytesPerPlaneOut)
        {
            // Unfortunately something more drastic than just specifying an offset into a
            // module name must occur when switching between 32 and 64 bit system calls,
            // and we can not do this at compile-time. See MSDN Article: 'First-chance
            // Exception and GC stacktrace in x64 apps' for details.
            if (is32Bit)
            {
                Native32.cmsDoTransformLineStride(
                    hTransform,
                    inputBuffer,
                    outputBuffer,
                    pixelsPerLine,
                    lineCount,
                    bytesPerLineIn,
                    bytesPerLineOut,
                    bytesPerPlaneIn,
                    bytesPerPlaneOut);
            }
            else
            {
                Native64.cmsDoTransformLineStride(
                    hTransform,
                    inputBuffer,
                    outputBuffer,
                    pixelsPerLine,
                    lineCount,
                    bytesPerLineIn,
                    bytesPerLineOut,
                    bytesPerPlaneIn,
                    bytesPerPlaneOut);
            }
        }

        #endregion
    }
}
