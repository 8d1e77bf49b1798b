/*
 * Builds the photo specifications for Polish school, student, graduate and related university
 * documents. Each method returns an IdSpecification made from an identifier string, a
 * DocumentType, a display name fetched by key through PTLang.GetText, a UnitSize in millimetres or
 * pixels, and a face-height and top-offset pair of 0.75 and 0.1. Most entries pass everything to
 * base_MD_PassAndID. Every entry whose identifier names a resolution other than 300 dpi instead
 * calls the constructor with that number as a fifth argument, then sets FaceHeightProc and
 * TopOffsetProc on the new object. The methods take no parameters, and none calls another factory
 * here or uses another's result. Each is marked NoInlining and tagged with
 * IdSpecMethod(ProgramModes.DokumentyFamily), and one of them also sets hasCustomSize: true.
 */
using System;
using System.Runtime.CompilerServices;
using MelnoLia.Units;
using LengthUnit = MelnoLia.Units.Unit;

namespace IdPhotos.Documents
{
    public partial class IdSpecification : IComparable<IdSpecification>
    {
        #region Documenty (PL)

        #region Studenci
        /// <summary>
        /// Builds the 35x45 mm school ID specification. MethodImplOptions.NoInlining stops the JIT
        /// from merging this body into its callers, so it stays a separate method at run time. The
        /// IdSpecMethod attribute carries the ProgramModes.DokumentyFamily tag, which every factory
        /// below repeats.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_ShoolID_35x45()   //Legitymacja szkolna
        {
            // Arguments in order: identifier, document type, display name looked up by text key
            // each time the method runs, size, then 0.75 and 0.1 for face height and top offset.
            // The size is 35 mm wide by 45 mm high, a 7:9 width-to-height ratio.
            return base_MD_PassAndID("PL_SHOOLID_35x45", DocumentType.IDCard, PTLang.GetText("PolishShoolID"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }
        /// <summary>
        /// Shares the "PolishShoolID" text key with the 35x45 and 37x55 entries, so all three show
        /// the same display name and differ only in identifier and size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_ShoolID_37x52()   //Legitymacja szkolna
        {
            // 37x52 mm is a narrower shape than 35x45: 37/52 ≈ 0.71 against 35/45 ≈ 0.78.
            return base_MD_PassAndID("PL_SHOOLID_37x52", DocumentType.IDCard, PTLang.GetText("PolishShoolID"), new UnitSize(37, 52, LengthUnit.Millimeter), 0.75, 0.1);
        }
        /// <summary>
        /// The tallest of the three school ID sizes, at 55 mm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_ShoolID_37x55()   //Legitymacja szkolna
        {
            // The identifier repeats the 37x55 numbers given to UnitSize, so changing one without
            // the other leaves the name and the geometry out of step.
            return base_MD_PassAndID("PL_SHOOLID_37x55", DocumentType.IDCard, PTLang.GetText("PolishShoolID"), new UnitSize(37, 55, LengthUnit.Millimeter), 0.75, 0.1);
        }
        /// <summary>
        /// The GraduatedID entries reuse the "PolishGraduatedID" key. The pixel-sized graduate
        /// entries further down use the same key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_GraduatedID_37x45()   //Legitymacja studencka
        {
            // 37x45 mm keeps the 45 mm height of the 35x45 entry and is 2 mm wider.
            return base_MD_PassAndID("PL_GRADUATEDID_37x45", DocumentType.IDCard, PTLang.GetText("PolishGraduatedID"), new UnitSize(37, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }
        /// <summary>
        /// Same millimetre size as the first school ID entry. Only the identifier and text key set
        /// it apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_GraduatedID_35x45()   //Legitymacja studencka
        {
            // Because the UnitSize matches the school ID 35x45 entry, any difference between the
            // two specifications comes from the type, key or identifier, not from geometry.
            return base_MD_PassAndID("PL_GRADUATEDID_35x45", DocumentType.IDCard, PTLang.GetText("PolishGraduatedID"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }
        /// <summary>
        /// 37x47 mm, between the 37x45 and 37x52 variants.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_GraduatedID_37x47()//Legitymacja studencka
        {
            // The identifier follows the same PL_GRADUATEDID_<width>x<height> pattern as its
            // siblings.
            return base_MD_PassAndID("PL_GRADUATEDID_37x47", DocumentType.IDCard, PTLang.GetText("PolishGraduatedID"), new UnitSize(37, 47, LengthUnit.Millimeter), 0.75, 0.1);
        }
        /// <summary>
        /// 37x52 mm, the same size as the school ID 37x52 entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_GraduatedID_37x52()   //Legitymacja studencka
        {
            // Reuses the "PolishGraduatedID" text key with the 37x52 size.
            return base_MD_PassAndID("PL_GRADUATEDID_37x52", DocumentType.IDCard, PTLang.GetText("PolishGraduatedID"), new UnitSize(37, 52, LengthUnit.Millimeter), 0.75, 0.1);
        }


        /// <summary>
        /// First pixel-sized entry. The size uses LengthUnit.Pixel, and "300dpi" appears only in
        /// the identifier string. No resolution value reaches base_MD_PassAndID in this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_135x185_300dpi()    //Legitymacja studencka
        {
            // At 300 dots per inch, 135x185 px would print at about 11.4 x 15.7 mm (135/300*25.4
            // and 185/300*25.4).
            return base_MD_PassAndID("PL_STUDENTID_135x185_300dpi", DocumentType.IDCard, PTLang.GetText("PolishStudentID"), new UnitSize(135, 185, LengthUnit.Pixel), 0.75, 0.1);
        }
        /// <summary>
        /// 232x291 px. At 300 dpi that is about 19.6 x 24.6 mm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_232x291_300dpi() //Legitymacja studencka
        {
            // Shares the "PolishStudentID" key with the other StudentID pixel entries, so the user
            // sees the same name for several pixel sizes.
            return base_MD_PassAndID("PL_STUDENTID_232x291_300dpi", DocumentType.IDCard, PTLang.GetText("PolishStudentID"), new UnitSize(232, 291, LengthUnit.Pixel), 0.75, 0.1);
        }
        /// <summary>
        /// 236x295 px. At 300 dpi this comes to 19.98 x 24.98 mm, close to 20x25 mm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_236x295_300dpi()  //Legitymacja studencka
        {
            // The same 236x295 pixel size recurs below for several universities, each with its own
            // identifier and text key.
            return base_MD_PassAndID("PL_STUDENTID_236x295_300dpi", DocumentType.IDCard, PTLang.GetText("PolishStudentID"), new UnitSize(236, 295, LengthUnit.Pixel), 0.75, 0.1);
        }
        /// <summary>
        /// One pixel larger in each direction than the 236x295 entry. At 300 dpi that is 20.07 x
        /// 25.06 mm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_237x296_300dpi()  //Legitymacja studencka
        {
            // The width and height given to UnitSize must match the 237x296 in the identifier to
            // keep the name honest about the size.
            return base_MD_PassAndID("PL_STUDENTID_237x296_300dpi", DocumentType.IDCard, PTLang.GetText("PolishStudentID"), new UnitSize(237, 296, LengthUnit.Pixel), 0.75, 0.1);
        }
        /// <summary>
        /// Second construction path. The constructor is called directly with a fifth argument, 381,
        /// which matches the 381dpi suffix in the identifier, and the two proportions are set
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_300x375_381dpi()  //Legitymacja studencka
        {
            // At 381 dots per inch, 300x375 px is 20.0 x 25.0 mm (300/381*25.4 = 20.0 and
            // 375/381*25.4 = 25.0).
            IdSpecification ret = new IdSpecification("PL_STUDENTID_300x375_381dpi", DocumentType.IDCard, PTLang.GetText("PolishStudentID"), new UnitSize(300, 375, LengthUnit.Pixel), 381);
            // Assigns the same 0.75 and 0.1 that the base_MD_PassAndID entries pass as arguments.
            // Keep both assignments when copying this pattern, since they are what gives this
            // entry the same proportions as its siblings.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            // Returns the object created above, so each call yields a new instance.
            return ret;
        }
        /// <summary>
        /// Uses base_MD_PassAndID even though the neighbouring 300x375 entry uses the constructor.
        /// Here the identifier says 300dpi and no resolution argument is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_300x376_300dpi()  //Legitymacja studencka
        {
            // 300x376 px, one pixel taller than the 381 dpi entry. At 300 dpi it would be about
            // 25.4 x 31.8 mm.
            return base_MD_PassAndID("PL_STUDENTID_300x376_300dpi", DocumentType.IDCard, PTLang.GetText("PolishStudentID"), new UnitSize(300, 376, LengthUnit.Pixel), 0.75, 0.1);
        }
        /// <summary>
        /// Constructor path with 459 as the fifth argument, matching the identifier's 459dpi
        /// suffix.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_360x450_459dpi()  //Legitymacja studencka
        {
            // At 459 dpi, 360x450 px is about 19.9 x 24.9 mm (360/459*25.4 ≈ 19.92 and
            // 450/459*25.4 ≈ 24.90).
            IdSpecification ret = new IdSpecification("PL_STUDENTID_360x450_459dpi", DocumentType.IDCard, PTLang.GetText("PolishStudentID"), new UnitSize(360, 450, LengthUnit.Pixel), 459);
            // Sets the same face-height and top-offset pair as every other factory here.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        #endregion

        /// <summary>
        /// Graduate card sized 480x640 px, a 3:4 ratio. Neither the identifier nor the call gives a
        /// resolution.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_GraduatedID_480x640() //Legitymacja absolwenta
        {
            // Reuses the "PolishGraduatedID" key from the millimetre graduate entries above, so
            // those entries and this pixel-sized one share one display name.
            return base_MD_PassAndID("PL_GRADUATEDID_480x640", DocumentType.IDCard, PTLang.GetText("PolishGraduatedID"), new UnitSize(480, 640, LengthUnit.Pixel), 0.75, 0.1);
        }
        /// <summary>
        /// Constructor path with 508 as the resolution argument, matching the 508dpi suffix.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_GraduatedID_400x500_508dpi() //Legitymacja absolwenta
        {
            // At 508 dpi, 400x500 px is exactly 20.0 x 25.0 mm (400/508*25.4 and 500/508*25.4).
            IdSpecification ret = new IdSpecification("PL_GRADUATEDID_400x500_508dpi", DocumentType.IDCard, PTLang.GetText("PolishGraduatedID"), new UnitSize(400, 500, LengthUnit.Pixel), 508);
            // The two proportions are set after construction because the constructor call takes no
            // face or offset values.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        /// <summary>
        /// 242x301 px with a 300dpi identifier. At that resolution it is about 20.5 x 25.5 mm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_GraduatedID_242x301_300dpi()   //Legitymacja absolwenta
        {
            // Like the other base_MD_PassAndID entries, only the pixel size goes into UnitSize.
            // The 300dpi stays in the identifier.
            return base_MD_PassAndID("PL_GRADUATEDID_242x301_300dpi", DocumentType.IDCard, PTLang.GetText("PolishGraduatedID"), new UnitSize(242, 301, LengthUnit.Pixel), 0.75, 0.1);
        }
        /// <summary>
        /// The largest graduate entry, 800x1000 px, a 4:5 ratio. At 300 dpi it is about 67.7 x 84.7
        /// mm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_GraduatedID_800x1000px_300dpi()   //Legitymacja absolwenta
        {
            // This identifier includes "px" before the resolution token, unlike several other
            // pixel entries. The identifier formats are not uniform, so each one is written out
            // rather than derived.
            return base_MD_PassAndID("PL_GRADUATEDID_800x1000px_300dpi", DocumentType.IDCard, PTLang.GetText("PolishGraduatedID"), new UnitSize(800, 1000, LengthUnit.Pixel), 0.75, 0.1);
        }

        #region mEdukacja

        /// <summary>
        /// Constructor path with 363 as the resolution, matching the identifier suffix.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_mLegitymacja_500x600_363dpi()        //mEdukacja
        {
            // At 363 dpi, 500x600 px is about 35.0 x 42.0 mm (500/363*25.4 ≈ 34.99 and
            // 600/363*25.4 ≈ 41.98).
            IdSpecification ret = new IdSpecification("PL_MLEGITYMACJA_500x600_363dpi", DocumentType.IDCard, PTLang.GetText("PolishMLegitymacja"), new UnitSize(500, 600, LengthUnit.Pixel), 363);
            // Same 0.75 and 0.1 pair as the rest, assigned after construction.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        /// <summary>
        /// Pixel entry without any resolution in the identifier or the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_mLegitymacja_354x496px()              //mEdukacja
        {
            // If printed at 300 dpi, 354x496 px comes to 30.0 x 42.0 mm (354/300*25.4 ≈ 29.97 and
            // 496/300*25.4 ≈ 41.99), the size of the millimetre entry that follows.
            return base_MD_PassAndID("PL_MLEGITYMACJA_354x496px", DocumentType.IDCard, PTLang.GetText("PolishMLegitymacja"), new UnitSize(354, 496, LengthUnit.Pixel), 0.75, 0.1);
        }
        /// <summary>
        /// The only 30 mm-wide size in this group.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_mLegitymacja_30x42()                  //mEdukacja
        {
            // Shares the "PolishMLegitymacja" key with both pixel variants above, so three sizes
            // appear under one name.
            return base_MD_PassAndID("PL_MLEGITYMACJA_30x42", DocumentType.IDCard, PTLang.GetText("PolishMLegitymacja"), new UnitSize(30, 42, LengthUnit.Millimeter), 0.75, 0.1);
        }

        #endregion

        /// <summary>
        /// The identifier names both 20x25 and 236x297, but only the pixel pair is passed as the
        /// size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_SlUniMedyczny_20x25_236x297_300dpi()
        {
            // At 300 dpi, 236x297 px is about 20.0 x 25.1 mm, which matches the 20x25 token in the
            // identifier.
            return base_MD_PassAndID("PL_DIGISTUDENTID_SLUNIMEDYCZNY_20x25_236x297_300dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDSlUniMedyczny"), new UnitSize(236, 297, LengthUnit.Pixel), 0.75, 0.1);
        }


        /// <summary>
        /// Constructor path with 310 as the resolution argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_UMBialystok_246x304_310dpi()
        {
            // At 310 dpi, 246x304 px is about 20.2 x 24.9 mm (246/310*25.4 ≈ 20.16 and
            // 304/310*25.4 ≈ 24.91).
            IdSpecification ret = new IdSpecification("PL_STUDENTID_UMBIALYSTOK_246x304_310dpi", DocumentType.IDCard, PTLang.GetText("PolishStudentIDUMBialystok"), new UnitSize(246, 304, LengthUnit.Pixel), 310);
            // Sets the face-height and top-offset proportions that every entry here uses.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        //UAM
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UMPoznan_20x25_236x297_300dpi()
        {
            // Same 236x297 pixel size and the same 20x25 token as the earlier digital entry, but
            // with its own identifier and text key.
            return base_MD_PassAndID("PL_DIGISTUDENTID_UMPOZNAN_20x25_236x297_300dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDUMPoznan"), new UnitSize(236, 297, LengthUnit.Pixel), 0.75, 0.1);
        }

        /// <summary>
        /// Millimetre-sized card for the same university as the digital entry above. The two
        /// entries use different text keys.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_UMPoznan_35x45()   //UAM - legitymacja
        {
            // 35x45 mm, the same size as the generic school and graduate 35x45 entries.
            return base_MD_PassAndID("PL_STUDENTID_UMPOZNAN_35x45", DocumentType.IDCard, PTLang.GetText("PolishStudentIDUMPoznan"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        //PP
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_PolitechnikaPoznanska_500x625_300dpi()
        {
            // 500x625 px, a 4:5 ratio, passed without a resolution. Several later 500x625 entries
            // pass 635 through the constructor instead.
            return base_MD_PassAndID("PL_DIGISTUDENTID_POLITECHNIKAPOZNANSKA_500x625_300dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDPolitechnikaPoznanska"), new UnitSize(500, 625, LengthUnit.Pixel), 0.75, 0.1);
        }

        //PP Dok absolutoryjny
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_KartaAbsolutoryjna_PolitechnikaPoznanska_400x600px_300dpi()
        {
            // DocumentType.Other instead of IDCard. Three entries here use Other: this card, the
            // recruitment photo and the diploma. Every other entry uses IDCard.
            return base_MD_PassAndID("PL_KARTAABSOLUTORYJNA_POLITECHNIKAPOZNANSKA_400x600px_300dpi", DocumentType.Other, PTLang.GetText("PolishKartaAbsolutoryjnaPolitechnikaPoznanska"), new UnitSize(400, 600, LengthUnit.Pixel), 0.75, 0.1);
        }

        /// <summary>
        /// The only factory here whose IdSpecMethod attribute sets hasCustomSize: true. The 500x625
        /// entry for the same university leaves that argument unset.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily, hasCustomSize: true)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UMCSLublin_300x375px()
        {
            // Size 300x375 px, the same as the 381 dpi student entry, but with no resolution
            // argument.
            return base_MD_PassAndID("PL_DIGISTUDENTID_UMCSLUBLIN_300x375px", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDUMCSLublin"), new UnitSize(300, 375, LengthUnit.Pixel), 0.75, 0.1);
        }

        /// <summary>
        /// Second entry for the same university, 500x625 px. It shares the text key with the entry
        /// above and differs from it in size and in the attribute flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UMCSLublin_500x625px()
        {
            // At 300 dpi this size would be about 42.3 x 52.9 mm, but no resolution is given here.
            return base_MD_PassAndID("PL_DIGISTUDENTID_UMCSLUBLIN_500x625px", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDUMCSLublin"), new UnitSize(500, 625, LengthUnit.Pixel), 0.75, 0.1);
        }

        /// <summary>
        /// Same 500x625 px size as the neighbouring entries. The identifier and text key spell the
        /// name as "UMublin".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UMublin_500x625px()
        {
            // Uses its own "PolishDigiStudentIDUMublin" key, distinct from the UMCSLublin key
            // above.
            return base_MD_PassAndID("PL_DIGISTUDENTID_UMUBLIN_500x625px", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDUMublin"), new UnitSize(500, 625, LengthUnit.Pixel), 0.75, 0.1);
        }

        //UP eIndeks
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UPublin_300x375px()
        {
            // Shares the "PolishDigiStudentIDUPublin" key with the millimetre entry that follows.
            return base_MD_PassAndID("PL_DIGISTUDENTID_UPUBLIN_300x375px", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDUPublin"), new UnitSize(300, 375, LengthUnit.Pixel), 0.75, 0.1);
        }

        //UP legitymacja
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UPublin_37x52mm()
        {
            // The identifier ends in "mm", and the UnitSize uses LengthUnit.Millimeter to match.
            return base_MD_PassAndID("PL_DIGISTUDENTID_UPUBLIN_37x52mm", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDUPublin"), new UnitSize(37, 52, LengthUnit.Millimeter), 0.75, 0.1);
        }


        /// <summary>
        /// 300x375 px, the same as the other digital entries of that size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UMWarszawa_300x375px()
        {
            // The identifier marks the unit with "px" and gives no resolution.
            return base_MD_PassAndID("PL_DIGISTUDENTID_UMWARSZAWA_300x375px", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDUMWarszawa"), new UnitSize(300, 375, LengthUnit.Pixel), 0.75, 0.1);
        }

        //AGH
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_AGH_35x45() //AGH
        {
            // The key "PolishStudentIDAGH" differs from the "PolishDigiStudentIDAGH" key in the
            // next entry.
            return base_MD_PassAndID("PL_STUDENTID_AGH_35x45", DocumentType.IDCard, PTLang.GetText("PolishStudentIDAGH"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }
        /// <summary>
        /// 236x295 px at a stated 300 dpi, about 20 x 25 mm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_AGH_236x295_300dpi()    //AGH
        {
            // Like the other 300 dpi entries, the resolution appears only in the identifier.
            return base_MD_PassAndID("PL_DIGISTUDENTID_AGH_236x295_300dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDAGH"), new UnitSize(236, 295, LengthUnit.Pixel), 0.75, 0.1);
        }

        //KUL
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_KUL_236x295_300dpi()    //KUL
        {
            // Same pixel size and proportions as the AGH digital entry. Only the identifier and
            // key differ.
            return base_MD_PassAndID("PL_DIGISTUDENTID_KUL_236x295_300dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDKUL"), new UnitSize(236, 295, LengthUnit.Pixel), 0.75, 0.1);
        }
        /// <summary>
        /// The name says DigiStudentID, but the size is 35x45 mm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_KUL_35x45()             //KUL
        {
            // Reuses the "PolishDigiStudentIDKUL" key from the pixel entry, so both sizes appear
            // under one name.
            return base_MD_PassAndID("PL_DIGISTUDENTID_KUL_35x45", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDKUL"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        //WSIiZ Rzeszów
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_WSIiZ_236x295_300dpi()  //WSIiZ Rzeszów
        {
            // The identifier writes the name as WSIIZ, while the key keeps "WSIiZ".
            return base_MD_PassAndID("PL_DIGISTUDENTID_WSIIZ_236x295_300dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDWSIiZ"), new UnitSize(236, 295, LengthUnit.Pixel), 0.75, 0.1);
        }

        //GUM Gdańsk
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_GUMed_236x295_300dpi()  //GUMed Gdańsk
        {
            // Text key "PolishDigiStudentIDGUMed".
            return base_MD_PassAndID("PL_DIGISTUDENTID_GUMED_236x295_300dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDGUMed"), new UnitSize(236, 295, LengthUnit.Pixel), 0.75, 0.1);
        }

        //PWSZ Tarnobrzeg 
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_PANSTarnobrzeg_237x297()
        {
            // At 300 dpi, 237x297 px would be about 20.1 x 25.1 mm.
            return base_MD_PassAndID("PL_DIGISTUDENTID_PANSTARNOBRZEG_237x297", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDPANSTarnobrzeg"), new UnitSize(237, 297, LengthUnit.Pixel), 0.75, 0.1);
        }

        //PG
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_PolitechnikaGdanska_240x300_300dpi()   //Politechnika Gdańska
        {
            // Identifier and key both carry the full institution name.
            return base_MD_PassAndID("PL_DIGISTUDENTID_POLITECHNIKAGDANSKA_240x300_300dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDPolitechnikaGdanska"), new UnitSize(240, 300, LengthUnit.Pixel), 0.75, 0.1);
        }

        //UG
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UniwersytetGdanski_413x531_300dpi() //Uniwersytet Gdański
        {
            // At 300 dpi this is about 35.0 x 45.0 mm (413/300*25.4 ≈ 34.97 and 531/300*25.4 ≈
            // 44.96), the same as the millimetre cards.
            return base_MD_PassAndID("PL_DIGISTUDENTID_UNIWERSYTETGDANSKI_413x531_300dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDUniwersytetGdanski"), new UnitSize(413, 531, LengthUnit.Pixel), 0.75, 0.1);
        }

        /// <summary>
        /// A recruitment photo, so it uses DocumentType.Other instead of IDCard.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_Rekrutacja_PolitechnikaGdanska_492x633()   //Politechnika Gdańska - fotografia na rekrutację
        {
            // 492x633 px, the same pixel size as the WSB Gdańsk entry that follows, but with a
            // different type and key.
            return base_MD_PassAndID("PL_REKRUTACJA_POLITECHNIKAGDANSKA_492x633", DocumentType.Other, PTLang.GetText("PolishRekrutacjaPolitechnikaGdanska"), new UnitSize(492, 633, LengthUnit.Pixel), 0.75, 0.1);
        }
        /// <summary>
        /// IDCard entry sharing the recruitment photo's 492x633 px size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_WSBGdansk_492x633() //WSB Gdańsk
        {
            // No resolution is given. At 300 dpi, 492x633 px would be about 41.7 x 53.6 mm.
            return base_MD_PassAndID("PL_DIGISTUDENTID_WSBGDANSK_492x633", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDWSBGdansk"), new UnitSize(492, 633, LengthUnit.Pixel), 0.75, 0.1);
        }
        /// <summary>
        /// 368x456 px at a stated 300 dpi.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_WyzszaSzkolaZdrowia_Gdansk_368x456_300dpi()    //Wyższa Szkoła Zdrowia Gdańsk
        {
            // At 300 dpi this is about 31.2 x 38.6 mm. The same pixel size recurs in a later
            // entry.
            return base_MD_PassAndID("PL_DIGISTUDENTID_WYZSZASZKOLAZDROWIA_GDANSK_368x456_300dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDWyzszaSzkolaZdrowiaGdansk"), new UnitSize(368, 456, LengthUnit.Pixel), 0.75, 0.1);
        }

        /// <summary>
        /// 300x375 px with "px" in the identifier and no resolution.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UniwersytetMorskiGdynia_300x375px()
        {
            // Same size as the other 300x375 digital entries. Only the identifier and key differ.
            return base_MD_PassAndID("PL_DIGISTUDENTID_UNIWERSYTETMORSKIGDYNIA_300x375px", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDUniwersytetMorskiGdynia"), new UnitSize(300, 375, LengthUnit.Pixel), 0.75, 0.1);
        }


        /// <summary>
        /// 492x610 px at a stated 300 dpi.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_AMWGdynia_492x610_300dpi() //Akademia Marynarki Wojennej Gdynia
        {
            // At 300 dpi, 492x610 px is about 41.7 x 51.6 mm.
            return base_MD_PassAndID("PL_DIGISTUDENTID_AMWGDYNIA_492x610_300dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDAMWGdynia"), new UnitSize(492, 610, LengthUnit.Pixel), 0.75, 0.1);
        }

        /// <summary>
        /// Constructor path with 310 as the resolution, like the 246x304 entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_LAWDeblin_248x310_310dpi()
        {
            // At 310 dpi, 248x310 px is about 20.3 x 25.4 mm (248/310*25.4 ≈ 20.32 and
            // 310/310*25.4 = 25.4).
            IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_LAWDEBLIN_248x310_310dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDLAWDeblin"), new UnitSize(248, 310, LengthUnit.Pixel), 310);
            // Same face and offset proportions as every other entry.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        //WSIiZ
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_WSIiZ_35x45()
        {
            // The key "PolishStudentIDWSIiZ" differs from the digital entry's
            // "PolishDigiStudentIDWSIiZ".
            return base_MD_PassAndID("PL_STUDENTID_WSIIZ_35x45", DocumentType.IDCard, PTLang.GetText("PolishStudentIDWSIiZ"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        //AWF Gdańsk
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_AWF_Gdansk_236x295_20x25_300dpi() //AWF Gdańsk
        {
            // Only 236x295 px reaches UnitSize. The 20x25 token stays in the identifier.
            return base_MD_PassAndID("PL_DIGISTUDENTID_AWF_GDANSK_236x295_20x25_300dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDAWFGdansk"), new UnitSize(236, 295, LengthUnit.Pixel), 0.75, 0.1);
        }

        /// <summary>
        /// 35x45 mm printed card. The digital entry for the same institution comes next.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_US_35x45()  //Uniwersytet Szczeciński
        {
            // Key "PolishStudentIDUS", separate from the "PolishDigiStudentIDUS" key below.
            return base_MD_PassAndID("PL_STUDENTID_US_35x45", DocumentType.IDCard, PTLang.GetText("PolishStudentIDUS"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        /// <summary>
        /// Constructor path with 635 as the resolution, matching the 635dpi suffix.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_US_500x625_635dpi() //Uniwersytet Szczeciński
        {
            // At 635 dpi, 500x625 px is exactly 20.0 x 25.0 mm (500/635*25.4 and 625/635*25.4).
            IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_US_500x625_635dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDUS"), new UnitSize(500, 625, LengthUnit.Pixel), 635);
            // Sets the proportions after construction, as in every constructor-path entry.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }


        /// <summary>
        /// 35x45 mm card. The digital 500x625 px entry for the same institution appears further
        /// down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_PolitechnikaSlaska_35x45() //Politechnika Śląska
        {
            // The identifier has no "mm" suffix even though the unit is millimetres.
            return base_MD_PassAndID("PL_STUDENTID_POLITECHNIKASLASKA_35x45", DocumentType.IDCard, PTLang.GetText("PolishStudentIDPolitechnikaSlaska"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        //PW
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_PolitechnikaWarszawska_500x625_635dpi()    //Politechnika Warszawska
        {
            // The 635 here matches the identifier suffix. The identifier and this argument are
            // written out separately, so a change to one does not carry to the other.
            IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_POLITECHNIKAWARSZAWSKA_500x625_635dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDPolitechnikaWarszawska"), new UnitSize(500, 625, LengthUnit.Pixel), 635);
            // Same 0.75 and 0.1 pair as all other entries.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        /// <summary>
        /// Printed 35x45 mm companion to the digital entry above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_PolitechnikaWarszawska_35x45()
        {
            // Uses its own "PolishStudentIDPolitechnikaWarszawska" key.
            return base_MD_PassAndID("PL_STUDENTID_POLITECHNIKAWARSZAWSKA_35x45", DocumentType.IDCard, PTLang.GetText("PolishStudentIDPolitechnikaWarszawska"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        /// <summary>
        /// Diploma photo, 35x45 mm, typed as DocumentType.Other instead of IDCard.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_PolitechnikaWarszawska_Dyplom_35x45()
        {
            // One of the three Other-typed entries here, next to the graduation card and the
            // recruitment photo.
            return base_MD_PassAndID("PL_POLITECHNIKAWARSZAWSKA_DYPLOM_35x45", DocumentType.Other, PTLang.GetText("PolishPolitechnikaWarszawskaDyplom"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }



        /// <summary>
        /// 500x625 px at 635 dpi, 20 x 25 mm, built through the constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_PolitechnikaSlaska_500x625_635dpi()
        {
            // The identifier follows the PL_DIGISTUDENTID_<name>_500x625_635dpi pattern shared by
            // the other 635 dpi entries.
            IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_POLITECHNIKASLASKA_500x625_635dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDPolitechnikaSlaska"), new UnitSize(500, 625, LengthUnit.Pixel), 635);
            // Proportions assigned after construction.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        //AWF eLegitymacja
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_AWFKrakow_500x625_635dpi()
        {
            // Same size and resolution as the other 635 dpi entries. Only the identifier and key
            // differ.
            IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_AWFKRAKOW_500x625_635dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDAWFKrakow"), new UnitSize(500, 625, LengthUnit.Pixel), 635);
            // Keeps 0.75 and 0.1 in line with the base_MD_PassAndID entries.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }


        //AWF Warszawa eLegitymacja
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_AWFWarszawa_236x295()
        {
            // At 300 dpi this would be about 20 x 25 mm, but no resolution is stated anywhere in
            // this entry.
            return base_MD_PassAndID("PL_DIGISTUDENTID_AWFWARSZAWA_236x295", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDAWFWarszawa"), new UnitSize(236, 295, LengthUnit.Pixel), 0.75, 0.1);
        }

        //Uniwersytet Warszawski eLegitymacja
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UWWarszawa_500x625_635dpi()
        {
            // Resolves to 20 x 25 mm at 635 dpi.
            IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_UWWARSZAWA_500x625_635dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDUWWarszawa"), new UnitSize(500, 625, LengthUnit.Pixel), 635);
            // Both proportions are set on the new object before it is returned.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }




        /// <summary>
        /// 500x625 px at 635 dpi through the constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UMKTorun_500x625_635dpi()
        {
            // Key "PolishDigiStudentIDUMKTorun".
            IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_UMKTORUN_500x625_635dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDUMKTorun"), new UnitSize(500, 625, LengthUnit.Pixel), 635);
            // Proportions set after construction.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        /// <summary>
        /// Student entry at 500x625 px and 635 dpi. The teacher card that follows doubles both
        /// dimensions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UniwersytetOpolski_500x625_635dpi()    //Uniwersytet Opolski
        {
            // At 635 dpi the size is 20 x 25 mm.
            IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_UNIWERSYTETOPOLSKI_500x625_635dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDUniwersytetOpolski"), new UnitSize(500, 625, LengthUnit.Pixel), 635);
            // Same 0.75 and 0.1 pair.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        /// <summary>
        /// The only teacher card here, twice the pixel size of the student entry above at the same
        /// 635 dpi.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiTeacherID_UniwersytetOpolski_1000x1250_635dpi()    //Uniwersytet Opolski - Karta Nauczyciela
        {
            // At 635 dpi, 1000x1250 px is 40.0 x 50.0 mm (1000/635*25.4 and 1250/635*25.4). It is
            // still typed as IDCard.
            IdSpecification ret = new IdSpecification("PL_DIGITEACHERID_UNIWERSYTETOPOLSKI_1000x1250_635dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiTeacherIDUniwersytetOpolski"), new UnitSize(1000, 1250, LengthUnit.Pixel), 635);
            // Proportions are fractions, so they keep the same values even though the pixel size
            // is doubled.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }



        /// <summary>
        /// 500x625 px at 635 dpi. The printed 35x45 mm entry for the same institution follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UWWarminskoMazurskiOlsztyn_500x625_635dpi()
        {
            // Key "PolishDigiStudentIDUWWarminskoMazurskiOlsztyn".
            IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_UWWARMINSKOMAZURSKIOLSZTYN_500x625_635dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDUWWarminskoMazurskiOlsztyn"), new UnitSize(500, 625, LengthUnit.Pixel), 635);
            // Proportions set after construction.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        /// <summary>
        /// Printed 35x45 mm companion entry built through base_MD_PassAndID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_UWWarminskoMazurskiOlsztyn_35x45()
        {
            // Uses a StudentID key that is separate from the digital entry's key.
            return base_MD_PassAndID("PL_STUDENTID_UWWARMINSKOMAZURSKIOLSZTYN_35x45", DocumentType.IDCard, PTLang.GetText("PolishStudentIDUWWarminskoMazurskiOlsztyn"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        /// <summary>
        /// Constructor path with 508 as the resolution, like the 400x500 graduate entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UKSW_400x500_508dpi()  //Uniwersytet Kardynała Stefana Wyszyńskiego
        {
            // At 508 dpi, 400x500 px is 20.0 x 25.0 mm.
            IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_UKSW_400x500_508dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDUKSW"), new UnitSize(400, 500, LengthUnit.Pixel), 508);
            // Same face-height and offset proportions.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }
        /// <summary>
        /// 35x45 mm printed card for the same institution.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_UKSW_35x45()  //Uniwersytet Kardynała Stefana Wyszyńskiego
        {
            // Key "PolishStudentIDUKSW", separate from the digital entry's key.
            return base_MD_PassAndID("PL_STUDENTID_UKSW_35x45", DocumentType.IDCard, PTLang.GetText("PolishStudentIDUKSW"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        /// <summary>
        /// 500x625 px at 635 dpi through the constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_UniwersytetLodzki_500x625_635dpi() //Uniwersytet Łódzki
        {
            // Gives 20 x 25 mm at 635 dpi.
            IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_UNIWERSYTETLODZKI_500x625_635dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDUniwersytetLodzki"), new UnitSize(500, 625, LengthUnit.Pixel), 635);
            // Proportions set after construction.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        /// <summary>
        /// Constructor path with 357 as the resolution argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_PolitechnikaLodzka_492x633_357dpi() //Politechnika Łódzka
        {
            // At 357 dpi, 492x633 px is about 35.0 x 45.0 mm (492/357*25.4 ≈ 35.0 and 633/357*25.4
            // ≈ 45.04), the same physical size as the millimetre cards.
            IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_POLITECHNIKALODZKA_492x633_357dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDPolitechnikaLodzka"), new UnitSize(492, 633, LengthUnit.Pixel), 357);
            // Same 0.75 and 0.1 pair as the other entries.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        /// <summary>
        /// 236x295 px with a 300dpi identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_MWSLiT_Wroclaw_236x295_300dpi()
        {
            // At 300 dpi this is about 20 x 25 mm. No resolution is passed.
            return base_MD_PassAndID("PL_DIGISTUDENTID_MWSLIT_WROCLAW_236x295_300dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDMWSLiTWroclaw"), new UnitSize(236, 295, LengthUnit.Pixel), 0.75, 0.1);
        }



        /// <summary>
        /// 500x625 px at 635 dpi through the constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_WAT_Warszawa_500x625_635dpi()
        {
            // The identifier uses underscores between name parts ("WAT_WARSZAWA"), while the key
            // joins them ("WATWarszawa").
            IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_WAT_WARSZAWA_500x625_635dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDWATWarszawa"), new UnitSize(500, 625, LengthUnit.Pixel), 635);
            // Proportions set after construction.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        /// <summary>
        /// Another 500x625 px, 635 dpi entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_APWarszawa_500x625_635dpi()
        {
            // Gives 20 x 25 mm.
            IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_APWARSZAWA_500x625_635dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDAPWarszawa"), new UnitSize(500, 625, LengthUnit.Pixel), 635);
            // Same proportions as the rest.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        /// <summary>
        /// 368x456 px at a stated 300 dpi, the same pixel size as the Gdańsk health school entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_WUE_Moderna_368x456px_300dpi()
        {
            // At 300 dpi the size is about 31.2 x 38.6 mm.
            return base_MD_PassAndID("PL_DIGISTUDENTID_WUE_MODERNA_368x456px_300dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDWUEModerna"), new UnitSize(368, 456, LengthUnit.Pixel), 0.75, 0.1);
        }

        /// <summary>
        /// 500x625 px at 635 dpi through the constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_SGH_500x625_635dpi()
        {
            // Gives 20 x 25 mm.
            IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_SGH_500x625_635dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDSGH"), new UnitSize(500, 625, LengthUnit.Pixel), 635);
            // Proportions assigned after construction.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        /// <summary>
        /// 35x45 mm printed card. The digital entry for the same institution follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_WSH_Leszno_35x45()
        {
            // The key carries the institution name without the underscore used in the identifier.
            return base_MD_PassAndID("PL_STUDENTID_WSH_LESZNO_35x45", DocumentType.IDCard, PTLang.GetText("PolishStudentIDWSHLeszno"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        /// <summary>
        /// 300x400 px, a 3:4 ratio instead of the 4:5 of most digital entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_WSH_Leszno_300x400_300dpi()
        {
            // At 300 dpi this is about 25.4 x 33.9 mm.
            return base_MD_PassAndID("PL_DIGISTUDENTID_WSH_LESZNO_300x400_300dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDWSHLeszno"), new UnitSize(300, 400, LengthUnit.Pixel), 0.75, 0.1);
        }

        /// <summary>
        /// 500x625 px at 635 dpi through the constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_ANSLeszno_500x625_635dpi()
        {
            // Gives 20 x 25 mm.
            IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_ANSLESZNO_500x625_635dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDANSLeszno"), new UnitSize(500, 625, LengthUnit.Pixel), 635);
            // Same 0.75 and 0.1 pair.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        /// <summary>
        /// 37x50 mm, a size used only by this entry and the next.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_PCKM_Brzozow_37x50()
        {
            // Built through base_MD_PassAndID with millimetre units.
            return base_MD_PassAndID("PL_STUDENTID_PCKM_BRZOZOW_37x50", DocumentType.IDCard, PTLang.GetText("PolishStudentIDPCKMBrzozow"), new UnitSize(37, 50, LengthUnit.Millimeter), 0.75, 0.1);
        }

        /// <summary>
        /// Also 37x50 mm, sharing its size with the entry above under a different key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_WSSelveMex_Ostrowiec_37x50()
        {
            // The identifier upper-cases the name, as every identifier here does.
            return base_MD_PassAndID("PL_STUDENTID_WSSELVEMEX_OSTROWIEC_37x50", DocumentType.IDCard, PTLang.GetText("PolishStudentIDWSSelveMexOstrowiec"), new UnitSize(37, 50, LengthUnit.Millimeter), 0.75, 0.1);
        }

        /// <summary>
        /// 387x446 px at a stated 300 dpi.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_AkademiaMuzycznaLodz_387x446_300dpi()    //Akademia Muzyczna Łódź
        {
            // At 300 dpi this is about 32.8 x 37.8 mm.
            return base_MD_PassAndID("PL_DIGISTUDENTID_AKADEMIAMUZYCZNALODZ_387x446_300dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDAkademiaMuzycznaLodz"), new UnitSize(387, 446, LengthUnit.Pixel), 0.75, 0.1);
        }

        /// <summary>
        /// Constructor path with 310 as the resolution, the same size and resolution as the 246x304
        /// Białystok entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_ASPLodz_246x304_310dpi()  //Akademia Sztuk Pięknych w Łodzi
        {
            // At 310 dpi this is about 20.2 x 24.9 mm.
            IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_ASPLODZ_246x304_310dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDASPLodz"), new UnitSize(246, 304, LengthUnit.Pixel), 310);
            // Proportions set after construction.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        /// <summary>
        /// 35x45 mm printed card. The digital entry for the same institution follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_StudentID_Uniwersytet_Zielonogorski_35x45()
        {
            // Key "PolishStudentIDUniwersytetZielonogorski".
            return base_MD_PassAndID("PL_STUDENTID_UNIWERSYTET_ZIELONOGORSKI_35x45", DocumentType.IDCard, PTLang.GetText("PolishStudentIDUniwersytetZielonogorski"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        /// <summary>
        /// Constructor path with 357 as the resolution, the same as the 492x633 Łódź entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        internal static IdSpecification Dok_Create_PL_DigiStudentID_Uniwersytet_Zielonogorski_492x633px_357dpi()
        {
            // At 357 dpi, 492x633 px is about 35 x 45 mm, matching the printed card above.
            IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_UNIWERSYTET_ZIELONOGORSKI_492x633px_357dpi", DocumentType.IDCard, PTLang.GetText("PolishDigiStudentIDUniwersytetZielonogorski"), new UnitSize(492, 633, LengthUnit.Pixel), 357);
            // Sets the same face-height and top-offset proportions used by every factory here.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
            return ret;
        }

        #endregion
    }
}
