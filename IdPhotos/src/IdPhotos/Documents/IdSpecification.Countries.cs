/*
 * Builds the catalogue of document photo specifications for several countries, with one internal
 * static factory per document and size. Each factory produces an IdSpecification holding an ID
 * string, a DocumentType, a display name looked up through PTLang, the size in millimetres, pixels
 * or inches, and two height fractions. Most factories hand these values to base_MD_PassAndID. A
 * few call the constructor directly so they can pass their own fifth constructor argument, then
 * assign FaceHeightProc and TopOffsetProc themselves. Small helpers without IdSpecMethodAttribute
 * hold settings that several factories of one country share, while every factory carries that
 * attribute with its program-mode and culture arguments.
 */
using MelnoLia.Imaging;
using MelnoLia.Units;
using LengthUnit = MelnoLia.Units.Unit;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;

namespace IdPhotos.Documents
{
    public partial class IdSpecification
        : IComparable<IdSpecification>
    {

        /// <summary>
        /// Indian PIO card, a 50 x 50 mm square. It and both OCI variants use the 0.6 / 0.1 pair,
        /// lower than the 0.75 used by the rectangular Indian formats.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_PIOCard_50x50()
        {
            return base_MD_PassAndID("IN_PIOCARD_50x50", DocumentType.IDCard, PTLang.GetText("IndianPIOCard"), new UnitSize(50, 50, LengthUnit.Millimeter), 0.6, 0.1);
        }

        /// <summary>
        /// OCI in millimetres. The 600x600 factory below reuses the IndianOCI key and the same 0.6
        /// / 0.1 pair, so only the ID and the unit tell the two apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_OCI_51x51()
        {
            return base_MD_PassAndID("IN_OCI_51x51", DocumentType.IDCard, PTLang.GetText("IndianOCI"), new UnitSize(51, 51, LengthUnit.Millimeter), 0.6, 0.1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_OCI_600x600()
        {
            // Pixel-sized counterpart of the 51 mm OCI square. It still goes through
            // base_MD_PassAndID, so it supplies no fifth constructor argument of its own.
            return base_MD_PassAndID("IN_OCI_600x600", DocumentType.IDCard, PTLang.GetText("IndianOCI"), new UnitSize(600, 600, LengthUnit.Pixel), 0.6, 0.1);
        }

        /// <summary>
        /// PAN at 25 x 35 mm. The 0.75 / 0.06 pair here is the same one the two digital PAN
        /// factories below assign directly to FaceHeightProc and TopOffsetProc.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_PAN_25x35()
        {
            return base_MD_PassAndID("IN_PAN_25x35", DocumentType.IDCard, PTLang.GetText("IndianPAN"), new UnitSize(25, 35, LengthUnit.Millimeter), 0.75, 0.06);
        }

        /// <summary>
        /// Landscape PAN: width 32 exceeds height 25. The ratios are unchanged from the portrait
        /// 25x35, and a separate IndianPANHorizontal text key names it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_PAN_32x25_horizontal()
        {
            return base_MD_PassAndID("IN_PAN_32x25_HORIZONTAL", DocumentType.IDCard, PTLang.GetText("IndianPANHorizontal"), new UnitSize(32, 25, LengthUnit.Millimeter), 0.75, 0.06);
        }

        /// <summary>
        /// Digital PAN in pixels, built with the constructor directly so that 200 can be passed as
        /// its fifth argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_PAN_25x35_Digital_197x276()
        {
            IdSpecification ret = new IdSpecification("IN_PAN_25x35_DIGITAL_197x276", DocumentType.IDCard, PTLang.GetText("IndianPANDigital"), new UnitSize(197, 276, LengthUnit.Pixel), 200);
            // Both fractions are relative to the height, as base_MM_Visa shows by dividing by
            // size.Height. Here 0.75 × 276 px = 207 px and 0.06 × 276 px = 16.56 px.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.06;
            return ret;
        }

        /// <summary>
        /// Horizontal digital PAN, with width and height swapped from the 197x276 factory. It uses
        /// the same fifth argument and fractions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_PAN_25x35_Digital_276x197_horizontal()
        {
            IdSpecification ret = new IdSpecification("IN_PAN_25x35_DIGITAL_276x197_HORIZONTAL", DocumentType.IDCard, PTLang.GetText("IndianPANDigitalHorizontal"), new UnitSize(276, 197, LengthUnit.Pixel), 200);
            // The fractions now apply to the 197 px height: 0.75 × 197 = 147.75 px and 0.06 × 197
            // = 11.82 px. So the same numbers give a smaller face than in the portrait variant.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.06;
            return ret;
        }

        /// <summary>
        /// PAN at 35 x 45 mm takes the 0.1 top fraction instead of the 0.06 used by the 25x35 PAN,
        /// matching the other 35x45 formats in this file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_PAN_35x45()
        {
            return base_MD_PassAndID("IN_PAN_35x45", DocumentType.IDCard, PTLang.GetText("IndianPAN"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        /// <summary>
        /// Pixel PAN built directly with fifth argument 200, like the digital PAN factories, but
        /// with the 35x45 pair 0.75 / 0.1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_PAN_276x354()
        {
            IdSpecification ret = new IdSpecification("IN_PAN_276x354", DocumentType.IDCard, PTLang.GetText("IndianPAN"), new UnitSize(276, 354, LengthUnit.Pixel), 200);
            // For the 354 px height this gives 0.75 × 354 = 265.5 px and 0.1 × 354 = 35.4 px.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        /// <summary>
        /// Bohra ITS card in pixels. Unlike the digital PAN sizes, it goes through
        /// base_MD_PassAndID rather than the constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_BohraITSCard_295x354()
        {
            return base_MD_PassAndID("IN_BOHRAITSCARD_295x354", DocumentType.IDCard, PTLang.GetText("IndianBohraITSCard"), new UnitSize(295, 354, LengthUnit.Pixel), 0.75, 0.06);
        }

        /// <summary>
        /// Police clearance certificate in pixels, typed DocumentType.Other rather than IDCard. It
        /// shares its display key with the 35x45 mm variant below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_POLICE_CLEARANCE_CERTIFICATE_680x810()
        {
            return base_MD_PassAndID("IN_POLICE_CLEARANCE_CERTIFICATE_680x810", DocumentType.Other, PTLang.GetText("IndianPoliceClearanceCertificate"), new UnitSize(680, 810, LengthUnit.Pixel), 0.75, 0.06);
        }

        /// <summary>
        /// Millimetre police clearance variant. It differs from the pixel one in its top fraction,
        /// 0.1 against 0.06.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_POLICE_CLEARANCE_CERTIFICATE_35x45()
        {
            return base_MD_PassAndID("IN_POLICE_CLEARANCE_CERTIFICATE_35x45", DocumentType.Other, PTLang.GetText("IndianPoliceClearanceCertificate"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }


        /// <summary>
        /// Helper shared by the two Indian driving licence factories. It constructs directly with
        /// fifth argument 300 and the fixed 0.75 / 0.1 pair, and takes the output mode and the JPEG
        /// size limit from its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification IdP_Create_IN_Driving_License_Base(
            UnitSize size,
            OutputType outputType,
            JpegSize filesize)
        {
            // The ID is the fixed prefix followed by size.GetSizeString(), so the two callers get
            // distinct IDs only because they pass different sizes.
            IdSpecification ret = new IdSpecification("IN_DRIVING_LICENSE_" + size.GetSizeString(), DocumentType.IDCard, PTLang.GetText("IndianDrivingLicense"), size, 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            // These assignments come after construction, so the caller's choice replaces whatever
            // the constructor set for Output and JpegSize.
            ret.Output = outputType; ret.JpegSize = filesize;
            return ret;
        }

        /// <summary>
        /// Printed licence photo at 35 x 45 mm, with JpegSize.NoLimit because the output is
        /// OutputType.Print.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_Driving_License_35x45()
        {
            return IdP_Create_IN_Driving_License_Base(new UnitSize(35, 45, LengthUnit.Millimeter), OutputType.Print, JpegSize.NoLimit);
        }

        /// <summary>
        /// Digital licence photo at 420 x 525 px, written as a JPEG file and limited through
        /// JpegSize.InKilobytes(20).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_IN_Driving_License_420x525()
        {
            return IdP_Create_IN_Driving_License_Base(new UnitSize(420, 525, LengthUnit.Pixel), OutputType.JpegFile, JpegSize.InKilobytes(20));
        }

        /// <summary>
        /// Moroccan passport, using the common 35 x 45 mm size and the 0.75 / 0.1 pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MA_Passport()
        {
            return base_MD_PassAndID("MA_PASSPORT", DocumentType.Passport, PTLang.GetText("MoroccanPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        /// <summary>
        /// 30 x 40 mm visa with 0.65 / 0.05. Every 3:4 format in this file uses that pair,
        /// including the 354x472 and 600x800 pixel ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MA_Visa_30x40()
        {
            return base_MD_PassAndID("MA_VISA_30x40", DocumentType.Other, PTLang.GetText("MoroccanVisa"), new UnitSize(30, 40, LengthUnit.Millimeter), 0.65, 0.05);
        }

        /// <summary>
        /// Moroccan ID card. Apart from ID, type and name key, it is identical to the Moroccan
        /// passport.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MA_IDCard()
        {
            return base_MD_PassAndID("MA_IDCARD", DocumentType.IDCard, PTLang.GetText("MoroccanIDCard"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        /// <summary>
        /// Moroccan e-visa, again 35 x 45 mm with 0.75 / 0.1, typed Other.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MA_eVisa()
        {
            return base_MD_PassAndID("MA_EVISA", DocumentType.Other, PTLang.GetText("MoroccanEVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        /// <summary>
        /// Croatian passport with the common 35x45 settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_HR_Passport()
        {
            return base_MD_PassAndID("HR_PASSPORT", DocumentType.Passport, PTLang.GetText("CroatianPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        /// <summary>
        /// Croatian driver licence, typed IDCard, with the same size and fractions as the passport.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_HR_DriverLicense_35x45()
        {
            return base_MD_PassAndID("HR_DRIVERLICENSE_35x45", DocumentType.IDCard, PTLang.GetText("CroatianDriverLicense"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        /// <summary>
        /// Fixes 30 x 35 mm and 0.75 / 0.06 for Croatian documents, so callers supply only ID, type
        /// and display name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_HR_ID_30x35(
            string id,
            DocumentType documentType,
            string docName)
        {
            return base_MD_PassAndID(id, documentType, docName, new UnitSize(30, 35, LengthUnit.Millimeter), 0.75, 0.06);
        }

        /// <summary>
        /// Bus pass through the Croatian 30x35 helper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_HR_BussPass_30x35()
        {
            return base_HR_ID_30x35("HR_BUSSPASS_30x35", DocumentType.IDCard, PTLang.GetText("CroatianBussPass"));
        }

        /// <summary>
        /// Residence permit through the same helper, so it shares the bus pass's size and
        /// fractions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_HR_ResidencePermit_30x35()
        {
            return base_HR_ID_30x35("HR_RESIDENCEPERMIT_30x35", DocumentType.IDCard, PTLang.GetText("CroatianResidencePermit"));
        }

        /// <summary>
        /// 40 x 60 mm student card with 0.72 / 0.18. Every 40x60 format in this file uses this
        /// pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_HR_StudentCard_40x60()
        {
            return base_MD_PassAndID("HR_STUDENTCARD_40x60", DocumentType.IDCard, PTLang.GetText("CroatianStudentCard"), new UnitSize(40, 60, LengthUnit.Millimeter), 0.72, 0.18);
        }

        /// <summary>
        /// Romanian passport, 35 x 45 mm with 0.75 / 0.1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_RO_Passport_35x45()
        {
            return base_MD_PassAndID("RO_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("RomanianPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        /// <summary>
        /// Romanian visa. Apart from ID, type and name key, it matches the passport.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_RO_Visa_35x45()
        {
            return base_MD_PassAndID("RO_VISA_35x45", DocumentType.Other, PTLang.GetText("RomanianVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        /// <summary>
        /// Romanian ID card at the tall 30 x 47 mm size, with the 0.06 top fraction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_RO_IDCard_30x47()
        {
            return base_MD_PassAndID("RO_IDCARD_30x47", DocumentType.IDCard, PTLang.GetText("RomanianIDCard"), new UnitSize(30, 47, LengthUnit.Millimeter), 0.75, 0.06);
        }

        /// <summary>
        /// 30x40 Romanian ID card tagged ProgramModes.IdPhotosFamily, while the 30x47 variant is
        /// tagged ProgramModes.All. It uses the 3:4 pair 0.65 / 0.05.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.IdPhotosFamily)]
		internal static IdSpecification IdP_Create_RO_IDCard_30x40()
        {
            return base_MD_PassAndID("RO_IDCARD_30x40", DocumentType.IDCard, PTLang.GetText("RomanianIDCard"), new UnitSize(30, 40, LengthUnit.Millimeter), 0.65, 0.05);
        }

        /// <summary>
        /// Romanian ADR certificate at 25 x 32 mm, typed Other.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_RO_ADR_Certificate_25x32()
        {
            return base_MD_PassAndID("RO_ADR_CERTIFICATE_25x32", DocumentType.Other, PTLang.GetText("RomanianADRCertificate"), new UnitSize(25, 32, LengthUnit.Millimeter), 0.75, 0.06);
        }

        /// <summary>
        /// Romanian student ID card at 25 x 35 mm. The name key is spelled as in the ID string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_RO_StudenIDCard_25x35mm()
        {
            return base_MD_PassAndID("RO_STUDENIDCARD_25x35mm", DocumentType.IDCard, PTLang.GetText("RomanianStudenIDCard"), new UnitSize(25, 35, LengthUnit.Millimeter), 0.75, 0.06);
        }

        /// <summary>
        /// Myanmar visa helper. Instead of taking fractions, it takes an absolute head height and
        /// top offset and divides each by the photo height. Each value is first converted to the
        /// height's unit, so the inputs may use any unit ConvertTo accepts. It constructs directly
        /// with fifth argument 300.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static IdSpecification base_MM_Visa(
            string id,
            UnitSize size,
            UnitValue headHeight,
            UnitValue defaultOffsetY)
        {
            IdSpecification ret = new IdSpecification(id, DocumentType.Other, PTLang.GetText("MyanmarVisa"), size, 300);
            // The converted head height divided by the height value, cast to double. For 35x45 mm
            // with a 34 mm head this is 34 / 45 ≈ 0.7556.
            ret.FaceHeightProc = (double)(headHeight.ConvertTo(size.Height.Unit).Value / size.Height.Value);
            // Same division for the offset: 4.5 mm / 45 mm = 0.1. That is the top fraction the
            // other 35x45 factories pass directly.
            ret.TopOffsetProc = (double)(defaultOffsetY.ConvertTo(size.Height.Unit).Value / size.Height.Value);
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MM_Visa_35x45()
        {
            // Gives about 0.7556 and 0.1, close to the 0.75 / 0.1 pair used elsewhere for 35x45.
            return base_MM_Visa("MM_VISA_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), new UnitValue(34, LengthUnit.Millimeter), new UnitValue(4.5m, LengthUnit.Millimeter));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MM_Visa_800x1200()
        {
            // Pixel case: 864 / 1200 = 0.72 and 216 / 1200 = 0.18. This is exactly the pair the
            // 40x60 mm formats use, and 800x1200 has the same 2:3 shape.
            return base_MM_Visa("MM_VISA_800x1200", new UnitSize(800, 1200, LengthUnit.Pixel), new UnitValue(864, LengthUnit.Pixel), new UnitValue(216, LengthUnit.Pixel));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MM_eVisa_38x46_Digital()
        {
            // 38 x 46 mm: 34 / 46 ≈ 0.7391 and 4.6 / 46 = 0.1.
            return base_MM_Visa("MM_EVISA_38x46_DIGITAL", new UnitSize(38, 46, LengthUnit.Millimeter), new UnitValue(34, LengthUnit.Millimeter), new UnitValue(4.6m, LengthUnit.Millimeter));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MX_Passport()
        {
            // Mexican passport with the common 35x45 settings.
            return base_MD_PassAndID("MX_PASSPORT", DocumentType.Passport, PTLang.GetText("MexicanPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MX_Visa_31x39()
        {
            // Mexican visa at 31 x 39 mm with the 0.06 top fraction.
            return base_MD_PassAndID("MX_VISA_31x39", DocumentType.Other, PTLang.GetText("MexicanVisa"), new UnitSize(31, 39, LengthUnit.Millimeter), 0.75, 0.06);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MX_Visa_35x45()
        {
            // Second Mexican visa size, sharing the display key with 31x39 but using the 35x45
            // pair.
            return base_MD_PassAndID("MX_VISA_35x45", DocumentType.Other, PTLang.GetText("MexicanVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MX_StudentIDCard()
        {
            // Mexican student ID card at 25 x 30 mm, typed IDCard.
            return base_MD_PassAndID("MX_STUDENTIDCARD", DocumentType.IDCard, PTLang.GetText("MexicanStudentIDCard"), new UnitSize(25, 30, LengthUnit.Millimeter), 0.75, 0.06);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MX_Titulo_60x90()
        {
            // Mexican titulo at 60 x 90 mm. Its face fraction, 0.42, is the smallest in this file,
            // and its top fraction is 0.21.
            return base_MD_PassAndID("MX_TITULO_60x90", DocumentType.Other, PTLang.GetText("MexicanTitulo"), new UnitSize(60, 90, LengthUnit.Millimeter), 0.42, 0.21);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_MX_Filiacion()
        {
            // Mexican filiacion at 35 x 50 mm with 0.75 / 0.06.
            return base_MD_PassAndID("MX_FILIACION", DocumentType.Other, PTLang.GetText("MexicanFiliacion"), new UnitSize(35, 50, LengthUnit.Millimeter), 0.75, 0.06);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_GM_Passport()
        {
            // Gambian passport with the common 35x45 settings.
            return base_MD_PassAndID("GM_PASSPORT", DocumentType.Passport, PTLang.GetText("GambianPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_GN_Passport()
        {
            // Guinean passport with the same settings.
            return base_MD_PassAndID("GN_PASSPORT", DocumentType.Passport, PTLang.GetText("GuineanPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        /// <summary>
        /// Indonesian 40x60 passport, tagged only ProgramModes.DokumentyFamily.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
		internal static IdSpecification IdP_Create_ID_Passport()
        {
            return base_MD_PassAndID("ID_PASSPORT", DocumentType.Passport, PTLang.GetText("IndonesianPassport"), new UnitSize(40, 60, LengthUnit.Millimeter), 0.72, 0.18);
        }

        /// <summary>
        /// Indonesian 40x50 passport, tagged only ProgramModes.IDPassportExpress. It uses 0.8 /
        /// 0.12, the pair every 40x50 mm format here uses except the Hong Kong passport.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.IDPassportExpress)]
		internal static IdSpecification IdP_Create_ID_Passport_40x50()
        {
            return base_MD_PassAndID("ID_PASSPORT_40x50", DocumentType.Passport, PTLang.GetText("IndonesianPassport"), new UnitSize(40, 50, LengthUnit.Millimeter), 0.8, 0.12);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_ID_VisaOnline_400x600()
        {
            // Online visa at 400 x 600 px. It has the same 2:3 shape as 40x60 mm but takes 0.75 /
            // 0.06 instead of 0.72 / 0.18.
            return base_MD_PassAndID("ID_VISAONLINE_400x600", DocumentType.Other, PTLang.GetText("IndonesianVisaOnline"), new UnitSize(400, 600, LengthUnit.Pixel), 0.75, 0.06);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_ID_Visa_40x60()
        {
            // Printed Indonesian visa at 40 x 60 mm with the 40x60 pair.
            return base_MD_PassAndID("ID_VISA_40x60", DocumentType.Other, PTLang.GetText("IndonesianVisa"), new UnitSize(40, 60, LengthUnit.Millimeter), 0.72, 0.18);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_ID_Visa_Hague_30x40()
        {
            // Hague variant at 30 x 40 mm with the 3:4 pair 0.65 / 0.05.
            return base_MD_PassAndID("ID_VISA_HAGUE_30x40", DocumentType.Other, PTLang.GetText("IndonesianVisaHague"), new UnitSize(30, 40, LengthUnit.Millimeter), 0.65, 0.05);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_ID_Journalist_Visa_35x45()
        {
            // Journalist visa with the common 35x45 settings.
            return base_MD_PassAndID("ID_JOURNALIST_VISA_35x45", DocumentType.Other, PTLang.GetText("IndonesianJournalistVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_LK_Passport()
        {
            // Sri Lankan passport with the common 35x45 settings.
            return base_MD_PassAndID("LK_PASSPORT", DocumentType.Passport, PTLang.GetText("SriLankanPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_VN_Passport_40x60()
        {
            // Vietnamese passport at 40 x 60 mm with 0.72 / 0.18.
            return base_MD_PassAndID("VN_PASSPORT_40x60", DocumentType.Passport, PTLang.GetText("VietnamesePassport"), new UnitSize(40, 60, LengthUnit.Millimeter), 0.72, 0.18);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_VN_ePassport_3x4_354x472()
        {
            // 354 x 472 px is a 3:4 shape, as the 3x4 in the ID says, so it takes 0.65 / 0.05 like
            // the 30x40 mm formats.
            return base_MD_PassAndID("VN_EPASSPORT_3x4_354x472", DocumentType.Passport, PTLang.GetText("VietnameseEPassport"), new UnitSize(354, 472, LengthUnit.Pixel), 0.65, 0.05);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_VN_Visa_40x60()
        {
            // Vietnamese visa at 40x60. It shares size and fractions with the passport and e-visa.
            return base_MD_PassAndID("VN_VISA_40x60", DocumentType.Other, PTLang.GetText("VietnameseVisa"), new UnitSize(40, 60, LengthUnit.Millimeter), 0.72, 0.18);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_VN_eVisa_40x60()
        {
            // Vietnamese e-visa, identical to the 40x60 visa except for ID and name key.
            return base_MD_PassAndID("VN_EVISA_40x60", DocumentType.Other, PTLang.GetText("VietnameseEVisa"), new UnitSize(40, 60, LengthUnit.Millimeter), 0.72, 0.18);
        }

        /// <summary>
        /// Only factory in this file whose attribute sets additionalEqualizerFilters to true. The
        /// specification itself uses the plain 35x45 settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All, additionalEqualizerFilters: true)]
		internal static IdSpecification IdP_Create_VN_Visa_35x45()
        {
            return base_MD_PassAndID("VN_VISA_35x45", DocumentType.Other, PTLang.GetText("VietnameseVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_VN_Temporary_Residence_Card_20x30()
        {
            // Vietnamese temporary residence card at 20 x 30 mm, the smallest millimetre size
            // here, with 0.75 / 0.06.
            return base_MD_PassAndID("VN_TEMPORARY_RESIDENCE_CARD_20x30", DocumentType.IDCard, PTLang.GetText("VietnameseTemporaryResidenceCard"), new UnitSize(20, 30, LengthUnit.Millimeter), 0.75, 0.06);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_YE_Passport_40x60()
        {
            // Yemeni passport at 40x60 with the 40x60 pair.
            return base_MD_PassAndID("YE_PASSPORT_40x60", DocumentType.Passport, PTLang.GetText("YemeniPassport"), new UnitSize(40, 60, LengthUnit.Millimeter), 0.72, 0.18);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_YE_Visa_40x60()
        {
            // Yemeni visa, identical to the passport except for ID, type and name key.
            return base_MD_PassAndID("YE_VISA_40x60", DocumentType.Other, PTLang.GetText("YemeniVisa"), new UnitSize(40, 60, LengthUnit.Millimeter), 0.72, 0.18);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_ZW_Passport_35x45()
        {
            // Zimbabwean passport with the common 35x45 settings.
            return base_MD_PassAndID("ZW_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("ZimbabweanPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        /// <summary>
        /// One of the few factories whose attribute names a culture, here NL.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All, cultureName: "NL")]
		internal static IdSpecification IdP_Create_SA_Visa_35x45()
        {
            return base_MD_PassAndID("SA_VISA_35x45", DocumentType.Other, PTLang.GetText("SaudiVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_SA_Visa_2x2Inch()
        {
            // Square 2 x 2 inch visa. Every square format in this file except the three Indian
            // ones uses 0.68 / 0.1.
            return base_MD_PassAndID("SA_VISA_2x2Inch", DocumentType.Other, PTLang.GetText("SaudiVisa"), new UnitSize(2, 2, LengthUnit.Inch), 0.68, 0.1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_SA_Passport_40x60()
        {
            // Saudi passport at 40x60 with 0.72 / 0.18.
            return base_MD_PassAndID("SA_PASSPORT_40x60", DocumentType.Passport, PTLang.GetText("SaudiPassport"), new UnitSize(40, 60, LengthUnit.Millimeter), 0.72, 0.18);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_SA_eVisa_200x200px()
        {
            // Small square e-visa in pixels, with the square pair 0.68 / 0.1.
            return base_MD_PassAndID("SA_EVISA_200x200px", DocumentType.Other, PTLang.GetText("SaudiEVisa"), new UnitSize(200, 200, LengthUnit.Pixel), 0.68, 0.1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_SA_eVisa_413x531px()
        {
            // Saudi e-visa at 413 x 531 px with the 35x45 pair 0.75 / 0.1.
            return base_MD_PassAndID("SA_EVISA_413x531px", DocumentType.Other, PTLang.GetText("SaudiEVisa"), new UnitSize(413, 531, LengthUnit.Pixel), 0.75, 0.1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_JO_Passport_827x1063px()
        {
            // Jordanian passport in pixels with 0.75 / 0.06.
            return base_MD_PassAndID("JO_PASSPORT_827x1063px", DocumentType.Passport, PTLang.GetText("JordanianPassport"), new UnitSize(827, 1063, LengthUnit.Pixel), 0.75, 0.06);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_TD_Visa_40x40()
        {
            // Chadian visa at 40 x 40 mm with the square pair.
            return base_MD_PassAndID("TD_VISA_40x40", DocumentType.Other, PTLang.GetText("ChadianVisa"), new UnitSize(40, 40, LengthUnit.Millimeter), 0.68, 0.1);
        }
        /// <summary>
        /// Shared 35x45 Thai visa settings, used by the plain visa and the e-visa factories. It
        /// carries no IdSpecMethodAttribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_TH()
        {
            return base_MD_PassAndID("TH_VISA_35x45", DocumentType.Other, PTLang.GetText("ThaiVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.IdPhotosFamily)]
		internal static IdSpecification IdP_Create_TH_Visa_40x60()
        {
            // 40x60 Thai visa tagged only ProgramModes.IdPhotosFamily, with the 40x60 pair.
            return base_MD_PassAndID("TH_VISA_40x60", DocumentType.Other, PTLang.GetText("ThaiVisa"), new UnitSize(40, 60, LengthUnit.Millimeter), 0.72, 0.18);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_TH_Visa_35x45()
        {
            // Returns the helper's result unchanged, ID TH_VISA_35x45.
            return base_TH();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_TH_eVisa_basedOn35x45()
        {
            // Starts from the Thai visa settings, so the ThaiVisa name is looked up first and then
            // replaced.
            IdSpecification ret = base_TH();
            // Only ID and DocumentName change, so size, type and fractions stay those of the 35x45
            // Thai visa.
            ret.ID = "TH_EVISA_35x45"; ret.DocumentName = PTLang.GetText("ThaiEVisa");
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_TH_Visa_ThailandEliteAgent_600x600px()
        {
            // Square 600 x 600 px visa with 0.68 / 0.1.
            return base_MD_PassAndID("TH_VISA_THAILANDELITEAGENT_600x600px", DocumentType.Other, PTLang.GetText("ThaiVisaThailandEliteAgent"), new UnitSize(600, 600, LengthUnit.Pixel), 0.68, 0.1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_TH_WorkPermit_50x60()
        {
            // Thai work permit at 50 x 60 mm with 0.65 and 0.105, the only three-decimal top
            // fraction here.
            return base_MD_PassAndID("TH_WORKPERMIT_50x60", DocumentType.IDCard, PTLang.GetText("ThaiWorkPermit"), new UnitSize(50, 60, LengthUnit.Millimeter), 0.65, 0.105);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_HK_Passport_40x50()
        {
            // Hong Kong passport at 40 x 50 mm. It uses 0.68 / 0.1 rather than the 0.8 / 0.12 of
            // the other 40x50 formats.
            return base_MD_PassAndID("HK_PASSPORT_40x50", DocumentType.Passport, PTLang.GetText("HongKongPassport"), new UnitSize(40, 50, LengthUnit.Millimeter), 0.68, 0.1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_HK_Passport_1200x1600()
        {
            // Pixel variant at 1200 x 1600, a 3:4 shape. It keeps the 0.68 / 0.1 of the 40x50 mm
            // passport.
            return base_MD_PassAndID("HK_PASSPORT_1200x1600", DocumentType.Passport, PTLang.GetText("HongKongPassport"), new UnitSize(1200, 1600, LengthUnit.Pixel), 0.68, 0.1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification Idp_Create_HK_Visa_1200x1600()
        {
            // Hong Kong visa, with the same pixel size and fractions as the 1200x1600 passport.
            return base_MD_PassAndID("HK_VISA_1200x1600", DocumentType.Other, PTLang.GetText("HongKongVisa"), new UnitSize(1200, 1600, LengthUnit.Pixel), 0.68, 0.1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification Idp_Create_HK_PIC_29x35()
        {
            // Hong Kong card at 29 x 35 mm, typed IDCard, with 0.75 / 0.06.
            return base_MD_PassAndID("HK_PIC_29x35", DocumentType.IDCard, PTLang.GetText("HongKongPIC"), new UnitSize(29, 35, LengthUnit.Millimeter), 0.75, 0.06);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_CO_Passport()
        {
            // Colombian passport with the common 35x45 settings.
            return base_MD_PassAndID("CO_PASSPORT", DocumentType.Passport, PTLang.GetText("ColombianPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_CO_VisaDigital_30x40_600x800_508dpi()
        {
            // Direct construction with 508 as the fifth argument, the same number as the 508dpi in
            // the ID.
            IdSpecification ret = new IdSpecification("CO_VISADIGITAL_30x40_600x800_508dpi", DocumentType.Other, PTLang.GetText("ColombianVisaDigital"), new UnitSize(600, 800, LengthUnit.Pixel), 508);
            // For the 800 px height: 0.65 × 800 = 520 px and 0.05 × 800 = 40 px.
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.05;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_BD_Passport_40x50()
        {
            // Bangladeshi passport at 40x50 with 0.8 / 0.12.
            return base_MD_PassAndID("BD_PASSPORT_40x50", DocumentType.Passport, PTLang.GetText("BangladeshiPassport"), new UnitSize(40, 50, LengthUnit.Millimeter), 0.8, 0.12);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_BD_Passport_45x55()
        {
            // Larger 45 x 55 mm variant with 0.75 / 0.06.
            return base_MD_PassAndID("BD_PASSPORT_45x55", DocumentType.Passport, PTLang.GetText("BangladeshiPassport"), new UnitSize(45, 55, LengthUnit.Millimeter), 0.75, 0.06);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_BD_Passport_35x45()
        {
            // 35x45 variant with 0.75 / 0.1. All three Bangladeshi passport sizes share one
            // display key.
            return base_MD_PassAndID("BD_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("BangladeshiPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_BD_Child_Passport_Photo_of_Parents_25x30()
        {
            // Parents' photo for a child passport at 25 x 30 mm, typed Passport.
            return base_MD_PassAndID("BD_CHILD_PASSPORT_PHOTO_OF_PARENTS_25x30", DocumentType.Passport, PTLang.GetText("BangladeshiChildPassportPhotoOfParents"), new UnitSize(25, 30, LengthUnit.Millimeter), 0.75, 0.06);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All, "RU")]
		internal static IdSpecification IdP_Create_BD_Visa_30x40()
        {
            // Passes RU as a positional second attribute argument, where the next two factories
            // name it cultureName.
            return base_MD_PassAndID("BD_VISA_30x40", DocumentType.Other, PTLang.GetText("BangladeshiVisa"), new UnitSize(30, 40, LengthUnit.Millimeter), 0.65, 0.05);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All, cultureName: "RU")]
		internal static IdSpecification IdP_Create_BD_Visa_35x45()
        {
            // Bangladeshi visa at 35x45 with the common pair.
            return base_MD_PassAndID("BD_VISA_35x45", DocumentType.Other, PTLang.GetText("BangladeshiVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All, cultureName: "RU")]
		internal static IdSpecification IdP_Create_BD_Visa_37x37()
        {
            // Square 37 x 37 mm visa with 0.68 / 0.1.
            return base_MD_PassAndID("BD_VISA_37x37", DocumentType.Other, PTLang.GetText("BangladeshiVisa"), new UnitSize(37, 37, LengthUnit.Millimeter), 0.68, 0.1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_BD_Visa_480x615_vel_35x45()
        {
            // Pixel visa whose ID also carries 35x45. It uses the 35x45 pair 0.75 / 0.1.
            return base_MD_PassAndID("BD_VISA_480x615_VEL_35x45", DocumentType.Other, PTLang.GetText("BangladeshiVisa"), new UnitSize(480, 615, LengthUnit.Pixel), 0.75, 0.1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.IdPhotosFamily)]
		internal static IdSpecification IdP_Create_BD_ePassport_AdditionalPhoto_under_6()
        {
            // 89 x 127 mm additional photo, tagged only ProgramModes.IdPhotosFamily, with 0.47 /
            // 0.19.
            return base_MD_PassAndID("BD_EPASSPORT_ADDITIONALPHOTO_UNDER_6", DocumentType.Passport, PTLang.GetText("BangladeshiEPassportAdditionalPhotoUnder6"), new UnitSize(89, 127, LengthUnit.Millimeter), 0.47, 0.19);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_AL_Passport_40x50()
        {
            // Albanian passport at 40x50 with 0.8 / 0.12.
            return base_MD_PassAndID("AL_PASSPORT_40x50", DocumentType.Passport, PTLang.GetText("AlbanianPassport"), new UnitSize(40, 50, LengthUnit.Millimeter), 0.8, 0.12);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_AL_Visa_36x47()
        {
            // Albanian visa at 36 x 47 mm with 0.75 / 0.06.
            return base_MD_PassAndID("AL_VISA_36x47", DocumentType.Other, PTLang.GetText("AlbanianVisa"), new UnitSize(36, 47, LengthUnit.Millimeter), 0.75, 0.06);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_AL_Visa_425x555px()
        {
            // Pixel Albanian visa, sharing the display key and fractions with the 36x47 mm one.
            return base_MD_PassAndID("AL_VISA_425x555px", DocumentType.Other, PTLang.GetText("AlbanianVisa"), new UnitSize(425, 555, LengthUnit.Pixel), 0.75, 0.06);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_EE_Passport_40x50()
        {
            // Estonian passport at 40x50 with 0.8 / 0.12.
            return base_MD_PassAndID("EE_PASSPORT_40x50", DocumentType.Passport, PTLang.GetText("EstonianPassport"), new UnitSize(40, 50, LengthUnit.Millimeter), 0.8, 0.12);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_EE_Passport_U11_40x50()
        {
            // U11 passport, identical to the adult 40x50 passport apart from ID and name key.
            return base_MD_PassAndID("EE_PASSPORT_U11_40x50", DocumentType.Passport, PTLang.GetText("EstonianPassportU11"), new UnitSize(40, 50, LengthUnit.Millimeter), 0.8, 0.12);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_EE_Passport_Digital_1300x1600px()
        {
            // Digital Estonian passport at 1300 x 1600 px with 0.75 / 0.06.
            return base_MD_PassAndID("EE_PASSPORT_DIGITAL_1300x1600px", DocumentType.Passport, PTLang.GetText("EstonianPassportDigital"), new UnitSize(1300, 1600, LengthUnit.Pixel), 0.75, 0.06);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		[IdSpecMethodAttribute(ProgramModes.All)]
		internal static IdSpecification IdP_Create_EE_IDCard_40x50()
        {
            // Estonian ID card, with the same size and fractions as the 40x50 passport but typed
            // IDCard.
            return base_MD_PassAndID("EE_IDCARD_40x50", DocumentType.IDCard, PTLang.GetText("EstonianIDCard"), new UnitSize(40, 50, LengthUnit.Millimeter), 0.8, 0.12);
        }

    }
}
