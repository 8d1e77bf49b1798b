/*
 * Each static factory method here builds and returns an IdSpecification for one photo format, and
 * each is tagged with IdSpecMethod carrying a ProgramModes value and, in two cases, a lang string.
 * Most methods call the constructor with an id string, two leading doubles, four position objects
 * (PDynamic, PConst or PLinear), two sizes (UnitSizeMM or UnitSizeInch) and often a pixel width
 * and height. They then set FaceHeightProc and TopOffsetProc, and sometimes Desc. The other
 * methods reuse a sibling method, IdP_Create_GenericPriceListMock, or one of the base helpers, and
 * may overwrite _IdImageId and _residendVisa on the returned object. None of the methods written
 * out here touches a static field, so they need no particular call order.
 */
using System;
using System.Collections.Generic;
using MelnoLia.Units;
using MelnoLia.Geometry;
using System.Drawing;

namespace IdPhotos.Documents
{
    public partial class IdSpecification : IComparable<IdSpecification>
    {

        /// <summary>
        /// Delegates entirely to base_NL_ChildrenUnder15, as do the next three child methods, so
        /// all four formats come from the same construction code and a change there reaches each of
        /// them. Nothing is renamed after the call, so the id is whatever that helper assigns.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_NL_ChildrenUnder11Passport()
        {
            // JEŚLI WPROWADŹ NOWY ID NALEŻY TAKŻE USTAWIĆ W CLASS 'InsPhotoGridItem',
            // w metodzie 'public List<IdPhotoItem> CreateIdPhotos(String idImageId)' switch
            // 'switch (IDPhotoGrids.GetInstance().Current.idImageId)'

            return base_NL_ChildrenUnder15();
        }



        /// <summary>
        /// Same delegation as the passport variant above, with no field changed afterwards.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_NL_ChildrenUnder11IdCard()
        {
            // JEŚLI WPROWADŹ NOWY ID NALEŻY TAKŻE USTAWIĆ W CLASS 'InsPhotoGridItem',
            // w metodzie 'public List<IdPhotoItem> CreateIdPhotos(String idImageId)' switch
            // 'switch (IDPhotoGrids.GetInstance().Current.idImageId)'

            return base_NL_ChildrenUnder15();
        }



        /// <summary>
        /// Same delegation again; only the attribute and method name set this format apart from the
        /// other three child entries.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_NL_ChildrenUnder6Passport()
        {
            // JEŚLI WPROWADŹ NOWY ID NALEŻY TAKŻE USTAWIĆ W CLASS 'InsPhotoGridItem',
            // w metodzie 'public List<IdPhotoItem> CreateIdPhotos(String idImageId)' switch
            // 'switch (IDPhotoGrids.GetInstance().Current.idImageId)'

            return base_NL_ChildrenUnder15();
        }



        /// <summary>
        /// Last of the four child entries that all return base_NL_ChildrenUnder15 unchanged.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_NL_ChildrenUnder6IdCard()
        {
            // JEŚLI WPROWADŹ NOWY ID NALEŻY TAKŻE USTAWIĆ W CLASS 'InsPhotoGridItem',
            // w metodzie 'public List<IdPhotoItem> CreateIdPhotos(String idImageId)' switch
            // 'switch (IDPhotoGrids.GetInstance().Current.idImageId)'

            return base_NL_ChildrenUnder15();
        }



        /// <summary>
        /// Returns the base_NL_Passport result unchanged, so it carries the same id and layout
        /// values as anything else built from that helper. To give this format its own id, assign
        /// _IdImageId on the result, as the UA and IN methods further down do.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_NL_Visa_SameAs_Passport()
        {
            // JEŚLI WPROWADŹ NOWY ID NALEŻY TAKŻE USTAWIĆ W CLASS 'InsPhotoGridItem',
            // w metodzie 'public List<IdPhotoItem> CreateIdPhotos(String idImageId)' switch
            // 'switch (IDPhotoGrids.GetInstance().Current.idImageId)'

            return base_NL_Passport();
        }



        /// <summary>
        /// The only spec here that mixes all three position kinds: two PConst values, a PDynamic
        /// with factor 0.82 and a PLinear with factor 0.25. The leading pair 18.98 and 44.5 is
        /// passed as given, and the pixel pair is kept in locals and handed over as the last two
        /// arguments.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_NL_DrivingLicense()
        {
            // Negative offset given to the PLinear height term. It is the only non-zero adjustment
            // in this spec, because the PConst values and the PDynamic width term carry none.
            double fotoHeightAdjust = -0.90;

            int fotoWidthPix = 442;
            int fotoHeightPix = 703;

            // Both sizes pass 300 as their third argument. The second size (36.5 x 42.0) exceeds
            // the first (31.25 x 37.00) by 5.25 in width and 5.0 in height.
            IdSpecification id = new IdSpecification(
                "NL_DL",
                18.98, 44.5, new PConst(0.2), new PConst(0.0),
                new PDynamic(0.82, 0.0), new PLinear(0.25, fotoHeightAdjust),
                new MelnoLia.Units.UnitSizeMM(31.25, 37.00, 300),
                new MelnoLia.Units.UnitSizeMM(36.5, 42.0, 300),
                fotoWidthPix, fotoHeightPix);
            // These assignments come after the constructor, so they are the values the caller sees
            // regardless of what the constructor stores. The other methods use the same order.
            id.FaceHeightProc = 0.62; id.TopOffsetProc = 0.12;

            return id;
        }



        /// <summary>
        /// Built through IdP_Create_GenericPriceListMock with named arguments: labels in three
        /// languages, a 1082 x 2316 pixel pair, two fractional Din6 values and a single price pair
        /// (3.25, 5.20). defaultPair is passed explicitly as (null, null). The attribute limits
        /// this entry to ProgramModes.IdPhotosFamily.
        /// </summary>
        [IdSpecMethod(ProgramModes.IdPhotosFamily)]
        static internal IdSpecification IdP_Create_NL_PassfotoOrganisation_1082x2316px()
        {
            return IdP_Create_GenericPriceListMock(
                idImageId: "NL_PF_ORG_1082x2316",
                idFormatPoland: "Zdjęcie paszportowe organizacji",
                idFormatEnglish: "Passfoto Organization",
                idFormatDutch: "Passfoto Organisatie",
                fotoWidthPix: 1082, fotoHeightPix: 2316,
                fotoWidthPixDin6: 24.387779432227172, fotoHeightPixDin6: 97.55111772890869,
                pricePairs: new List<(double?, double?)>
                {
                    (3.25, 5.20),
                },
                defaultPair: (null, null));
        }






        /// <summary>
        /// Centred layout with two PDynamic(0.5) positions and full-scale PDynamic(1.00) size
        /// terms, where only the height term gets an offset (12.00). Compared with
        /// IdP_Create_PS_Passport_35x45 it keeps both sizes but uses the pixel pair 407 x 591
        /// instead of 413 x 515.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_PS_Passport_DutchEmbassy_35x45()
        {
            // The locals only name the two offsets passed to the size terms. The width offset
            // stays 0.0.
            double fotoWidthAdjust = 0.0;
            double fotoHeightAdjust = 12.00;
            IdSpecification id = new IdSpecification(
                "PS_P_DUTHEMBASS",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, fotoWidthAdjust), new PDynamic(1.00, fotoHeightAdjust),
                new MelnoLia.Units.UnitSizeMM(35, 45, 100),
                new MelnoLia.Units.UnitSizeMM(35, 49, 100),
                407, 591);
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Same structure as the Dutch embassy variant with both offsets zero, so neither size term
        /// is shifted.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_PS_Passport_35x45()
        {
            double fotoWidthAdjust = 0.0;
            double fotoHeightAdjust = 0.00;
            IdSpecification id = new IdSpecification(
                "PS_P_ZM35x45m",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, fotoWidthAdjust), new PDynamic(1.00, fotoHeightAdjust),
                new MelnoLia.Units.UnitSizeMM(35, 45, 100),
                new MelnoLia.Units.UnitSizeMM(35, 49, 100),
                413, 515);
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Same pattern with a height offset of 8.00 and a 30 x 40 first size. The second size,
        /// 32.0 x 42.0, is 2 larger in each direction. FaceHeightProc 0.65 and TopOffsetProc 0.05
        /// match every other 30 x 40 format in this class.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_PS_Passport_WarsawEmbassy_30x40()
        {
            double fotoWidthAdjust = 0.0;
            double fotoHeightAdjust = 8.00;
            IdSpecification id = new IdSpecification(
                "PS_P_WARCONSUL_P30x40",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, fotoWidthAdjust), new PDynamic(1.00, fotoHeightAdjust),
                new MelnoLia.Units.UnitSizeMM(30, 40, 100),
                new MelnoLia.Units.UnitSizeMM(32.0, 42.0, 100),
                339, 453);
            id.FaceHeightProc = 0.65; id.TopOffsetProc = 0.05;

            return id;
        }



        /// <summary>
        /// The leading value 3.81 is paired with PDynamic(0.5, -3.81) in the first position, the
        /// same magnitude with the opposite sign. The second position has no offset. The second
        /// size, 37.34 x 43.34, exceeds the 30 x 35 first size by 7.34 and 8.34.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_PE_DNI_35x43()
        {
            IdSpecification id = new IdSpecification(
               "PE_DNI",
               3.81, 0.0, new PDynamic(0.5, -3.81), new PDynamic(0.5),
               new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
               new MelnoLia.Units.UnitSizeMM(30, 35, 100.0),
               new MelnoLia.Units.UnitSizeMM(37.34, 43.34, 100),
               363, 413);
            id.FaceHeightProc = 0.7; id.TopOffsetProc = 0.12;

            return id;
        }



        /// <summary>
        /// Standard centred 35 x 45 layout with 150 as the third size argument and the pixel pair
        /// 413 x 531. IdP_Create_PA_Passport_35x45 returns this same construction, so editing it
        /// changes both formats.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_PA_Visa_35x45()
        {
            IdSpecification id = new IdSpecification(
               "PA_V35x45",
               0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
               new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
               new MelnoLia.Units.UnitSizeMM(35, 45, 150),
               new MelnoLia.Units.UnitSizeMM(37, 47, 150),
               413, 531);
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Delegates without renaming, so the passport result carries the visa id 'PA_V35x45'.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_PA_Passport_35x45()
        {
            return IdP_Create_PA_Visa_35x45();
        }



        /// <summary>
        /// The millimetre sizes are derived from the pixel pair through regraded rather than
        /// written as literals, so changing fotoWidthPix or fotoHeightPix rescales both sizes.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_NO_Passport()
        {
            int fotoWidthPix = 413;
            int fotoHeightPix = 531;

            // regraded(l, c) returns l / 150.0 * c. The 150.0 literal makes the division
            // floating-point: 413 / 150.0 * 300 gives 826, while integer division by 150 would
            // give 2 * 300 = 600.
            Func<int, double, double> regraded = (int l, double c) => l / 150.0 * c;

            // Traced: the first size is regraded(413, 300) = 826 by regraded(531, 300) = 1062. The
            // second is regraded(413, 320) ≈ 881.07 by regraded(531, 330) = 1168.2. Both sizes
            // pass 150 as their third argument.
            IdSpecification id = new IdSpecification(
                "NO_P_30x40",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(regraded(fotoWidthPix, 300), regraded(fotoHeightPix, 300), 150),
                new MelnoLia.Units.UnitSizeMM(regraded(fotoWidthPix, 320), regraded(fotoHeightPix, 330), 150),
                fotoWidthPix, fotoHeightPix);
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Centred layout written with explicit zero offsets. The second size, 42 x 52, is 2 larger
        /// in each direction, the same margin the BY visa below uses (35 x 45 to 37 x 47).
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_BY_Passport_40x50()
        {
            IdSpecification id = new IdSpecification("BY_P40x50",
                0.0, 0.0, new PDynamic(0.5, 0.0), new PDynamic(0.5, 0.0),
                new PDynamic(1.0, 0.0), new PDynamic(1.0, 0.0),
                new MelnoLia.Units.UnitSizeMM(40, 50, 100),
                new MelnoLia.Units.UnitSizeMM(42, 52, 100),
                472, 591);
            id.FaceHeightProc = 0.8; id.TopOffsetProc = 0.12;

            return id;
        }



        /// <summary>
        /// Same construction as the BY passport except for the 35 x 45 / 37 x 47 sizes, the pixel
        /// pair 413 x 531 and face values 0.75 / 0.1.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_BY_Visa_35x45()
        {
            IdSpecification id = new IdSpecification("BY_V35x45",
                0.0, 0.0, new PDynamic(0.5, 0.0), new PDynamic(0.5, 0.0),
                new PDynamic(1.0, 0.0), new PDynamic(1.0, 0.0),
                new MelnoLia.Units.UnitSizeMM(35, 45, 100),
                new MelnoLia.Units.UnitSizeMM(37, 47, 100),
                413, 531);
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Offered only under ProgramModes.DokumentyFamily. It uses the constructor overload
        /// without a pixel pair. The -3.81 in the leading pair equals the offset on the second
        /// PDynamic position. The second size, 35 x 49, is 4 taller than the first.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        static internal IdSpecification IdP_Create_BY_TransitVisa_35x45()
        {
            IdSpecification id = new IdSpecification("BY_TV35x45",
                0.0, -3.81, new PDynamic(0.5, 0.0), new PDynamic(0.5, -3.81),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(35, 45, 100),
                new MelnoLia.Units.UnitSizeMM(35, 49, 100));
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Uses 300.0 as the third size argument. Every other argument, including the face values,
        /// matches IdP_Create_RU_eVisa further down, so the two differ only in id.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_SE_Passport()
        {
            IdSpecification id = new IdSpecification("SE_P",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(35, 45, 300.0),
                new MelnoLia.Units.UnitSizeMM(35, 49, 300.0),
                413, 531);
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Same as the SE passport apart from the id and 150 in place of 300.0 in both sizes.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_SE_DrivingLicense_35x45mm()
        {
            IdSpecification id = new IdSpecification("SE_DL",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(35, 45, 150),
                new MelnoLia.Units.UnitSizeMM(35, 49, 150),
                413, 531);
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Only the width size term has an offset (3.81). The height term is PDynamic(1.00) with no
        /// offset argument. No pixel pair is passed, and both sizes are 39.00 x 45.00.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_RS_PersonalID_50x50()
        {
            IdSpecification id = new IdSpecification("RS_ID",
                 0.0, 0.0,
                 new MelnoLia.Geometry.PDynamic(0.5), new MelnoLia.Geometry.PDynamic(0.5),
                 new MelnoLia.Geometry.PDynamic(1.00, 3.81), new MelnoLia.Geometry.PDynamic(1.00),
                 new MelnoLia.Units.UnitSizeMM(39.00, 45.00, 100),
                 new MelnoLia.Units.UnitSizeMM(39.00, 45.00, 100));
            id.FaceHeightProc = 0.7; id.TopOffsetProc = 0.12;

            return id;
        }



        /// <summary>
        /// The sizes passed are 35.00 x 45.00 with 200 as the third argument. As in
        /// IdP_Create_RS_PersonalID_50x50, the 3.81 offset sits on the width size term.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_RS_Passport_50x50()
        {
            IdSpecification id = new IdSpecification("RS_P50x50",
                 0.0, 0.0,
                 new MelnoLia.Geometry.PDynamic(0.5), new MelnoLia.Geometry.PDynamic(0.5),
                 new MelnoLia.Geometry.PDynamic(1.00, 3.81), new MelnoLia.Geometry.PDynamic(1.00, 0.0),
                 new MelnoLia.Units.UnitSizeMM(35.00, 45.00, 200),
                 new MelnoLia.Units.UnitSizeMM(35.00, 45.00, 200));
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Same sizes, pixel pair and face values as IdP_Create_BY_Visa_35x45. The position objects
        /// are written without explicit zero offsets.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_RS_VISA_35x45()
        {
            IdSpecification id = new IdSpecification("RS_V35x45",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(35, 45, 100),
                new MelnoLia.Units.UnitSizeMM(37, 47, 100),
                413, 531);
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// The leading pair is 3.81, 0.0, while the 3.81 offset is placed on the second PDynamic
        /// position. 27.00 x 30.00 is used for both sizes, with no pixel pair.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_RS_MilitaryID()
        {
            IdSpecification id = new IdSpecification("RS_MIL",
                 3.81, 0.0, new PDynamic(0.5, 0.0), new PDynamic(0.5, 3.81),
                 new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                 new MelnoLia.Units.UnitSizeMM(27.00, 30.00, 100),
                 new MelnoLia.Units.UnitSizeMM(27.00, 30.00, 100));
            id.FaceHeightProc = 0.7; id.TopOffsetProc = 0.12;

            return id;
        }



        /// <summary>
        /// The first size passes 300.0, but the second uses the two-argument UnitSizeMM overload.
        /// The pixel height is 532, one more than the 531 used by several other 35 x 45 formats
        /// here.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_CH_Passport()
        {

            IdSpecification id = new IdSpecification("CH_P",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(35, 45, 300.0),
                new MelnoLia.Units.UnitSizeMM(35, 45),
                413, 532);
            id.FaceHeightProc = 0.7; id.TopOffsetProc = 0.1;

            // Of the methods here, only the three CH passport variants and
            // IdP_Create_RU_DomesticPassport assign Desc. All others leave it as the constructor
            // does.
            id.Desc = "35 x 45 mm , small version, size of the person min. 24mm x 29mm";
            
            return id;
        }



        /// <summary>
        /// Same construction as IdP_Create_CH_Passport. Only the id, the Desc text and the face
        /// values differ, with FaceHeightProc raised to 0.78 and TopOffsetProc lowered to 0.08.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_CH_ChildPassport()
        {

            IdSpecification id = new IdSpecification("CH_CP",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(35, 45, 300.0),
                new MelnoLia.Units.UnitSizeMM(35, 45),
                413, 532);
            id.FaceHeightProc = 0.78; id.TopOffsetProc = 0.08;

            id.Desc = "35 x 45 mm , large version, size of the person down to 35mm";

            return id;
        }



        /// <summary>
        /// Same numbers as IdP_Create_CH_Passport, including the face values. Only the id and Desc
        /// differ.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_CH_PassportDigital()
        {

            IdSpecification id = new IdSpecification("CH_PDIG",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(35, 45, 300.0),
                new MelnoLia.Units.UnitSizeMM(35, 45),
                413, 532);
            id.FaceHeightProc = 0.7; id.TopOffsetProc = 0.1;

            id.Desc = "35 x 45 mm digital, resolution 300dpi, size of the person min. 24mm x 29mm, always square";

            return id;
        }



        /// <summary>
        /// The first size is 30 x 35 with 300.0, and the second is 35 x 35 via the two-argument
        /// overload. The pixel pair is 354 x 413.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_CH_IDCard_35x45()
        {

            IdSpecification id = new IdSpecification("CH_ID",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(30, 35, 300.0),
                new MelnoLia.Units.UnitSizeMM(35, 35),
                354, 413);
            id.FaceHeightProc = 0.7; id.TopOffsetProc = 0.12;


            return id;
        }



        /// <summary>
        /// The leading pair (0.0, -2.0) equals the offsets of the two PDynamic positions that
        /// follow. IdP_Create_CI_ePassport uses the same pairing.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_CI_Passport()
        {

            IdSpecification id = new IdSpecification("CI_P",
                0.0, -2.0, new PDynamic(0.5, 0.0), new PDynamic(0.5, -2.0),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(30, 40, 100.0),
                new MelnoLia.Units.UnitSizeMM(30, 40, 100.0),
                354, 472);
            id.FaceHeightProc = 0.65; id.TopOffsetProc = 0.05;

            return id;
        }



        /// <summary>
        /// Same offsets as the CI passport, but with a 35 x 40 size at 300.0, the pixel pair 413 x
        /// 472 and face values 0.7 / 0.12.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_CI_ePassport()
        {

            IdSpecification id = new IdSpecification("CI_EP",
                0.0, -2.0, new PDynamic(0.5, 0.0), new PDynamic(0.5, -2.0),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(35, 40, 300.0),
                new MelnoLia.Units.UnitSizeMM(35, 40, 300.0),
                413, 472);
            id.FaceHeightProc = 0.7; id.TopOffsetProc = 0.12;

            return id;
        }



        /// <summary>
        /// Plain centred 35 x 45 spec with both sizes equal at 100.0 and the pixel pair 413 x 531.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_LI_Passport()
        {

            IdSpecification id = new IdSpecification("LI_P",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(35, 45, 100.0),
                new MelnoLia.Units.UnitSizeMM(35, 45, 100.0),
                413, 531);
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// From here through IdP_Create_CN_SocialSecurityCard_358x441, every CN method passes the
        /// pixel pair 390 x 567, face values 0.64 / 0.08 and 600.0 as the third size argument. The
        /// exception is the 354x472 variant, which uses 300.0. Otherwise only the id and the
        /// millimetre size change.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_CN_Passport_33x48()
        {

            IdSpecification id = new IdSpecification("CN_P33x48",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(33, 48, 600.0),
                new MelnoLia.Units.UnitSizeMM(33, 48, 600.0),
                390, 567);
            id.FaceHeightProc = 0.64; id.TopOffsetProc = 0.08;

            return id;
        }



        /// <summary>
        /// Same numbers as IdP_Create_CN_Passport_33x48; only the id differs.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_CN_Visa_33x48()
        {

            IdSpecification id = new IdSpecification("CN_V33x48",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(33, 48, 600.0),
                new MelnoLia.Units.UnitSizeMM(33, 48, 600.0),
                390, 567);
            id.FaceHeightProc = 0.64; id.TopOffsetProc = 0.08;

            return id;
        }



        /// <summary>
        /// Same numbers again under the digital visa id.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_CN_Visa_33x48_Digit()
        {

            IdSpecification id = new IdSpecification("CN_V33x48_DIG",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(33, 48, 600.0),
                new MelnoLia.Units.UnitSizeMM(33, 48, 600.0),
                390, 567);
            id.FaceHeightProc = 0.64; id.TopOffsetProc = 0.08;

            return id;
        }



        /// <summary>
        /// This is also the spec that IdP_Create_TW_Passport returns, so editing it changes that
        /// format too.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_CN_Passport_33x48_Digit()
        {

            IdSpecification id = new IdSpecification("CN_P33x48_DIG",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(33, 48, 600.0),
                new MelnoLia.Units.UnitSizeMM(33, 48, 600.0),
                390, 567);
            id.FaceHeightProc = 0.64; id.TopOffsetProc = 0.08;

            return id;
        }



        /// <summary>
        /// The sizes 35.4 x 47.2 are given in millimetres with 300.0, while the pixel pair stays
        /// 390 x 567 as in the other CN formats.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_CN_Passport_354x472_ChineseApp()
        {

            IdSpecification id = new IdSpecification("CN_P354x472",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(35.4, 47.2, 300.0),
                new MelnoLia.Units.UnitSizeMM(35.4, 47.2, 300.0),
                390, 567);
            id.FaceHeightProc = 0.64; id.TopOffsetProc = 0.08;

            return id;
        }



        /// <summary>
        /// A 22 x 32 millimetre size with the shared CN pixel pair and face values.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_CN_DrivingLicence_22x32()
        {

            IdSpecification id = new IdSpecification("CN_DL22x32",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(22, 32, 600.0),
                new MelnoLia.Units.UnitSizeMM(22, 32, 600.0),
                390, 567);
            id.FaceHeightProc = 0.64; id.TopOffsetProc = 0.08;

            return id;
        }



        /// <summary>
        /// The 260x378 in the name appears here as 26.0 x 37.8 millimetres.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_CN_DrivingLicence_260x378()
        {
            IdSpecification id = new IdSpecification("CN_DL260x378",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(26.0, 37.8, 600.0),
                new MelnoLia.Units.UnitSizeMM(26.0, 37.8, 600.0),
                390, 567);
            id.FaceHeightProc = 0.64; id.TopOffsetProc = 0.08;

            return id;
        }



        /// <summary>
        /// The 358x441 in the name appears as 35.8 x 44.1 millimetres.
        /// IdP_Create_CN_SocialSecurityCard_358x441 passes the same values under its own id.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_CN_ResidentIdentityCard_358x441()
        {
            IdSpecification id = new IdSpecification("CN_ID358x441",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(35.8, 44.1, 600.0),
                new MelnoLia.Units.UnitSizeMM(35.8, 44.1, 600.0),
                390, 567);
            id.FaceHeightProc = 0.64; id.TopOffsetProc = 0.08;

            return id;
        }



        /// <summary>
        /// Same arguments as IdP_Create_CN_SocialSecurityCard_26x32 apart from the id.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_CN_ResidentIdentityCard_26x32()
        {

            IdSpecification id = new IdSpecification("CN_ID26x32",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(26, 32, 600.0),
                new MelnoLia.Units.UnitSizeMM(26, 32, 600.0),
                390, 567);
            id.FaceHeightProc = 0.64; id.TopOffsetProc = 0.08;

            return id;
        }



        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_CN_SocialSecurityCard_26x32()
        {

            IdSpecification id = new IdSpecification("CN_SC26x32",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(26, 32, 600.0),
                new MelnoLia.Units.UnitSizeMM(26, 32, 600.0),
                390, 567);
            id.FaceHeightProc = 0.64; id.TopOffsetProc = 0.08;

            return id;
        }



        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_CN_SocialSecurityCard_358x441()
        {
            IdSpecification id = new IdSpecification("CN_SC358x441",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(35.8, 44.1, 600.0),
                new MelnoLia.Units.UnitSizeMM(35.8, 44.1, 600.0),
                390, 567);
            id.FaceHeightProc = 0.64; id.TopOffsetProc = 0.08;

            return id;
        }



        /// <summary>
        /// Returns the CN digital passport without renaming, so the result carries the id
        /// 'CN_P33x48_DIG'.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_TW_Passport()
        {
            return IdP_Create_CN_Passport_33x48_Digit();
        }



        /// <summary>
        /// The width size term has a 3.81 offset, and the second size is 35 x 47. With the pixel
        /// pair 413 x 591, it shares the highest FaceHeightProc in this class, 0.8.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_RU_InternationalPassport()
        {

            IdSpecification id = new IdSpecification("RU_IP",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 3.81), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(35, 45, 100.0),
                new MelnoLia.Units.UnitSizeMM(35, 47, 100.0),
                413, 591);
            id.FaceHeightProc = 0.8; id.TopOffsetProc = 0.1;
            return id;
        }



        /// <summary>
        /// Same positions, sizes and face values as IdP_Create_RU_InternationalPassport, but built
        /// through the overload without a pixel pair.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_RU_DomesticPassport()
        {

            IdSpecification id = new IdSpecification("RU_DP",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 3.81), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(35, 45, 100.0),
                new MelnoLia.Units.UnitSizeMM(35, 47, 100.0));
            id.FaceHeightProc = 0.8; id.TopOffsetProc = 0.1;

            id.Desc = "Для загранпаспорта. 2015. Высота головы 80%, высота наклея 45 мм";

            return id;
        }



        /// <summary>
        /// Same leading pair and offset placement as IdP_Create_RS_MilitaryID, with 30.00 x 40.00
        /// for both sizes. IdP_Create_RU_TempRegistration repeats these values under another id.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_RU_OtherIDCardA()
        {
            IdSpecification id = new IdSpecification("RU_OIDA",
               3.81, 0.0, new PDynamic(0.5, 0.0), new PDynamic(0.5, 3.81),
               new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
               new MelnoLia.Units.UnitSizeMM(30.00, 40.00, 100),
               new MelnoLia.Units.UnitSizeMM(30.00, 40.00, 100));
            id.FaceHeightProc = 0.65; id.TopOffsetProc = 0.05;
            return id;
        }



        /// <summary>
        /// Uses 36.4 x 46.8 for both sizes, with no offsets and no pixel pair.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_RU_OtherIDCardB()
        {

            IdSpecification id = new IdSpecification("RU_OIDB",
               0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
               new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
               new MelnoLia.Units.UnitSizeMM(36.4, 46.8, 100),
               new MelnoLia.Units.UnitSizeMM(36.4, 46.8, 100));
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;
            return id;
        }



        /// <summary>
        /// The leading value is 2.286, and no position has an offset. The second PDynamic(0.5) is
        /// written without an offset argument.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_RU_MedicalLicense()
        {

            IdSpecification id = new IdSpecification("RU_MLIC",
               2.286, 0.0, new PDynamic(0.5, 0.0), new PDynamic(0.5),
               new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
               new MelnoLia.Units.UnitSizeMM(30.0, 40.0, 100),
               new MelnoLia.Units.UnitSizeMM(30.0, 40.0, 100));
            id.FaceHeightProc = 0.65; id.TopOffsetProc = 0.05;
            return id;
        }



        /// <summary>
        /// Leading 2.286 as in the medical license, but with a 27.0 x 35.0 size and face values 0.7
        /// / 0.12.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_RU_DriverLicense()
        {

            IdSpecification id = new IdSpecification("RU_DL",
              2.286, 0.0, new PDynamic(0.5, 0.0), new PDynamic(0.5, 0.0),
              new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
              new MelnoLia.Units.UnitSizeMM(27.0, 35.0, 100),
              new MelnoLia.Units.UnitSizeMM(27.0, 35.0, 100));
            id.FaceHeightProc = 0.7; id.TopOffsetProc = 0.12;

            return id;
        }



        /// <summary>
        /// Same values as IdP_Create_RU_MedicalLicense apart from the id and the explicit 0.0 on
        /// the second position.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_RU_StudentCard()
        {

            IdSpecification id = new IdSpecification("RU_SC",
               2.286, 0.0, new PDynamic(0.5, 0.0), new PDynamic(0.5, 0.0),
               new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
               new MelnoLia.Units.UnitSizeMM(30.0, 40.0, 100),
               new MelnoLia.Units.UnitSizeMM(30.0, 40.0, 100));
            id.FaceHeightProc = 0.65; id.TopOffsetProc = 0.05;

            return id;
        }



        /// <summary>
        /// Repeats IdP_Create_RU_OtherIDCardA under its own id.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_RU_TempRegistration()
        {

            IdSpecification id = new IdSpecification("RU_TR",
               3.81, 0.0, new PDynamic(0.5, 0.0), new PDynamic(0.5, 3.81),
               new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
               new MelnoLia.Units.UnitSizeMM(30.00, 40.00, 100),
               new MelnoLia.Units.UnitSizeMM(30, 40.00, 100));
            id.FaceHeightProc = 0.65; id.TopOffsetProc = 0.05;

            return id;
        }



        /// <summary>
        /// The leading value is 2.286, while the second position carries a 3.81 offset. The id
        /// string is 'RU_ID'.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_RU_Retired()
        {
            IdSpecification id = new IdSpecification("RU_ID",
               2.286, 0.0, new PDynamic(0.5, 0.0), new PDynamic(0.5, 3.81),
               new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
               new MelnoLia.Units.UnitSizeMM(30.00, 40.00, 100),
               new MelnoLia.Units.UnitSizeMM(30.00, 40.00, 100));
            id.FaceHeightProc = 0.65; id.TopOffsetProc = 0.05;

            return id;
        }



        /// <summary>
        /// The same positions as the RU international passport, but with equal 35 x 45 sizes, no
        /// pixel pair and face values 0.75 / 0.1.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_RU_SoldierID()
        {

            IdSpecification id = new IdSpecification("RU_SID",
               0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
               new PDynamic(1.00, 3.81), new PDynamic(1.00, 0.0),
               new MelnoLia.Units.UnitSizeMM(35, 45, 100.0),
               new MelnoLia.Units.UnitSizeMM(35, 45, 100.0));
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Plain centred 30 x 40 spec with the pixel pair 354 x 472 and the face values shared by
        /// the other 30 x 40 formats.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_RU_PassCard()
        {

            IdSpecification id = new IdSpecification("RU_PC",
               0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
               new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
               new MelnoLia.Units.UnitSizeMM(30.00, 40.00, 100.0),
               new MelnoLia.Units.UnitSizeMM(30.00, 40.00, 100.0),
               354, 472);
            id.FaceHeightProc = 0.65; id.TopOffsetProc = 0.05;

            return id;
        }



        /// <summary>
        /// The width size term has a 3.81 offset, 200 is the third size argument, and
        /// FaceHeightProc is 0.67. IdP_Create_RU_Visa_35x45_Head_70_80 returns this same spec.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_RU_Visa_35x45_Head30mm()
        {
            IdSpecification id = new IdSpecification("RU_V",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 3.81), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(35.00, 45.00, 200),
                new MelnoLia.Units.UnitSizeMM(35.00, 45.00, 200),
                413, 531);
            id.FaceHeightProc = 0.67; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Offered only under ProgramModes.DokumentyFamily. It delegates without renaming, so it
        /// yields the id 'RU_V'.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        static internal IdSpecification IdP_Create_RU_Visa_35x45_Head_70_80()
        {
            return IdP_Create_RU_Visa_35x45_Head30mm();
        }



        /// <summary>
        /// The attribute adds lang "EN" alongside ProgramModes.IdPhotosFamily. It differs from
        /// IdP_Create_RU_Visa_35x45_Head30mm only in id and FaceHeightProc (0.75 instead of 0.67).
        /// </summary>
        [IdSpecMethod(ProgramModes.IdPhotosFamily, lang: "EN")]
        static internal IdSpecification IdP_Create_RU_Visa_EmbassyInSydney_35x45()
        {
            IdSpecification id = new IdSpecification("RU_VS35x45",
               0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
               new PDynamic(1.00, 3.81), new PDynamic(1.00, 0.0),
               new MelnoLia.Units.UnitSizeMM(35.00, 45.00, 200),
               new MelnoLia.Units.UnitSizeMM(35.00, 45.00, 200),
               413, 531);
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// The leading pair (0.0, 3.0) matches the offset on the second position, and the width
        /// size term also carries a 3.81 offset.
        /// </summary>
        [IdSpecMethod(ProgramModes.IdPhotosFamily)]
        static internal IdSpecification IdP_Create_RU_Visa_30x40()
        {

            IdSpecification id = new IdSpecification("RU_V30x40",
                0.0, 3.0, new PDynamic(0.5, 0.0), new PDynamic(0.5, 3.0),
                new PDynamic(1.00, 3.81), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(30.00, 40.00, 200),
                new MelnoLia.Units.UnitSizeMM(30.00, 40.00, 200),
                354, 472);
            id.FaceHeightProc = 0.65; id.TopOffsetProc = 0.05;

            return id;
        }



        /// <summary>
        /// The attribute adds lang "RU". Both sizes are 40 x 50 at 100.0 with no pixel pair. The
        /// face values 0.8 / 0.12 match the BY and GE 40 x 50 passports.
        /// </summary>
        [IdSpecMethod(ProgramModes.IdPhotosFamily, lang: "RU")]
        static internal IdSpecification IdP_Create_RU_Visa_EmbassyInMinsk_40x50()
        {
            IdSpecification id = new IdSpecification("RU_VM40x50",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 3.81), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(40, 50, 100.0),
                new MelnoLia.Units.UnitSizeMM(40, 50, 100.0));
            id.FaceHeightProc = 0.8; id.TopOffsetProc = 0.12;

            return id;
        }



        /// <summary>
        /// Same numbers as IdP_Create_SE_Passport under its own id.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_RU_eVisa()
        {
            IdSpecification id = new IdSpecification("RU_eV",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(35, 45, 300.0),
                new MelnoLia.Units.UnitSizeMM(35, 49, 300.0),
                413, 531);
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Shared builder for the UA visa, domestic passport and residence card, and through the
        /// visa also the international passport. Every caller shown overwrites the 'UA_BPAV' id. It
        /// is the only place here where position objects receive a slottle function. The same epil
        /// delegate goes to both PLinear positions and to the PLinear height term, while the width
        /// size term stays PDynamic(0.88, 0.0).
        /// </summary>
        static private IdSpecification base_UA_BasePassAndVisa_35x45()
        {
            // Works on the spec it is handed, not on the id built below, and reads only
            // FotoSize.Width and DPI from it. The result is the product of a Point's X and Y,
            // computed in int and then widened to double.
            Func<IdSpecification, double> epil = (IdSpecification spec) =>
             {
                 // Fixed height from which the inner converted pixel value is subtracted before
                 // the outer conversion to millimetres.
                 int heightPix = 510;
                 Point p1;

                 // Inside the conversion, 2.25 is reduced by 2.25 * 0.1745454 ≈ 0.3927, so the
                 // inner UnitSize.Convert receives about 1.8573 as its second argument.
                 double dFromChinToCrown = 2.25;
                 double dHeightPfi = 900.3864763;

                 // Metoda CenterHeightClip
                 p1 = new Point(spec.FotoSize.Width, UnitSize.Convert(45, heightPix - UnitSize.Convert(dHeightPfi, dFromChinToCrown - dFromChinToCrown * 0.1745454, spec.DPI, EnumMetric.pixel, EnumUnitConversionMode.DpiPreservaingAspectRatio), spec.DPI, EnumMetric.MM, EnumUnitConversionMode.DpiPreservaingAspectRatio));

                 // X is the spec width as stored and Y is the outer conversion result, so the
                 // returned value grows with both.
                 return p1.X * p1.Y;
             };

            // The PLinear factors are 0.5 and 0.55 for the two positions and 0.3 for height, each
            // with zero offset. Both sizes are 35 x 45 at 200.0, with the pixel pair 413 x 531.
            IdSpecification id = new IdSpecification("UA_BPAV",
                0.0, 0.0,
                new PLinear(0.5, 0.0, slottle: epil), new PLinear(0.55, 0.0, slottle: epil),
                new PDynamic(0.88, 0.0), new PLinear(0.3, 0.0, slottle: epil),
                new MelnoLia.Units.UnitSizeMM(35, 45, 200.0),
                new MelnoLia.Units.UnitSizeMM(35, 45, 200.0),
                413, 531);
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Starts from IdP_Create_UA_Visa and then overwrites both ids. The visa method has already
        /// set them to 'UA_V', so these assignments must come after the call. The base helper
        /// creates a new object on each call, so the visa spec returned elsewhere is not affected.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_UA_InternationalPassport()
        {
            IdSpecification id = IdP_Create_UA_Visa();
            id._IdImageId = "UA_IP";
            id._residendVisa = "UA_IP";
            return id;
        }



        /// <summary>
        /// Takes the base spec directly and sets _IdImageId and _residendVisa to the same string.
        /// The visa and residence card methods do the same.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_UA_DomesticPassport()
        {
            IdSpecification id = base_UA_BasePassAndVisa_35x45();
            id._IdImageId = "UA_DP";
            id._residendVisa = "UA_DP";
            return id;
        }



        /// <summary>
        /// The price list is five positional pairs, two of them (null, null). The language labels
        /// and defaultPair are not passed, so whatever defaults IdP_Create_GenericPriceListMock
        /// declares for them apply.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_UA_PassportAdditionalPhoto100x150mm()
        {
            return IdP_Create_GenericPriceListMock(
                idImageId: "UA_PAP_100x150",
                fotoWidthPix: 1181, fotoHeightPix: 1772,
                fotoWidthPixDin6: 28.74744748496129, fotoHeightPixDin6: 43.12115871128149,
                pricePairs: new List<(double?, double?)>() { (17.40, 21.50), (null, null), (130.00, 130.00), (null, null), (32.00, 32.00), });
        }



        /// <summary>
        /// Offered only under DokumentyFamily. The leading pair (0.0, 30.0) matches the second
        /// position offset, and the second size, 4 x 4, uses the two-argument overload.
        /// FaceHeightProc and TopOffsetProc are not set, so they keep whatever the constructor
        /// leaves.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        static internal IdSpecification Dok_Create_UA_PassportAdditionalPhoto100x150mm_Gdansk()
        {
            int fotoWidthPix = 1181;
            int fotoHeightPix = 1772;

            IdSpecification id = new IdSpecification("UA_PAP100x150_Dok",
                0.0, 30.0, new PDynamic(0.5, 0.0), new PDynamic(0.5, 30.0),
                new PDynamic(1.0, 0.0), new PDynamic(1.0, 0.0),
                new MelnoLia.Units.UnitSizeMM(100, 150, 300.0),
                new MelnoLia.Units.UnitSizeMM(4, 4),
                fotoWidthPix, fotoHeightPix);

            return id;
        }



        /// <summary>
        /// Also the starting point of IdP_Create_UA_InternationalPassport, which renames the
        /// result.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_UA_Visa()
        {
            IdSpecification id = base_UA_BasePassAndVisa_35x45();
            id._IdImageId = "UA_V";
            id._residendVisa = "UA_V";
            return id;
        }



        /// <summary>
        /// Same base and renaming step as the visa, with 'UA_RC' for both ids.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_UA_ResidenceCard()
        {
            IdSpecification id = base_UA_BasePassAndVisa_35x45();
            id._IdImageId = "UA_RC";
            id._residendVisa = "UA_RC";
            return id;
        }



        /// <summary>
        /// Shares the id 'UA_DL' with IdP_Create_UA_DrivingLicence_35x45, so anything keyed by that
        /// string sees one value for both. Both size terms are PDynamic(0.92, 0.0), and the second
        /// size is a two-argument 5.0 x 5.0 UnitSizeMM.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_UA_DrivingLicence_354x472px()
        {
            IdSpecification id = new IdSpecification("UA_DL",
                0.0, 0.0, new PDynamic(0.5, 0.0), new PDynamic(0.5, 0.0),
                new PDynamic(0.92, 0.0), new PDynamic(0.92, 0.0),
                new MelnoLia.Units.UnitSizeMM(35.4, 47.2, 100.0),
                new MelnoLia.Units.UnitSizeMM(5.0, 5.0),
                354, 472);
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Same id as the pixel variant above. It uses the overload without a pixel pair and places
        /// -3.81 on the second position, mirrored in the leading pair.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_UA_DrivingLicence_35x45()
        {
            IdSpecification id = new IdSpecification("UA_DL",
                0.0, -3.81, new PDynamic(0.5, 0.0), new PDynamic(0.5, -3.81),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(35, 45, 100.0),
                new MelnoLia.Units.UnitSizeMM(35, 45, 100.0));
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// The width size term has a 3.81 offset. The first size is 35 x 43 and the second 35 x 45,
        /// both at 150.0, with the pixel pair 413 x 510.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_UA_SailorIDCard_35x45()
        {
            IdSpecification id = new IdSpecification("UA_SIDC",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 3.81), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(35, 43, 150.0),
                new MelnoLia.Units.UnitSizeMM(35, 45, 150.0),
                413, 510);
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// The face values are assigned after the mock returns, so they replace whatever the mock
        /// stored for those two properties.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_GE_eVisa_472x610px()
        {
            IdSpecification id = IdP_Create_GenericPriceListMock(
                idImageId: "GE_EV",
                fotoWidthPix: 472, fotoHeightPix: 610,
                fotoWidthPixDin6: 28.0019630487655, fotoHeightPixDin6: 36.180784790731464,
                pricePairs: new List<(double?, double?)>() { (17.40, 21.50), (null, null), (130.00, 130.00), (null, null), (32.00, 32.00), });
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;
            return id;
        }



        /// <summary>
        /// The width size term offset is 3.8101, not the 3.81 used by the RU and RS specs. Both
        /// sizes are 40 x 50 at 300.0.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_GE_Passport_40x50()
        {
            IdSpecification id = new IdSpecification("GE_P",
               0.0, 0.0, new PDynamic(0.5, 0.0), new PDynamic(0.5, 0.0),
               new PDynamic(1.00, 3.8101), new PDynamic(1.00, 0.0),
               new MelnoLia.Units.UnitSizeMM(40.00, 50.00, 300.0),
               new MelnoLia.Units.UnitSizeMM(40.00, 50.00, 300.0),
               472, 591);
            id.FaceHeightProc = 0.8; id.TopOffsetProc = 0.12;

            return id;
        }



        /// <summary>
        /// Same offsets as the GE 40 x 50 passport, but with 35 x 45 / 35 x 47 sizes at 200.0 and
        /// no pixel pair.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_GE_Passport_EmbassyInFrance_35x45()
        {
            IdSpecification id = new IdSpecification("GE_PEMBASS_35x45",
                0.0, 0.0, new PDynamic(0.5, 0.0), new PDynamic(0.5, 0.0),
                new PDynamic(1.00, 3.8101), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(35.00, 45.00, 200.0),
                new MelnoLia.Units.UnitSizeMM(35.00, 47.00, 200.0));
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// -3.81 appears both in the leading pair and on the second position. Both sizes are 30 x
        /// 40 at 100.0, with no pixel pair.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_ZA_Passport()
        {
            IdSpecification id = new IdSpecification("ZA_P",
               0.0, -3.81, new PDynamic(0.5, 0.0), new PDynamic(0.5, -3.81),
               new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
               new MelnoLia.Units.UnitSizeMM(30, 40, 100.0),
               new MelnoLia.Units.UnitSizeMM(30, 40, 100.0));
            id.FaceHeightProc = 0.65; id.TopOffsetProc = 0.05;

            return id;
        }



        /// <summary>
        /// The second size uses the two-argument overload, while the first passes 150.0.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_ZA_Visa()
        {

            IdSpecification id = new IdSpecification("ZA_V",
               0.0, 0.0, new PDynamic(0.5, 0.0), new PDynamic(0.5, 0.0),
               new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
               new MelnoLia.Units.UnitSizeMM(30, 40, 150.0),
               new MelnoLia.Units.UnitSizeMM(30, 40));
            id.FaceHeightProc = 0.65; id.TopOffsetProc = 0.05;

            return id;
        }



        /// <summary>
        /// The leading -6.0 is mirrored on the second position. The first size passes 210.0, and
        /// the second uses the two-argument overload.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_ZA_IDCard()
        {

            IdSpecification id = new IdSpecification("ZA_ID",
               0.0, -6.0, new PDynamic(0.5, 0.0), new PDynamic(0.5, -6.0),
               new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
               new MelnoLia.Units.UnitSizeMM(35, 45, 210.0),
               new MelnoLia.Units.UnitSizeMM(35, 45),
               413, 472);
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Both sizes use the two-argument UnitSizeMM overload, and no pixel pair is given. The id
        /// string is 'LU_ID'.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_LU_Passport()
        {
            IdSpecification id = new IdSpecification("LU_ID",
                0.0, 0.0, new PDynamic(0.5), new PDynamic(0.5),
                new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
                new MelnoLia.Units.UnitSizeMM(35, 45),
                new MelnoLia.Units.UnitSizeMM(35, 45));
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Passes the same size object as both size arguments, so every PH format gets two equal
        /// sizes. Because the parameter is a UnitSize, callers can hand in either UnitSizeInch or
        /// UnitSizeMM. No pixel pair is passed, and the face values are fixed at 0.7 / 0.1.
        /// </summary>
        static internal IdSpecification base_Create_PH_OtherIDCard(string id, UnitSize size)
        {
            IdSpecification idc = new IdSpecification(id,
               0.0, 0.0, new MelnoLia.Geometry.PDynamic(0.5, 0.0), new MelnoLia.Geometry.PDynamic(0.5, 0.0),
               new MelnoLia.Geometry.PDynamic(1.00, 0.0), new MelnoLia.Geometry.PDynamic(1.00, 0.0),
               size, size);
            idc.FaceHeightProc = 0.7; idc.TopOffsetProc = 0.1;

            return idc;
        }



        /// <summary>
        /// A 1 x 1 inch size through the shared PH builder.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_PH_Passport_1x1_Inch()
        {
            return base_Create_PH_OtherIDCard(
                "PH_P_1x1",
                new MelnoLia.Units.UnitSizeInch(1, 1));
        }



        /// <summary>
        /// 1.5 x 1.5 inch. The id string contains the dot, 'PH_P_1.5x1.5'.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_PH_Passport_15x15_Inch()
        {
            return base_Create_PH_OtherIDCard(
                "PH_P_1.5x1.5",
                new MelnoLia.Units.UnitSizeInch(1.5, 1.5));
        }



        /// <summary>
        /// 2 x 2 inch through the shared PH builder.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_PH_Passport_2x2_Inch()
        {
            return base_Create_PH_OtherIDCard(
                "PH_P_2x2",
                new MelnoLia.Units.UnitSizeInch(2, 2));
        }



        /// <summary>
        /// 35 x 45 millimetres through the shared PH builder.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_PH_Passport_35x45()
        {
            return base_Create_PH_OtherIDCard(
               "PH_P_35x45",
               new MelnoLia.Units.UnitSizeMM(35, 45));
        }



        /// <summary>
        /// Same arguments as IdP_Create_PH_Passport_35x45 except the id.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_PH_TravelDocument_35x45()
        {
            return base_Create_PH_OtherIDCard(
                "PH_TD_35x45",
                new MelnoLia.Units.UnitSizeMM(35, 45));
        }



        /// <summary>
        /// Same arguments as the PH passport and travel document except the id.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_PH_Visa_35x45()
        {
            return base_Create_PH_OtherIDCard(
                "PH_V_35x45",
                new MelnoLia.Units.UnitSizeMM(35, 45));
        }



        /// <summary>
        /// Two-argument sizes with an explicit pixel pair of 413 x 531.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_SI_Passport()
        {
            IdSpecification id = new IdSpecification("SI_P",
               0.0, 0.0, new PDynamic(0.5, 0.0), new PDynamic(0.5, 0.0),
               new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
               new MelnoLia.Units.UnitSizeMM(35, 45),
               new MelnoLia.Units.UnitSizeMM(35, 45),
               413, 531);
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Uses 400.0 as the third size argument in both sizes and the pixel pair 551 x 709.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_SI_eFotograf()
        {
            IdSpecification id = new IdSpecification("SI_eF",
               0.0, 0.0, new PDynamic(0.5, 0.0), new PDynamic(0.5, 0.0),
               new PDynamic(1.00, 0.0), new PDynamic(1.00, 0.0),
               new MelnoLia.Units.UnitSizeMM(35, 45, 400.0),
               new MelnoLia.Units.UnitSizeMM(35, 45, 400.0),
               551, 709);
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Sizes are in inches, 2 x 2 and 4.25 x 4.25, with a 600 x 600 pixel pair, which is 300
        /// pixels per inch of the first size. FaceHeightProc 0.6 is the lowest in this class and is
        /// shared by the other square IN formats.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_IN_Passport_2x2_Inch()
        {
            IdSpecification id = new IdSpecification("IN_P_2'x2'",
                 0.0, 0.0,
                 new PDynamic(0.5, 0.0), new PDynamic(0.5, 0.0),
                 new PDynamic(1.0, 0.0), new PDynamic(1.0, 0.0),
                 new MelnoLia.Units.UnitSizeInch(2, 2),
                 new MelnoLia.Units.UnitSizeInch(4.25, 4.25),
                 600, 600);
            id.FaceHeightProc = 0.6; id.TopOffsetProc = 0.1;

            return id;
        }



        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_IN_Passport_2x2_Monachium()
        {
            // Reuses the 2x2 inch spec and changes only _IdImageId; _residendVisa is not assigned
            // here.
            IdSpecification id = IdP_Create_IN_Passport_2x2_Inch();
            id._IdImageId = "IN_P_2'x2'm";

            return id;
        }



        /// <summary>
        /// Mixes units: the first size is 2 x 2 inches and the second 51 x 51 millimetres. Since 2
        /// inches is 50.8 mm, the second size is slightly larger.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_IN_Visa_51x51_Monachium()
        {
            IdSpecification id = new IdSpecification("IN_V_2x2_m",
                 0.0, 0.0,
                 new PDynamic(0.5, 0.0), new PDynamic(0.5, 0.0),
                 new PDynamic(1.0, 0.0), new PDynamic(1.0, 0.0),
                 new MelnoLia.Units.UnitSizeInch(2, 2),
                 new MelnoLia.Units.UnitSizeMM(51, 51),
                 600, 600);
            id.FaceHeightProc = 0.6; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Uses 600.0 as the first size's third argument and the pixel pair 822 x 1063.
        /// IdP_Create_IN_Visa_35x45 repeats these numbers under another id, offered only in
        /// DokumentyFamily.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_IN_Passport_Seva_35x45()
        {
            IdSpecification id = new IdSpecification("IN_P_SEWA",
                       0.0, 0.0,
                       new PDynamic(0.5, 0.0), new PDynamic(0.5, 0.0),
                       new PDynamic(1.0, 0.0), new PDynamic(1.0, 0.0),
                       new MelnoLia.Units.UnitSizeMM(35, 45, 600.0),
                       new MelnoLia.Units.UnitSizeMM(35, 45),
                       822, 1063);
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Same as the Seva 35x45 spec except for the pixel pair 630 x 810.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_IN_Passport_Seva_630x810px()
        {
            IdSpecification id = new IdSpecification("IN_P_SEWA630x810px",
            0.0, 0.0,
            new PDynamic(0.5, 0.0), new PDynamic(0.5, 0.0),
            new PDynamic(1.0, 0.0), new PDynamic(1.0, 0.0),
            new MelnoLia.Units.UnitSizeMM(35, 45, 600.0),
            new MelnoLia.Units.UnitSizeMM(35, 45),
            630, 810);
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Same arguments as IdP_Create_IN_Passport_Seva_35x45 apart from the id and the
        /// DokumentyFamily restriction.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily)]
        static internal IdSpecification IdP_Create_IN_Visa_35x45()
        {
            IdSpecification id = new IdSpecification("IN_V35x45",
               0.0, 0.0,
               new PDynamic(0.5, 0.0), new PDynamic(0.5, 0.0),
               new PDynamic(1.0, 0.0), new PDynamic(1.0, 0.0),
               new MelnoLia.Units.UnitSizeMM(35, 45, 600.0),
               new MelnoLia.Units.UnitSizeMM(35, 45),
               822, 1063);
            id.FaceHeightProc = 0.75; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Both sizes are 35 x 35 via the two-argument overload, with the pixel pair 350 x 350.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_IN_VisaDigital_350x350()
        {
            IdSpecification id = new IdSpecification("IN_VD350x350",
                0.0, 0.0,
                new PDynamic(0.5, 0.0), new PDynamic(0.5, 0.0),
                new PDynamic(1.0, 0.0), new PDynamic(1.0, 0.0),
                new MelnoLia.Units.UnitSizeMM(35, 35),
                new MelnoLia.Units.UnitSizeMM(35, 35),
                350, 350);
            id.FaceHeightProc = 0.6; id.TopOffsetProc = 0.1;

            return id;
        }



        /// <summary>
        /// Same as the 350 x 350 digital visa except for the id and the pixel pair 354 x 354.
        /// </summary>
        [IdSpecMethod(ProgramModes.All)]
        static internal IdSpecification IdP_Create_IN_PIOCard_35x35()
        {
            IdSpecification id = new IdSpecification("IN_PIOC35x35",
                0.0, 0.0,
                new PDynamic(0.5, 0.0), new PDynamic(0.5, 0.0),
                new PDynamic(1.0, 0.0), new PDynamic(1.0, 0.0),
                new MelnoLia.Units.UnitSizeMM(35, 35),
                new MelnoLia.Units.UnitSizeMM(35, 35),
                354, 354);
            id.FaceHeightProc = 0.6; id.TopOffsetProc = 0.1;

            return id;

        }



    }
}
