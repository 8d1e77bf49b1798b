/*
 * Builds the catalogue of photo specifications, one per document and canvas size. Each factory
 * creates a new IdSpecification from an ID string, a document type, a display name fetched with
 * PTLang.GetText, a UnitSize in millimetres, inches or pixels, and a final integer. It then sets
 * FaceHeightProc and TopOffsetProc, and sometimes Age, Output or SupressEyesLevelError, before
 * returning it. The Kazakh, Singapore and Ghana entries share private base helpers that hold the
 * common settings. Every call builds a fresh object, so a caller can change a returned
 * specification without touching any other. Some IdSpecMethod attributes carry country codes in
 * showCountries or hideCountries, or a program mode.
 */
using System;
using System.Runtime.CompilerServices;
using MelnoLia.Units;
using LengthUnit = MelnoLia.Units.Unit;

namespace IdPhotos.Documents
{
    // Tato třída drží definici jednoho konkrétního dokumentu, pro který fotografujeme a tiskneme zdjęcie
    public partial class IdSpecification : IComparable<IdSpecification>
    {
        #region IdSpecifications by ID

        #region Kazachstan
        /// <summary>
        /// Builds the 35 x 45 mm passport entry with face height 0.75 and top offset 0.1. Most 35 x
        /// 45 mm factories below repeat this pair as literals instead of sharing a helper. Changing
        /// the pair here therefore changes only this entry, and keeping the set consistent means
        /// editing each factory.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_ER_Passport_35x45()
        {
            // Constructor arguments go in the order ID, document type, localized name, size, then
            // the integer. The Kazakh helpers below take the name before the type and reorder them
            // when calling this constructor, so check the order when copying a call.
            IdSpecification ret = new IdSpecification("ER_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("EritreanPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        /// <summary>
        /// Shared base for the Kazakh 35 x 45 mm print entries. Face height is the mean of the two
        /// head-height bounds. With the defaults, 0.7M + 0.8M = 1.5M in decimal, which is cast to
        /// double and divided by 2 to give 0.75. Top offset is fixed at 0.1. Callers pass only an
        /// ID, name and type, and the children's entry also passes an age.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_KZ_IDPhoto(string id, string documentName, DocumentType documentType, decimal innerHeadHeightProc = 0.7M, decimal outerHeadHeightProc = 0.8M,
            Age age = Age.Adult, bool enableEyeLevel = false, bool enableExport = false , bool headMesurmentsAsProc = false)
        {
            IdSpecification ret = new IdSpecification(id, documentType, documentName, new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            // The cast applies to the decimal sum, not to the quotient, so the division by 2
            // happens in double. For example, bounds of 0.6M and 0.7M give 1.3 / 2 = 0.65. Keep
            // the parentheses if the bounds change, or the cast would move onto a different
            // expression.
            ret.FaceHeightProc = (double)(innerHeadHeightProc + outerHeadHeightProc) / 2; ret.TopOffsetProc = 0.1;
            // SupressEyesLevelError is the negation of enableEyeLevel. No caller in this file
            // passes enableEyeLevel, so every Kazakh entry ends up with true. Age stays Adult
            // unless the caller names age explicitly.
            ret.Age = age; ret.SupressEyesLevelError = !enableEyeLevel;
            return ret;
        }

        /// <summary>
        /// Pixel twin of base_KZ_IDPhoto. It uses the same head-height averaging (0.75 with the
        /// defaults), the same 0.1 top offset and the same age and eye-level handling, but the
        /// canvas is 413 x 531 pixels instead of 35 x 45 mm. Edit both helpers together to keep the
        /// print and digital Kazakh entries matched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_KZ_IDPhoto_Digi(string id, string documentName, DocumentType documentType, decimal innerHeadHeightProc = 0.7M, decimal outerHeadHeightProc = 0.8M,
            Age age = Age.Adult, bool enableEyeLevel = false)
        {
            // 413 x 531 pixels corresponds to 35 x 45 mm at the final 300 read per inch: 35 / 25.4
            // × 300 ≈ 413.4 and 45 / 25.4 × 300 ≈ 531.5. The digital canvas therefore matches the
            // print helper's size.
            IdSpecification ret = new IdSpecification(id, documentType, documentName, new UnitSize(413, 531, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = (double)(innerHeadHeightProc + outerHeadHeightProc) / 2; ret.TopOffsetProc = 0.1;
            ret.Age = age; ret.SupressEyesLevelError = !enableEyeLevel;
            return ret;
        }

        /// <summary>
        /// Visa entries use DocumentType.Other. This print factory and the 413 x 531 one share the
        /// "KazakhVisa" text key and differ only in ID and canvas, so the ID string is what
        /// separates them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KZ_Visa_35x45()
        {
            // The name and type go to the helper in its own order (name, then type); the helper
            // swaps them for the constructor.
            return base_KZ_IDPhoto("KZ_VISA_35x45", PTLang.GetText("KazakhVisa"), DocumentType.Other);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KZ_Visa_413x531()
        {
            return base_KZ_IDPhoto_Digi("KZ_VISA_413x531", PTLang.GetText("KazakhVisa"), DocumentType.Other);
        }

        /// <summary>
        /// The only factory in this file whose attribute names a program mode, DokumentyFamily. It
        /// bypasses the Kazakh helpers and sets its own values directly: a 60 x 90 mm canvas, face
        /// height 0.42 and top offset 0.21. Age and the eye-level flag therefore keep whatever the
        /// constructor sets, not the helper's values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification IdP_Create_KZ_Paszport_60x90()
        {
            IdSpecification ret = new IdSpecification("KZ_PASSPORT_60x90", DocumentType.Passport, PTLang.GetText("KazakhPassport"), new UnitSize(60, 90, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.42; ret.TopOffsetProc = 0.21;
            return ret;
        }

        /// <summary>
        /// The adult passport relies entirely on the helper defaults: Age.Adult, face height 0.75,
        /// top offset 0.1 and SupressEyesLevelError true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KZ_Adult_Passport_35x45()
        {
            return base_KZ_IDPhoto("KZ_ADULT_PASSPORT_35x45", PTLang.GetText("KazakhAdultPassport"), DocumentType.Passport);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KZ_Children_Passport_35x45()
        {
            // Age is passed by name, which skips the two head-height defaults. Face height stays
            // at 0.75, and only the age, ID and text key differ from the adult entry.
            return base_KZ_IDPhoto("KZ_CHILDREN_PASSPORT_35x45", PTLang.GetText("KazakhChildrenPassport"), DocumentType.Passport, age: Age.Child);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KZ_Adult_Passport_413x531()
        {
            return base_KZ_IDPhoto_Digi("KZ_ADULT_PASSPORT_413x531", PTLang.GetText("KazakhAdultPassport"), DocumentType.Passport);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KZ_Children_Passport_413x531()
        {
            // Same named-argument pattern as the print children's entry. The result is Age.Child
            // on a 413 x 531 pixel canvas with face height 0.75.
            return base_KZ_IDPhoto_Digi("KZ_CHILDREN_PASSPORT_413x531", PTLang.GetText("KazakhChildrenPassport"), DocumentType.Passport, age: Age.Child);
        }
        #endregion

        #region J.Korea
        /// <summary>
        /// All four Korean factories set face height 0.76 and top offset 0.08 rather than the 0.75
        /// / 0.1 pair common elsewhere. Each repeats the literals, so a change to the Korean
        /// geometry means editing all four.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KR_Passport_35x45()
        {
            IdSpecification ret = new IdSpecification("KR_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("KoreanPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.76; ret.TopOffsetProc = 0.08;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KR_Passport_413x531()
        {
            // Same geometry as the 35 x 45 mm Korean passport, on the 413 x 531 pixel canvas that
            // the Kazakh and Emirati digital entries also use.
            IdSpecification ret = new IdSpecification("KR_PASSPORT_413x531", DocumentType.Passport, PTLang.GetText("KoreanPassport"), new UnitSize(413, 531, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.76; ret.TopOffsetProc = 0.08;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KR_eVISA_413x531()
        {
            // Typed Other, like the K-ETA entry below. Both Korean passports are typed Passport,
            // and otherwise the three pixel entries differ only in ID and text key.
            IdSpecification ret = new IdSpecification("KR_EVISA_413x531", DocumentType.Other, PTLang.GetText("KoreanEVISA"), new UnitSize(413, 531, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.76; ret.TopOffsetProc = 0.08;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KR_KETA_VISA_413x531()
        {
            IdSpecification ret = new IdSpecification("KR_KETA_VISA_413x531", DocumentType.Other, PTLang.GetText("KoreanKETAVISA"), new UnitSize(413, 531, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.76; ret.TopOffsetProc = 0.08;
            return ret;
        }
        #endregion

        #region Chile
        /// <summary>
        /// The ID carries no size suffix, so the 35 x 45 mm canvas is known only from the UnitSize
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_CL_Passport()
        {
            IdSpecification ret = new IdSpecification("CL_PASSPORT", DocumentType.Passport, PTLang.GetText("ChileanPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Syria
        /// <summary>
        /// Square millimetre canvases in this file use face height 0.65 with top offset 0.1. These
        /// are the 32, 38, 40 and 55 mm entries for Syria, Portugal, Nepal, Argentina, Cameroon and
        /// Kenya. They use a smaller face share than the 0.75 used on 35 x 45 mm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_SY_Passport_40x40()
        {
            IdSpecification ret = new IdSpecification("SY_PASSPORT_40x40", DocumentType.Passport, PTLang.GetText("SyrianPassport"), new UnitSize(40, 40, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Cambodia
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KH_Passport_35x45()
        {
            // The standard 35 x 45 mm pair (0.75, 0.1), shared with the Cambodian 35 x 45 mm visa
            // below.
            IdSpecification ret = new IdSpecification("KH_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("CambodianPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KH_Visa_35x45()
        {
            IdSpecification ret = new IdSpecification("KH_VISA_35x45", DocumentType.Other, PTLang.GetText("CambodianVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        /// <summary>
        /// On the 40 x 60 mm canvas, face height drops to 0.72 and top offset rises to 0.18. The
        /// Iranian 40 x 60 mm passport uses the same pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KH_Visa_40x60()
        {
            IdSpecification ret = new IdSpecification("KH_VISA_40x60", DocumentType.Other, PTLang.GetText("CambodianVisa"), new UnitSize(40, 60, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.72; ret.TopOffsetProc = 0.18;
            return ret;
        }

        /// <summary>
        /// The three 400 x 600 pixel entries (this one and the two Iranian online ones) all use
        /// face height 0.6 and top offset 0.15. Their 2:3 canvas is taller relative to its width
        /// than the 3:4 canvases.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KH_VisaOnline_400x600()
        {
            IdSpecification ret = new IdSpecification("KH_VISA_ONLINE_400x600", DocumentType.Other, PTLang.GetText("CambodianVisaOnline"), new UnitSize(400, 600, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.6; ret.TopOffsetProc = 0.15;
            return ret;
        }
        #endregion

        #region USA
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NA_Visa_37x52()
        {
            // A 37 x 52 mm canvas with face height 0.7 and top offset 0.12. The Emirati 43 x 55 mm
            // visas use the same pair.
            IdSpecification ret = new IdSpecification("NA_VISA_37x52", DocumentType.Other, PTLang.GetText("NamibianVisa"), new UnitSize(37, 52, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.7; ret.TopOffsetProc = 0.12;
            return ret;
        }

        /// <summary>
        /// The 2 x 2 inch entries here, Iranian and Kenyan (Stockholm), use face height 0.68 and
        /// top offset 0.1. Every square pixel canvas in this file (207, 450, 500 and 600 pixels)
        /// uses the same pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NA_Visa_2x2_inch()
        {
            // The size is given as whole inches. The ID ends in 2x2INCH, while the millimetre
            // entries end in plain numbers.
            IdSpecification ret = new IdSpecification("NA_VISA_2x2INCH", DocumentType.Other, PTLang.GetText("NamibianVisa"), new UnitSize(2, 2, LengthUnit.Inch), 300);
            ret.FaceHeightProc = 0.68; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NA_Passport_35x45()
        {
            // Print and pixel passport entries share the "NamibianPassport" key and the 0.75 / 0.1
            // pair, and differ only in ID and canvas.
            IdSpecification ret = new IdSpecification("NA_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("NamibianPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NA_Passport_413x531()
        {
            IdSpecification ret = new IdSpecification("NA_PASSPORT_413x531", DocumentType.Passport, PTLang.GetText("NamibianPassport"), new UnitSize(413, 531, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NA_eVisa_413x531()
        {
            // The eVisa uses the 413 x 531 pixel canvas but is typed Other, not Passport.
            IdSpecification ret = new IdSpecification("NA_EVISA_413x531", DocumentType.Other, PTLang.GetText("NamibianEVisa"), new UnitSize(413, 531, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Nicaragua
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NI_Passport_40x50()
        {
            // A 40 x 50 mm canvas with face height 0.8 and top offset 0.12. This is the largest
            // face share in this file, and the Cameroonian 40 x 50 mm passport uses the same pair.
            IdSpecification ret = new IdSpecification("NI_PASSPORT_40x50", DocumentType.Passport, PTLang.GetText("NicaraguanPassport"), new UnitSize(40, 50, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.8; ret.TopOffsetProc = 0.12;
            return ret;
        }
        #endregion

        #region Nigeria
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NG_Passport_35x45()
        {
            IdSpecification ret = new IdSpecification("NG_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("NigerianPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Nigeria
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NG_Passport_600x800()
        {
            // The 600 x 800 pixel canvas has the same 3:4 ratio (0.75) as the 1800 x 2400 and 480
            // x 640 entries. It keeps the 0.75 / 0.1 pair of the 35 x 45 mm Nigerian passport and
            // shares its text key.
            IdSpecification ret = new IdSpecification("NG_PASSPORT_600x800", DocumentType.Passport, PTLang.GetText("NigerianPassport"), new UnitSize(600, 800, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Nigeria
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NG_Visa_35x45()
        {
            IdSpecification ret = new IdSpecification("NG_VISA_35x45", DocumentType.Other, PTLang.GetText("NigerianVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Nigeria
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NG_eVisa_600x600()
        {
            // The square 600 x 600 pixel eVisa uses the 0.68 / 0.1 pair applied to the square
            // pixel canvases, not the 0.75 of the Nigerian passports.
            IdSpecification ret = new IdSpecification("NG_EVISA_600x600", DocumentType.Other, PTLang.GetText("NigerianEVisa"), new UnitSize(600, 600, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.68; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region New Zealand
        /// <summary>
        /// The adult New Zealand passport, visa, HANZ, licence and firearms entries keep 0.75 / 0.1
        /// on both the 1800 x 2400 pixel and 35 x 45 mm canvases. Only the two child passports
        /// change the geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NZ_Passport_1800x2400px()
        {
            IdSpecification ret = new IdSpecification("NZ_PASSPORT_1800x2400px", DocumentType.Passport, PTLang.GetText("NewZealandPassport"), new UnitSize(1800, 2400, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NZ_ChildPassport_1800x2400px()
        {
            // Child entries lower face height to 0.7, raise top offset to 0.12 and set Age.Child
            // directly. The Kazakh child entries instead keep 0.75 / 0.1 and get their age through
            // the helper.
            IdSpecification ret = new IdSpecification("NZ_CHILD_PASSPORT_1800x2400px", DocumentType.Passport, PTLang.GetText("NewZealandChildPassport"), new UnitSize(1800, 2400, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.7; ret.TopOffsetProc = 0.12;
            ret.Age = Age.Child;
            return ret;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NZ_Visa_1500x2000px()
        {
            // 1500 x 2000 has the same width-to-height ratio as 1800 x 2400: 1500 / 2000 = 1800 /
            // 2400 = 0.75.
            IdSpecification ret = new IdSpecification("NZ_VISA_1500x2000px", DocumentType.Other, PTLang.GetText("NewZealandVisa"), new UnitSize(1500, 2000, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NZ_Passport_35x45_V2()
        {
            // The ID passed is "NZ_PASSPORT", without the size or V2 parts of the method name.
            // Anything matching on the ID sees only that string.
            IdSpecification ret = new IdSpecification("NZ_PASSPORT", DocumentType.Passport, PTLang.GetText("NewZealandPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NZ_ChildPassport_35x45()
        {
            // Same child geometry and age as the 1800 x 2400 pixel child entry, on the 35 x 45 mm
            // canvas.
            IdSpecification ret = new IdSpecification("NZ_CHILD_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("NewZealandChildPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.7; ret.TopOffsetProc = 0.12;
            ret.Age = Age.Child;
            return ret;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NZ_Visa_35x45()
        {
            IdSpecification ret = new IdSpecification("NZ_VISA_35x45", DocumentType.Other, PTLang.GetText("NewZealandVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NZ_HANZ_35x45()
        {
            // Typed Other with the standard 35 x 45 mm pair. It has its own "NewZealandHANZ" text
            // key.
            IdSpecification ret = new IdSpecification("NZ_HANZ_35x45", DocumentType.Other, PTLang.GetText("NewZealandHANZ"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NZ_DriverLicence_35x45()
        {
            // The driver licence and both firearms entries are typed IDCard, while their face
            // height and offset match the adult passport.
            IdSpecification ret = new IdSpecification("NZ_DRIVER_LICENCE_35x45", DocumentType.IDCard, PTLang.GetText("NewZealandDriverLicence"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NZ_Firearms_35x45()
        {
            IdSpecification ret = new IdSpecification("NZ_FIREARMS_35x45", DocumentType.IDCard, PTLang.GetText("NewZealandFirearms"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NZ_Firearms_1800x2400px()
        {
            // Pixel firearms entry on the same 1800 x 2400 canvas as the adult passport, sharing
            // the "NewZealandFirearms" key with the 35 x 45 mm one.
            IdSpecification ret = new IdSpecification("NZ_FIREARMS_1800x2400px", DocumentType.IDCard, PTLang.GetText("NewZealandFirearms"), new UnitSize(1800, 2400, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Jamaica
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_JM_Passport_35x45()
        {
            // Standard 35 x 45 mm passport entry with the 0.75 / 0.1 pair.
            IdSpecification ret = new IdSpecification("JM_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("JamaicanPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Singapore
        /// <summary>
        /// Private helper without IdSpecMethod. Its only caller in this file is
        /// IdP_Create_SG_Passport_35x45, which returns the result unchanged. The 400 x 514 pixel
        /// Singapore entry repeats the 0.67 / 0.12 pair as literals, so edit both together to keep
        /// them matched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification create_base_SG_Passport()
        {
            IdSpecification ret = new IdSpecification("SG_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("SingaporePassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.67; ret.TopOffsetProc = 0.12;
            return ret;
        }
        #endregion

        #region Malta
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_MT_Passport()
        {
            // Like the Chilean entry, the ID has no size suffix and the 35 x 45 mm canvas comes
            // only from UnitSize.
            IdSpecification ret = new IdSpecification("MT_PASSPORT", DocumentType.Passport, PTLang.GetText("MaltesePassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Maroco
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_MR_eVisa_480x640()
        {
            // A 480 x 640 pixel canvas with a 3:4 ratio (0.75), using the same 0.75 / 0.1 geometry
            // as the 35 x 45 mm entries.
            IdSpecification ret = new IdSpecification("MR_EVISA_480x640", DocumentType.Other, PTLang.GetText("MauritanianEVisa"), new UnitSize(480, 640, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Malawi
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_MW_Passport_35x45mm()
        {
            // The ID ends in "35x45mm" with a unit suffix, unlike most millimetre IDs in this
            // file.
            IdSpecification ret = new IdSpecification("MW_PASSPORT_35x45mm", DocumentType.Passport, PTLang.GetText("MalawianPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Singapore
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_SG_Passport_400x514()
        {
            // 400 x 514 pixels with the Singapore pair (face height 0.67, top offset 0.12),
            // written out here rather than taken from create_base_SG_Passport.
            IdSpecification ret = new IdSpecification("SG_PASSPORT_400x514", DocumentType.Passport, PTLang.GetText("SingaporePassport"), new UnitSize(400, 514, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.67; ret.TopOffsetProc = 0.12;
            return ret;
        }
        #endregion

        #region Singapore
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_SG_Passport_35x45()
        {
            // The whole entry, including the ID "SG_PASSPORT_35x45", comes from
            // create_base_SG_Passport. Change it there.
            return create_base_SG_Passport();
        }
        #endregion

        #region Argentina
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_AR_Passport_40x40()
        {
            // The passport and visa entries for 40 x 40 mm both use 0.65 / 0.1 and differ only in
            // ID, type and text key.
            IdSpecification ret = new IdSpecification("AR_PASSPORT_40x40", DocumentType.Passport, PTLang.GetText("ArgentinePassport"), new UnitSize(40, 40, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_AR_Visa_40x40mm()
        {
            IdSpecification ret = new IdSpecification("AR_VISA_40x40mm", DocumentType.Other, PTLang.GetText("ArgentineVisa"), new UnitSize(40, 40, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Pakistan
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_PK_VISA_35x45()
        {
            // The printed visa leaves Output at the constructor's setting. The digital factory
            // below differs only by setting Output.
            IdSpecification ret = new IdSpecification("PK_VISA_35x45", DocumentType.Other, PTLang.GetText("PakistaniVISA"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_PK_Visa_35x45_Digital()
        {
            // Same canvas and geometry as the printed Pakistani visa, plus Output =
            // OutputType.JpgFile. The only other factory in this file that sets Output is the
            // 300dpi Emirati digital visa.
            IdSpecification ret = new IdSpecification("PK_VISA_DIGITAL_35x45", DocumentType.Other, PTLang.GetText("PakistaniVisaDigital"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            ret.Output = OutputType.JpgFile;
            return ret;
        }
        #endregion

        #region Angola
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_AO_Visa()
        {
            // ID without a size suffix. The canvas is the standard 35 x 45 mm with the 0.75 / 0.1
            // pair.
            IdSpecification ret = new IdSpecification("AO_VISA", DocumentType.Other, PTLang.GetText("AngolanVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Iran
        /// <summary>
        /// hideCountries takes one comma-separated string, "NL,AU". The 35 x 45 mm NL_ONLY and 40 x
        /// 60 mm AU_ONLY factories below name those same codes in showCountries, so the three
        /// Iranian passport sizes pair up by country code. Edit the lists together. A 30 x 40 mm
        /// canvas with a top offset of 0.05 is the smallest offset here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(hideCountries: "NL,AU")]
        internal static IdSpecification IdP_Create_IR_Passport_30x40()
        {
            IdSpecification ret = new IdSpecification("IR_PASSPORT_30x40", DocumentType.Passport, PTLang.GetText("IranianPassport"), new UnitSize(30, 40, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.05;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_IR_PassportOnline_400x600()
        {
            // Online passport variant on the 400 x 600 pixel canvas, with the 0.6 / 0.15 pair
            // shared by the other 400 x 600 entries.
            IdSpecification ret = new IdSpecification("IR_PASSPORT_ONLINE_400x600", DocumentType.Passport, PTLang.GetText("IranianPassportOnline"), new UnitSize(400, 600, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.6; ret.TopOffsetProc = 0.15;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(hideCountries: "NL")]
        internal static IdSpecification IdP_Create_IR_Visa_30x40()
        {
            // Hides only "NL". Its counterpart is the 35 x 45 mm NL_ONLY visa below, which shows
            // "NL". Geometry matches the 30 x 40 mm passport.
            IdSpecification ret = new IdSpecification("IR_VISA_30x40", DocumentType.Other, PTLang.GetText("IranianVisa"), new UnitSize(30, 40, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.05;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(showCountries: "NL")]
        internal static IdSpecification IdP_Create_IR_Passport_35x45_NL_ONLY()
        {
            // The ID "IR_PASSPORT_35x45" omits the NL_ONLY part of the method name. The country
            // limit appears only in the attribute's showCountries.
            IdSpecification ret = new IdSpecification("IR_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("IranianPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(showCountries: "NL")]
        internal static IdSpecification IdP_Create_IR_Visa_35x45_NL_ONLY()
        {
            // NL-only visa using the standard 35 x 45 mm pair. Its ID follows the same pattern,
            // without the NL_ONLY suffix.
            IdSpecification ret = new IdSpecification("IR_VISA_35x45", DocumentType.Other, PTLang.GetText("IranianVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_IR_VisaOnline_400x600()
        {
            // The online visa mirrors the online passport: 400 x 600 pixels, 0.6 / 0.15, typed
            // Other.
            IdSpecification ret = new IdSpecification("IR_VISA_ONLINE_400x600", DocumentType.Other, PTLang.GetText("IranianVisaOnline"), new UnitSize(400, 600, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.6; ret.TopOffsetProc = 0.15;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(showCountries: "AU")]
        internal static IdSpecification IdP_Create_IR_Passport_40x60_AU_ONLY()
        {
            // The AU-only counterpart to the "NL,AU" hide list above. It uses the 40 x 60 mm
            // canvas with 0.72 / 0.18, matching the Cambodian 40 x 60 mm visa.
            IdSpecification ret = new IdSpecification("IR_PASSPORT_40x60", DocumentType.Passport, PTLang.GetText("IranianPassport"), new UnitSize(40, 60, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.72; ret.TopOffsetProc = 0.18;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        public static IdSpecification IdP_Create_IR_Passport_2x2Inch()
        {
            // Declared public, while the factories around it are internal or private. Its
            // attribute carries no country codes. It uses the 2 x 2 inch pair 0.68 / 0.1.
            IdSpecification ret = new IdSpecification("IR_PASSPORT_2x2INCH", DocumentType.Passport, PTLang.GetText("IranianPassport"), new UnitSize(2, 2, LengthUnit.Inch), 300);
            ret.FaceHeightProc = 0.68; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Portugal
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_PT_Passport_35x45()
        {
            IdSpecification ret = new IdSpecification("PT_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("PortuguesePassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_PT_Visa_35x45()
        {
            IdSpecification ret = new IdSpecification("PT_VISA_35x45", DocumentType.Other, PTLang.GetText("PortugueseVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_PT_IDCard_32x32()
        {
            // Typed IDCard on a 32 x 32 mm square canvas. This is the smallest millimetre size
            // here, and it uses the 0.65 / 0.1 pair of the square millimetre entries.
            IdSpecification ret = new IdSpecification("PT_ID_CARD_32x32", DocumentType.IDCard, PTLang.GetText("PortugueseIDCard"), new UnitSize(32, 32, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Iraq
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_IQ_Passport_35x45()
        {
            // Standard 35 x 45 mm passport with the 0.75 / 0.1 pair. The pixel entry below matches
            // its geometry.
            IdSpecification ret = new IdSpecification("IQ_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("IraqiPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Iraq
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_IQ_Passport_827x1063()
        {
            // The final argument is 600 rather than 300. At that value, 35 / 25.4 × 600 ≈ 826.8
            // and 45 / 25.4 × 600 ≈ 1063.0, so the 827 x 1063 pixel canvas equals the 35 x 45 mm
            // entry above. If either number changes, the other must change with it to keep the
            // match.
            IdSpecification ret = new IdSpecification("IQ_PASSPORT_827x1063", DocumentType.Passport, PTLang.GetText("IraqiPassport"), new UnitSize(827, 1063, LengthUnit.Pixel), 600);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Iraq
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_IQ_eVisa_600x600()
        {
            // Square 600 x 600 pixel eVisa with the 0.68 / 0.1 pair of the square pixel canvases.
            IdSpecification ret = new IdSpecification("IQ_EVISA_600x600", DocumentType.Other, PTLang.GetText("IraqiEVisa"), new UnitSize(600, 600, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.68; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Iceland
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_IS_Passport_35x45()
        {
            IdSpecification ret = new IdSpecification("IS_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("IcelandicPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Kenya
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        private static IdSpecification IdP_Create_KE_VisaDigital_207x207px()
        {
            // 207 x 207 pixels, the smallest canvas in this file, with the 0.68 / 0.1 pair. The
            // Kenyan eTA entry below repeats the same size and values under its own ID.
            IdSpecification ret = new IdSpecification("KE_VISA_DIGITAL_207x207px", DocumentType.Other, PTLang.GetText("KenyanVisaDigital"), new UnitSize(207, 207, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.68; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Kenya
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        private static IdSpecification IdP_Create_KE_VisaDigital_500x500px()
        {
            // Same text key as the 207 x 207 digital visa. Only the 500 x 500 pixel canvas and the
            // ID differ.
            IdSpecification ret = new IdSpecification("KE_VISA_DIGITAL_500x500px", DocumentType.Other, PTLang.GetText("KenyanVisaDigital"), new UnitSize(500, 500, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.68; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Kenya
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        private static IdSpecification IdP_Create_KE_Visa_55x55()
        {
            // A 55 x 55 mm square print canvas using the 0.65 / 0.1 pair of the square millimetre
            // entries.
            IdSpecification ret = new IdSpecification("KE_VISA_55x55", DocumentType.Other, PTLang.GetText("KenyanVisa"), new UnitSize(55, 55, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Kenya
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        private static IdSpecification IdP_Create_KE_eCitizen_600x600px()
        {
            // The 600 x 600 pixel entry is typed Other with its own "KenyanECitizen" key.
            IdSpecification ret = new IdSpecification("KE_ECITIZEN_600x600px", DocumentType.Other, PTLang.GetText("KenyanECitizen"), new UnitSize(600, 600, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.68; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Kenya
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KE_Passport_embassy_Tokyo_35x45mm()
        {
            // Embassy-specific passport with its own ID and text key, on the standard 35 x 45 mm
            // geometry.
            IdSpecification ret = new IdSpecification("KE_PASSPORT_EMBASSY_TOKYO_35x45mm", DocumentType.Passport, PTLang.GetText("KenyanPassportEmbassyTokyo"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Kenya

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KE_Passport_2x25in()
        {
            // The height is the decimal literal 2.5M, while other sizes here are whole numbers.
            // The ID contains a dot ("2x2.5in"), whereas the method name writes 2x25in. Face
            // height 0.6 with top offset 0.12 suits this canvas, which is taller than 2 x 2.
            IdSpecification ret = new IdSpecification("KE_PASSPORT_2x2.5in", DocumentType.Passport, PTLang.GetText("KenyanPassport"), new UnitSize(2, 2.5M, LengthUnit.Inch), 300);
            ret.FaceHeightProc = 0.6; ret.TopOffsetProc = 0.12;
            return ret;
        }
        #endregion

        #region Kenya
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KE_Passport_embassy_Stockholm_2x2in()
        {
            // Embassy-specific 2 x 2 inch passport with the same 0.68 / 0.1 pair as the other 2 x
            // 2 inch entries.
            IdSpecification ret = new IdSpecification("KE_PASSPORT_EMBASSY_STOCKHOLM_2x2in", DocumentType.Passport, PTLang.GetText("KenyanPassportEmbassyStockholm"), new UnitSize(2, 2, LengthUnit.Inch), 300);
            ret.FaceHeightProc = 0.68; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Kenya
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_KE_eTA_207x207px()
        {
            // Same canvas and geometry as the 207 x 207 digital visa. Only the ID and the
            // "KenyanETA" key differ.
            IdSpecification ret = new IdSpecification("KE_ETA_207x207px", DocumentType.Other, PTLang.GetText("KenyanETA"), new UnitSize(207, 207, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.68; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region UAE
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        private static IdSpecification IdP_Create_AE_Visa_43x55()
        {
            // A 43 x 55 mm canvas with face height 0.7 and top offset 0.12. The digital factory
            // below repeats these values, so change both together.
            IdSpecification ret = new IdSpecification("AE_VISA_43x55", DocumentType.Other, PTLang.GetText("EmiratiVisa"), new UnitSize(43, 55, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.7; ret.TopOffsetProc = 0.12;
            return ret;
        }
        #endregion

        #region UAE
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        private static IdSpecification IdP_Create_AE_Visa_43x55_digital_300dpi()
        {
            // The "_300dpi" suffix in the name and ID matches the final 300 argument. Output is
            // set to OutputType.JpgFile, and the canvas is otherwise the same as the printed visa.
            IdSpecification ret = new IdSpecification("AE_VISA_DIGITAL_43x55_300dpi", DocumentType.Other, PTLang.GetText("EmiratiVisaDigital"), new UnitSize(43, 55, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.7; ret.TopOffsetProc = 0.12;
            ret.Output = OutputType.JpgFile;
            return ret;
        }
        #endregion

        #region UAE
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_AE_eVisa_Golden_Residency_600x600px()
        {
            // Square 600 x 600 pixel residency entry with the 0.68 / 0.1 pair of the square pixel
            // canvases.
            IdSpecification ret = new IdSpecification("AE_EVISA_GOLDEN_RESIDENCY_600x600px", DocumentType.Other, PTLang.GetText("EmiratiEVisaGoldenResidency"), new UnitSize(600, 600, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.68; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region UAE
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_AE_Passport_35x45mm()
        {
            // Print and pixel Emirati passports share the text key and the 0.75 / 0.1 pair. Their
            // IDs carry unit suffixes ("mm", "px").
            IdSpecification ret = new IdSpecification("AE_PASSPORT_35x45mm", DocumentType.Passport, PTLang.GetText("EmiratiPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region UAE
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_AE_Passport_413x531px()
        {
            // The 413 x 531 pixel canvas here is the same one the Kazakh helper, Korean and
            // Namibian digital entries use.
            IdSpecification ret = new IdSpecification("AE_PASSPORT_413x531px", DocumentType.Passport, PTLang.GetText("EmiratiPassport"), new UnitSize(413, 531, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Azerbaijan
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_AZ_Visa_30x40()
        {
            // A 30 x 40 mm canvas with 0.65 / 0.05, the same pair as the 30 x 40 mm Iranian
            // passport and visa.
            IdSpecification ret = new IdSpecification("AZ_VISA_30x40", DocumentType.Other, PTLang.GetText("AzerbaijaniVisa"), new UnitSize(30, 40, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.05;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_AZ_Visa_35x45()
        {
            // Same text key as the 30 x 40 mm visa, on the 35 x 45 mm canvas with the 0.75 / 0.1
            // pair.
            IdSpecification ret = new IdSpecification("AZ_VISA_35x45", DocumentType.Other, PTLang.GetText("AzerbaijaniVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Nepal
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        private static IdSpecification IdP_Create_NP_VisaDigital_450x450px()
        {
            // Square 450 x 450 pixel digital visa with the 0.68 / 0.1 pair.
            IdSpecification ret = new IdSpecification("NP_VISA_DIGITAL_450x450px", DocumentType.Other, PTLang.GetText("NepaleseVisaDigital"), new UnitSize(450, 450, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.68; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NP_Visa_38x380()
        {
            // The ID is "NP_VISA_38x38", which the UnitSize of 38 x 38 mm matches. It uses the
            // 0.65 / 0.1 pair of the square millimetre entries.
            IdSpecification ret = new IdSpecification("NP_VISA_38x38", DocumentType.Other, PTLang.GetText("NepaleseVisa"), new UnitSize(38, 38, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_NP_Passport_35x45()
        {
            // Standard 35 x 45 mm passport with the 0.75 / 0.1 pair.
            IdSpecification ret = new IdSpecification("NP_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("NepalesePassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Libanon
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_LB_Passport_35x45()
        {
            // Passport and visa entries are identical apart from ID, type and text key.
            IdSpecification ret = new IdSpecification("LB_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("LebanesePassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_LB_Visa_35x45()
        {
            IdSpecification ret = new IdSpecification("LB_VISA_35x45", DocumentType.Other, PTLang.GetText("LebaneseVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Bahamas
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_BS_Bahamas_Maritime_Authority_35x45_150dpi()
        {
            // The final argument, 150, matches the "150dpi" in the method name and ID. It is the
            // only value below 300 in this file. The entry is typed IDCard and uses the 35 x 45 mm
            // geometry.
            IdSpecification ret = new IdSpecification("BS_MARITIME_AUTHORITY_35x45_150dpi", DocumentType.IDCard, PTLang.GetText("BahamasMaritimeAuthority"), new UnitSize(35, 45, LengthUnit.Millimeter), 150);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Cameroon

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_CM_Visa_35x45()
        {
            // Visa on the standard 35 x 45 mm canvas. Its attribute carries no country codes,
            // unlike the two passport factories below.
            IdSpecification ret = new IdSpecification("CM_VISA_35x45", DocumentType.Other, PTLang.GetText("CameroonianVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(showCountries: "NL")]
        internal static IdSpecification IdP_Create_CM_Passport_40x50()
        {
            // showCountries names "NL", while the 40 x 40 mm passport below names "NL" in
            // hideCountries, so the two passport sizes split on that code. Geometry is 0.8 / 0.12,
            // matching the Nicaraguan 40 x 50 mm entry.
            IdSpecification ret = new IdSpecification("CM_PASSPORT_40x50", DocumentType.Passport, PTLang.GetText("CameroonianPassport"), new UnitSize(40, 50, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.8; ret.TopOffsetProc = 0.12;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(hideCountries: "NL")]
        internal static IdSpecification IdP_Create_CM_Passport_40x40()
        {
            // The complementary entry to the 40 x 50 mm passport, hiding "NL". It uses the 0.65 /
            // 0.1 pair of the square millimetre canvases.
            IdSpecification ret = new IdSpecification("CM_PASSPORT_40x40", DocumentType.Passport, PTLang.GetText("CameroonianPassport"), new UnitSize(40, 40, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.65; ret.TopOffsetProc = 0.1;
            return ret;
        }
        #endregion

        #region Ghana
        /// <summary>
        /// Ghana base helper. Its parameters put the document type before the name, which is the
        /// constructor's own order and the reverse of the Kazakh helpers. The canvas is fixed at 35
        /// x 45 mm with the 0.75 / 0.1 pair, so entries built from it differ only by ID, type and
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IdSpecification base_GH_PaperID(string id, DocumentType documentType, string docName, bool enableExport = true)
        {
            IdSpecification ret = new IdSpecification(id, documentType, docName, new UnitSize(35, 45, LengthUnit.Millimeter), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod()]
        internal static IdSpecification IdP_Create_GH_Passport_35x45()
        {
            // The only caller of base_GH_PaperID in this file. It passes no enableExport argument,
            // so that parameter keeps its default of true.
            return base_GH_PaperID("GH_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("GhanaianPassport"));
        }
        #endregion
        #endregion
    }
}
