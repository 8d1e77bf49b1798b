/*
 * Builds the Polish document photo formats as static factory methods of the IdSpecification
 * partial class, each tagged with IdSpecMethod and a program mode, and adds the class's ordering,
 * equality and obsolete-ID mapping. Most printed formats pass an ID, a millimetre size, a PTLang
 * text key and a document type to base_PL_PassDowLike. Digital formats pass a pixel size and a
 * JpegSize value to base_PL_PassDowLikeDigital. A few call the constructor with an explicit dpi
 * and then set FaceHeightProc and TopOffsetProc themselves. Equals and GetHashCode use only the ID
 * string, while sorting goes by country code, display name and then ID.
 */
using System;
using System.Windows.Forms;
using IdPhotos.Properties;
using MelnoLia.Units;
using MelnoLia.Imaging;
using LengthUnit = MelnoLia.Units.Unit;

// Работаем здесь с разделом документов

namespace IdPhotos.Documents
{
/// <summary>
/// Спецификации фотоспеков
/// </summary>
public partial class IdSpecification : IComparable<IdSpecification>
{
        /// <summary>
        /// Printed formats in this file follow one pattern: base_PL_PassDowLike gets a unique ID, a
        /// size in millimetres, a PTLang text key and a document type, and supplies the remaining
        /// settings itself; this one is typed Other rather than the IDCard used by most cards here.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_PL_AnkietaBezpOsobowego()
        {
            return base_PL_PassDowLike("PL_ANKIETA_BEZP_OSOBOWEGO", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishAnkietaBezpOsobowego"), DocumentType.Other);
        }
        /// <summary>
        /// Equals and GetHashCode compare only the ID string, so each factory needs its own ID even
        /// when its size and type match another format, as the three 35 x 45 mm cards here do.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_BicycleCard_35x45()
        {
            return base_PL_PassDowLike("PL_BICYCLE_CARD_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishBicycleCard"), DocumentType.IDCard);
        }
        /// <summary>
        /// These two water-rescue cards use the same 35 x 45 mm helper call as the bicycle card;
        /// ID, text key and type are all that tell these formats apart.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_Legitymacja_WOPR_35x45()
        {
            return base_PL_PassDowLike("PL_LEGITYMACJA_WOPR_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishLegitymacjaWOPR"), DocumentType.IDCard);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_Karta_Identyfikacyjna_WOPR_35x45()
        {
            return base_PL_PassDowLike("PL_KARTA_IDENTYFIKACYJNA_WOPR_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishKartaIdentyfikacyjnaWOPR"), DocumentType.IDCard);
        }
        
        /// <summary>
        /// Direct-constructor formats skip both helpers and pass a pixel size with an explicit dpi,
        /// so they must set the face proportions themselves; at 300 dpi, 295 x 354 px is about
        /// 24.98 x 29.97 mm (295 / 300 x 25.4).
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_IndividualWishes_KopalniaBogdanka_295x354_300dpi()
        {
            IdSpecification ret = new IdSpecification("PL_INDIVIDUAL_WISHES_KOPALNIA_BOGDANKA_295x354_300dpi", DocumentType.Other, PTLang.GetText("PolishIndividualWishesKopalniaBogdanka"), new UnitSize(295, 354, LengthUnit.Pixel), 300);
            // Every direct-constructor factory in this file sets this same pair, 0.75 and 0.06, so
            // a layout change has to be made in each of them.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.06;
            return ret;
        }
        /// <summary>
        /// Same settings as the previous format, but 413 px tall and typed IDCard, which is about
        /// 24.98 x 34.97 mm at 300 dpi.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_IndividualWishes_Identyfikator_295x413_300dpi()
        {
            IdSpecification ret = new IdSpecification("PL_INDIVIDUAL_WISHES_IDENTYFIKATOR_295x413_300dpi", DocumentType.IDCard, PTLang.GetText("PolishIndividualWishesIdentyfikator"), new UnitSize(295, 413, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.06;
            return ret;
        }
        /// <summary>
        /// Digital formats go through base_PL_PassDowLikeDigital with a pixel size instead of
        /// millimetres plus a JpegSize value; every digital call in this file passes
        /// JpegSize.NoLimit.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_IndividualWishes_Podanie_o_prace_Nokia_1536x2048px()
        {
            return base_PL_PassDowLikeDigital("PL_INDIVIDUAL_WISHES_PODANIE_O_PRACE_NOKIA_1536x2048px", new UnitSize(1536, 2048, LengthUnit.Pixel), PTLang.GetText("PolishIndividualWishesPodanieOPraceNokia"), DocumentType.Other, JpegSize.NoLimit);
        }
        /// <summary>
        /// The helper-built digital formats state no dpi; in this file only the direct-constructor
        /// factories give one.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_IndividualWishes_Promedica24_591x756px()
        {
            return base_PL_PassDowLikeDigital("PL_INDIVIDUAL_WISHES_PROMEDICA_24_591x756px", new UnitSize(591, 756, LengthUnit.Pixel), PTLang.GetText("PolishIndividualWishesPromedica24"), DocumentType.Other, JpegSize.NoLimit);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_IndividualWishes_AgentPZU_700x910px()
        {
            return base_PL_PassDowLikeDigital("PL_INDIVIDUAL_WISHES_AGENT_PZU_700x910px", new UnitSize(700, 910, LengthUnit.Pixel), PTLang.GetText("PolishIndividualWishesAgentPZU"), DocumentType.Other, JpegSize.NoLimit);
        }
        /// <summary>
        /// 200 x 300 px is a 2:3 frame (0.667), narrower than the 7:9 of a 35 x 45 mm print (35 /
        /// 45 ≈ 0.778).
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_IndividualWishes_ZdjecieBiznesowe_200x300()
        {
            return base_PL_PassDowLikeDigital("PL_INDIVIDUAL_WISHES_ZDJECIE_BIZNESOWE_200x300", new UnitSize(200, 300, LengthUnit.Pixel), PTLang.GetText("PolishIndividualWishesZdjecieBiznesowe"), DocumentType.Other, JpegSize.NoLimit);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_Euro26_2x3()
        {
            return base_PL_PassDowLike("PL_EURO26_20x30", new UnitSize(20, 30, LengthUnit.Millimeter), PTLang.GetText("PolishEuro26"), DocumentType.IDCard);
        }

	/// <summary>
	/// Создаем фотографию для Drive in camera дальнобойщика
	/// </summary>
	[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
	internal static IdSpecification Dok_Create_PL_TruckDriver_LeftSide()
        {
            IdSpecification ret = base_PL_PassDowLike("PL_TRUCK_DRIVER_LEFT_SIDE", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishTruckDriverLeftSide"), DocumentType.IDCard);
            // Assigned after the helper returns, so Profile replaces whatever view the helper set;
            // the two truck-driver prints share size, type and helper and differ only in ID, text
            // key and this view.
            ret.FaceView = FaceViewType.Profile;
            return ret;
        }
        /// <summary>
        /// Создаем фотографию для Drive in camera дальнобойщика
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_TruckDriver_FrontView()
        {
            IdSpecification ret = base_PL_PassDowLike("PL_TRUCK_DRIVER_FRONT_VIEW", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishTruckDriverFrontView"), DocumentType.IDCard);
            // Frontal is set explicitly instead of being left to the helper, so this format stays
            // frontal whatever view the helper assigns.
            ret.FaceView = FaceViewType.Frontal;
            return ret;
        }
        /// <summary>
        /// 492 x 633 px recurs below for two other IDCard formats, each kept separate by its own
        /// ID.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_TruckDriver_Digital_492x633px()
        {
            return base_PL_PassDowLikeDigital("PL_TRUCK_DRIVER_DIGITAL_492x633px", new UnitSize(492, 633, LengthUnit.Pixel), PTLang.GetText("PolishTruckDriverDigital"), DocumentType.IDCard, JpegSize.NoLimit);
        }
        /// <summary>
		/// Лицензия геодезиста
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_GeodesyAndCartographyLicense()
        {
            return base_PL_PassDowLike("PL_GEODESY_AND_CARTOGRAPHY_LICENSE", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishGeodesyAndCartographyLicense"), DocumentType.IDCard);
        }


        #region Создание спецификаций для старых документов
        /// <summary>
		///  Создаем легитимацию для PL Instruktora sportu
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_LegitInstruktoraSportu_35x45()
        {
            // This region mixes 35 x 45 mm prints with smaller sizes such as 30 x 40, 20 x 25, 24
            // x 31, 23 x 28, 26 x 34, 27 x 32 and 22 x 28 mm, all routed through the same helper.
            return base_PL_PassDowLike("PL_LEGIT_INSTRUKTORA_SPORTU_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishLegitInstruktoraSportu"), DocumentType.IDCard);
        }
        /// <summary>
        /// Легитимация для PL Pilota/idP_Z_LEG_PIL
        /// </summary>
        static IdSpecification baseCreate_PL_LegitPrzewTurPilotaWyciecz_30x40()
        {
            // Shared base for the guide and tour-leader cards, building a 30 x 40 mm format under
            // ID PL_Z_LEG_PIL with the tour-leader text key; it has no IdSpecMethod attribute and
            // is called by the two factories below.
            return base_PL_PassDowLike("PL_Z_LEG_PIL", new UnitSize(30, 40, LengthUnit.Millimeter), PTLang.GetText("PolishLegitPilotaWycieczek"), DocumentType.IDCard);
        }
        /// <summary>
		/// Легитимация для PL PrzewTur
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_LegitPrzewodnikaTurystycznego_30x40()
        {
            // The guide card starts from the tour-leader base, so size, type and the helper's
            // other settings are the same for both cards.
            IdSpecification ret = baseCreate_PL_LegitPrzewTurPilotaWyciecz_30x40();
            // ID and DocumentName are replaced after the base returns; without this the guide card
            // would carry PL_Z_LEG_PIL and, since Equals looks only at ID, would count as equal to
            // the tour-leader card.
            ret.ID = "PL_Z_LEG_PRZEW"; ret.DocumentName = PTLang.GetText("PolishLegitPrzewodnikaTurystycznego");
            return ret;
        }
        /// <summary>
		/// Легитимация для PL Pilota
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_LegitPilotaWycieczek_30x40()
        {
            // The tour-leader card is the base result unchanged, so it keeps ID PL_Z_LEG_PIL and
            // the tour-leader text key.
            return baseCreate_PL_LegitPrzewTurPilotaWyciecz_30x40();
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_PatentStermotorzysty_20x25()
        {
            return base_PL_PassDowLike("PL_PATENT_STERMOTORZYSTY_20x25", new UnitSize(20, 25, LengthUnit.Millimeter), PTLang.GetText("PolishPatentStermotorzysty"), DocumentType.IDCard);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_PatentMotorowodnySternikaMorskiego_35x45()
        {
            // The two motorboat patents and the captain, sailing-book and sailing-patent formats
            // below are all 35 x 45 mm IDCard formats built through the same helper.
            return base_PL_PassDowLike("PL_PATENT_MOTOROWODNY_STERNIKA_MORSKIEGO_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishPatentMotorowodnySternikaMorskiego"), DocumentType.IDCard);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_PatentKapitanaMotorowodnego_35x45()
        {
            return base_PL_PassDowLike("PL_PATENT_KAPITANA_MOTOROWODNEGO_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishPatentKapitanaMotorowodnego"), DocumentType.IDCard);
        }
        /// <summary>
		/// Спецификация для документа "Kapitan żeglugi wielkiej"
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_KapitanZeglugiWielkiej_35x45()
        {
            return base_PL_PassDowLike("PL_KAPITAN_ZEGLUGI_WIELKIEJ_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishKapitanZeglugiWielkiej"), DocumentType.IDCard);
        }
        /// <summary>
		/// Спецификация для документа "Książeczka Żeglarska"
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_KsiazeczkaZeglarska_35x45()
        {
            return base_PL_PassDowLike("PL_KSIAZECZKA_ZEGLARSKA_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishKsiazeczkaZeglarska"), DocumentType.IDCard);
        }
        /// <summary>
		/// Спецификация для документа "Karta Imienna żeglarza/Patent Żeglarski"
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_PatentZeglarski_35x45()
        {
            return base_PL_PassDowLike("PL_PATENT_ZEGLARSKI_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishPatentZeglarski"), DocumentType.IDCard);
        }
        /// <summary>
		/// Спецификация для документа "Karta Parkingowa Dla Niepełnosprawnych"
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_KartaParkingowaDlaNiepelnosprawnych_35x45()
        {
            return base_PL_PassDowLike("PL_KARTA_PARKINGOWA_DLA_NIEPELNOSPRAWNYCH_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishKartaParkingowaDlaNiepelnosprawnych"), DocumentType.IDCard);
        }
        /// <summary>
        /// Спецификация для документа "Legitymacja OSOBY NIEPEŁNOSPRAWNEJ"
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitOsobyNiepelnosprawnej_35x45()
        {
            return base_PL_PassDowLike("PL_LEGIT_OSOBY_NIEPELNOSPRAWNEJ_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishLegitOsobyNiepelnosprawnej"), DocumentType.IDCard);
        }
        /// <summary>
        /// The printed and digital disability cards share the text key
        /// PolishLegitOsobyNiepelnosprawnej but not their IDs, so equality and hashing keep them
        /// apart, and if their display names match, IdSpecComparer orders them by ID.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitOsobyNiepelnosprawnej_492x633px()
        {
            return base_PL_PassDowLikeDigital("PL_LEGIT_OSOBY_NIEPELNOSPRAWNEJ_492x633px", new UnitSize(492, 633, LengthUnit.Pixel), PTLang.GetText("PolishLegitOsobyNiepelnosprawnej"), DocumentType.IDCard, JpegSize.NoLimit);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_KartaKibicaLegiiWarszawa()
        {
            return base_PL_PassDowLike("PL_KARTA_KIBICA_LEGII_WARSZAWA", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishKartaKibicaLegiiWarszawa"), DocumentType.IDCard);
        }
        /// <summary>
        /// Спецификация для документа "Legitymacja Inspektora ITD"
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitInspektoraITD_24x31()
        {
            return base_PL_PassDowLike("PL_LEGIT_INSPEKTORA_ITD_24x31", new UnitSize(24, 31, LengthUnit.Millimeter), PTLang.GetText("PolishLegitInspektoraITD"), DocumentType.IDCard);
        }
        /// <summary>
        /// ITD and GITD use the same 24 x 31 mm size, helper and type; only ID and text key differ.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitInspektoraGITD()
        {
            return base_PL_PassDowLike("PL_LEGIT_INSPEKTORA_GITD", new UnitSize(24, 31, LengthUnit.Millimeter), PTLang.GetText("PolishLegitInspektoraGITD"), DocumentType.IDCard);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitSedziego_35x45()
        {
            return base_PL_PassDowLike("PL_LEGIT_SEDZIEGO_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishLegitSedziego"), DocumentType.IDCard);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitSedziego_492x633()
        {
            return base_PL_PassDowLikeDigital("PL_LEGIT_SEDZIEGO_492x633", new UnitSize(492, 633, LengthUnit.Pixel), PTLang.GetText("PolishLegitSedziego"), DocumentType.IDCard, JpegSize.NoLimit);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LawnikSadowy_35x45()
        {
            return base_PL_PassDowLike("PL_LAWNIK_SADOWY_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishLawnikSadowy"), DocumentType.IDCard);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_Adwokat_35x45()
        {
            return base_PL_PassDowLike("PL_ADWOKAT_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishAdwokat"), DocumentType.IDCard);
        }
        /// <summary>
        /// 480 x 640 px is a 3:4 frame (0.75), slightly wider than the 0.778 of 35 x 45 mm prints.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_Komornik_480x640()
        {
            return base_PL_PassDowLikeDigital("PL_KOMORNIK_480x640", new UnitSize(480, 640, LengthUnit.Pixel), PTLang.GetText("PolishKomornik"), DocumentType.IDCard, JpegSize.NoLimit);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_DoradcaPodatkowy_415x530()
        {
            return base_PL_PassDowLikeDigital("PL_DORADCA_PODATKOWY_415x530", new UnitSize(415, 530, LengthUnit.Pixel), PTLang.GetText("PolishDoradcaPodatkowy"), DocumentType.IDCard, JpegSize.NoLimit);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LicencjaMaszynisty_35x45()
        {
            // Printed train-driver licence; the digital one below has a different ID, text key and
            // dpi, so the two are separate formats.
            return base_PL_PassDowLike("PL_LICENCJA_MASZYNISTY_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishLicencjaMaszynisty"), DocumentType.IDCard);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LicencjaMaszynisty_Digital500Dpi()
        {
            // Unlike the other 35 x 45 mm formats here, this one states 500 dpi, which works out
            // to about 689 x 886 px (35 / 25.4 x 500 ≈ 689).
            IdSpecification ret = new IdSpecification("PL_LICENCJA_MASZYNISTY_DIGITAL_35x45_500dpi", DocumentType.IDCard, PTLang.GetText("PolishLicencjaMaszynistyDigital"), new UnitSize(35, 45, LengthUnit.Millimeter), 500);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.06;
            // Sets Output to OutputType.JpgFile; no other factory in this file sets Output.
            ret.Output = OutputType.JpgFile;
            return ret;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_KartaWedkarska_Poznan_23x28()
        {
            return base_PL_PassDowLike("PL_KARTA_WEDKARSKA_POZNAN_23x28", new UnitSize(23, 28, LengthUnit.Millimeter), PTLang.GetText("PolishKartaWedkarskaPoznan"), DocumentType.IDCard);
        }
        /// <summary>
        /// The two generic fishing cards share one text key at 30 x 40 and 35 x 45 mm and are kept
        /// apart only by ID.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_KartaWedkarska_30x40()
        {
            return base_PL_PassDowLike("PL_KARTA_WEDKARSKA_30x40", new UnitSize(30, 40, LengthUnit.Millimeter), PTLang.GetText("PolishKartaWedkarska"), DocumentType.IDCard);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_KartaWedkarska_35x45()
        {
            return base_PL_PassDowLike("PL_KARTA_WEDKARSKA_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishKartaWedkarska"), DocumentType.IDCard);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitPracowSanepidu_26x34()
        {
            return base_PL_PassDowLike("PL_LEGIT_PRACOW_SANEPIDU_26x34", new UnitSize(26, 34, LengthUnit.Millimeter), PTLang.GetText("PolishLegitPracowSanepidu"), DocumentType.IDCard);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitNauczycielaAkademickiego_27x32()
        {
            return base_PL_PassDowLike("PL_LEGIT_NAUCZYCIELA_AKADEMICKIEGO_27x32", new UnitSize(27, 32, LengthUnit.Millimeter), PTLang.GetText("PolishLegitNauczycielaAkademickiego"), DocumentType.IDCard);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitNauczyciela_35x45()
        {
            return base_PL_PassDowLike("PL_LEGIT_NAUCZYCIELA_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishLegitNauczyciela"), DocumentType.IDCard);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitNauczyciela_413x531()
        {
            // 413 x 531 px matches 35 x 45 mm at 300 dpi (35 / 25.4 x 300 ≈ 413.4, 45 / 25.4 x 300
            // ≈ 531.5), the same size as the printed teacher card above, with which it shares its
            // text key.
            return base_PL_PassDowLikeDigital("PL_LEGIT_NAUCZYCIELA_413x531", new UnitSize(413, 531, LengthUnit.Pixel), PTLang.GetText("PolishLegitNauczyciela"), DocumentType.IDCard, JpegSize.NoLimit);
        }

        /// <summary>
        /// Спецификация для документа "Legitymacja PLZ"
        /// </summary>
        static IdSpecification baseLegitPZL(int dpi, int pxWidth, int pxHeight)
        {
            // The ID is built from the pixel size, e.g. baseLegitPZL(300, 480, 640) yields
            // PL_PZL_480x640, so each caller must pass a different size to get a different ID; dpi
            // is not part of the ID, so two calls differing only in dpi would produce equal specs.
            IdSpecification ret = new IdSpecification("PL_PZL_" + pxWidth + "x" + pxHeight, DocumentType.IDCard, PTLang.GetText("PolishLegitPZL"), new UnitSize(pxWidth, pxHeight, LengthUnit.Pixel), dpi);
            // Set here because this path bypasses both helpers; the values match the other
            // direct-constructor formats.
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.06;
            return ret;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitPLZ_480x640()
        {
            return baseLegitPZL(300, 480, 640);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitPLZ_492x633()
        {
            // At 300 dpi, 492 x 633 px is about 41.66 x 53.59 mm (492 / 300 x 25.4).
            return baseLegitPZL(300, 492, 633);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitPLZ_35x45mm()
        {
            // The mm-named variant passes 413 x 531 px at 300 dpi, about 34.97 x 44.96 mm (413 /
            // 300 x 25.4), so its ID comes out as PL_PZL_413x531 and names no millimetres.
            return baseLegitPZL(300, 413, 531);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LicencjaZawodnikaPZLA_300x375_381dpi()
        {
            // 381 dpi makes 300 x 375 px exactly 20.0 x 25.0 mm (300 / 381 x 25.4 = 20.0); all
            // other explicit dpi values in this file are 300, 500 or 600.
            IdSpecification ret = new IdSpecification("PL_LICENCJA_ZAWODNIKA_PZLA_300x375_381dpi", DocumentType.IDCard, PTLang.GetText("PolishLicencjaZawodnikaPZLA"), new UnitSize(300, 375, LengthUnit.Pixel), 381);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.06;
            return ret;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LicencjaTrenerska_ZPN_234x294px()
        {
            return base_PL_PassDowLikeDigital("PL_LICENCJA_TRENERSKA_ZPN_234x294px", new UnitSize(234, 294, LengthUnit.Pixel), PTLang.GetText("PolishLicencjaTrenerskaZPN"), DocumentType.IDCard, JpegSize.NoLimit);
        }
        /// <summary>
        /// Trainer and player licences share 234 x 294 px and type; only ID and text key differ.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LicencjaZawodnika_ZPN_234x294px()
        {
            return base_PL_PassDowLikeDigital("PL_LICENCJA_ZAWODNIKA_ZPN_234x294px", new UnitSize(234, 294, LengthUnit.Pixel), PTLang.GetText("PolishLicencjaZawodnikaZPN"), DocumentType.IDCard, JpegSize.NoLimit);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitymacjaPIP_30x40()
        {
            return base_PL_PassDowLike("PL_LEGITYMACJA_PIP_30x40", new UnitSize(30, 40, LengthUnit.Millimeter), PTLang.GetText("PolishLegitymacjaPIP"), DocumentType.IDCard);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_Insepkcja_Rolno_Spozywcza_22x28mm()
        {
            return base_PL_PassDowLike("PL_INSEPKCJA_ROLNO_SPOZYWCZA_22x28mm", new UnitSize(22, 28, LengthUnit.Millimeter), PTLang.GetText("PolishInsepkcjaRolnoSpozywcza"), DocumentType.IDCard);
        }
        /// <summary>
        /// The printed 22 x 28 mm format and this 260 x 331 px one share a text key; at 300 dpi the
        /// pixel size is about 22.01 x 28.03 mm (260 / 300 x 25.4).
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_Insepkcja_Rolno_Spozywcza_260x331px()
        {
            return base_PL_PassDowLikeDigital("PL_INSEPKCJA_ROLNO_SPOZYWCZA_260x331px", new UnitSize(260, 331, LengthUnit.Pixel), PTLang.GetText("PolishInsepkcjaRolnoSpozywcza"), DocumentType.IDCard, JpegSize.NoLimit);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitRachmistrza_PowSpisRolny_600dpi()
        {
            // 35 x 45 mm at 600 dpi is about 827 x 1063 px (35 / 25.4 x 600 ≈ 826.8); the ID names
            // the dpi but not the size.
            IdSpecification ret = new IdSpecification("PL_LEGIT_RACHMISTRZA_POW_SPIS_ROLNY_600dpi", DocumentType.IDCard, PTLang.GetText("PolishLegitRachmistrzaPowSpisRolny"), new UnitSize(35, 45, LengthUnit.Millimeter), 600);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.06;
            return ret;
        }
        /// <summary>
		/// Спецификация для документа "Służba Celna"
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_SluzbaCelna_35x45()
        {
            // Printed customs card through the helper; the 480 x 640 px variant below shares its
            // text key but builds the spec directly with 300 dpi.
            return base_PL_PassDowLike("PL_SLUZBA_CELNA_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishSluzbaCelna"), DocumentType.IDCard);
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_SluzbaCelna_480x640_300dpi()
        {
            // PL_KOMORNIK_480x640 has the same pixel size but goes through the digital helper with
            // no dpi, while this one sets 300 dpi and the face proportions itself.
            IdSpecification ret = new IdSpecification("PL_SLUZBA_CELNA_480x640_300dpi", DocumentType.IDCard, PTLang.GetText("PolishSluzbaCelna"), new UnitSize(480, 640, LengthUnit.Pixel), 300);
            ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.06;
            return ret;
        }
        #endregion
        /// <summary>
        /// Registered for the DokEvderix mode, not DokumentyFamily like the formats above.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokEvderix, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LeroyMerlin_600x865()
        {
            return base_PL_PassDowLikeDigital("PL_LEROY_MERLIN_600x865", new UnitSize(600, 865, LengthUnit.Pixel), PTLang.GetText("PolishLeroyMerlin"), DocumentType.Other, JpegSize.NoLimit);
        }
        /// <summary>
        /// Registered for the DokForSolrinia mode, so it appears only in that edition.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokForSolrinia, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_PKNSolriniaID()
        {
            // The ID string is worded differently from the method name; because Equals,
            // GetHashCode and UpdateDocumentSpecID all work on IDs, changing it changes the
            // format's identity.
            return base_PL_PassDowLike("PL_ORLENID", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishPKNSolriniaID"), DocumentType.IDCard);
        }
        
        
        /// <summary>
		/// Пользовательская спецификация
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { "DK-9PGF-" }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_Custom_GalviVex_40x50_Digital()
        {
            // Here the attribute's first string array is not empty, unlike the standard formats;
            // at 40 x 50 mm this is the largest printed size in the file.
            return base_PL_PassDowLike("PL_CUSTOM_GALVI_VEX_DIGITAL_40x50", new UnitSize(40, 50, LengthUnit.Millimeter), PTLang.GetText("PolishCustomGalviVexDigital"), DocumentType.Other);
        }

        /// <summary>
		/// Пользовательская спецификация
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { "DK-DVGJ-" }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_Custom_UslugiFotograficzne_WARS_709x945()
        {
            // 709 x 945 px is a 3:4 frame (709 / 945 ≈ 0.750).
            return base_PL_PassDowLikeDigital("PL_CUSTOM_USLUGI_FOTOGRAFICZNE_WARS_709x945", new UnitSize(709, 945, LengthUnit.Pixel), PTLang.GetText("PolishCustomUslugiFotograficzneWARS"), DocumentType.Other, JpegSize.NoLimit);
        }

        /// <summary>
		/// Пользовательская спецификация для Legitymacji IPA
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { "DK-X1G6-" }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_Custom_LanvoTo_Legit_IPA_413x520px()
        {
            return base_PL_PassDowLikeDigital("PL_CUSTOM_LANVO_TO_LEGIT_IPA_413x520px", new UnitSize(413, 520, LengthUnit.Pixel), PTLang.GetText("PolishCustomLanvoToLegitIPA"), DocumentType.IDCard, JpegSize.NoLimit);
        }

        /// <summary>
		/// Пользовательская спецификация
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { "DK-1CG3-" }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_Custom_ValreTor_Legit_Szpital_Copernicus_Gdansk_1063x1299px()
        {
            // 1063 x 1299 px is the second-largest pixel size here, after the 1536 x 2048 px
            // format.
            return base_PL_PassDowLikeDigital("PL_CUSTOM_VALRE_TOR_LEGIT_SZPITAL_COPERNICUS_GDANSK_1063x1299px", new UnitSize(1063, 1299, LengthUnit.Pixel), PTLang.GetText("PolishCustomValreTorLegitSzpitalCopernicusGdansk"), DocumentType.IDCard, JpegSize.NoLimit);
        }

        #region Общие статические свойства

        /// <summary>
        /// Orders by country code, then display name, then ID; nulls first.
        /// </summary>
        public static int IdSpecComparer(IdSpecification id1, IdSpecification id2)
        {
            // The same reference, including two nulls, returns 0 before any field is read, so the
            // checks below see at most one null.
            if (ReferenceEquals(id1, id2)) return 0;
            // Nulls sort first: a null left operand is less than any spec, and the next line
            // mirrors this for a null right operand.
            if (id1 == null) return -1;
            if (id2 == null) return 1;
            // Country codes compare ordinally; a missing Country or Code gives null, which
            // string.Compare puts before any string, so specs without a country sort ahead of the
            // rest.
            int result = string.Compare(id1.Country?.Code, id2.Country?.Code, StringComparison.Ordinal);
            // Display names use the current culture, so the order of same-country specs follows
            // that culture's rules, for example for accented Polish letters, rather than code
            // points.
            if (result == 0) result = string.Compare(id1.DisplayName, id2.DisplayName, StringComparison.CurrentCulture);
            // ID is the final ordinal tie-break: with equal country and name,
            // PL_KARTA_WEDKARSKA_30x40 sorts before PL_KARTA_WEDKARSKA_35x45 because the first
            // differing character is '0' against '5'.
            if (result == 0) result = string.Compare(id1.ID, id2.ID, StringComparison.Ordinal);
            // Zero here needs country code, display name and ID to all match, while Equals checks
            // ID alone.
            return result;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Compares to.
        /// </summary>
        /// <returns>The to.</returns>
        /// <param name="other">Other.</param>
        public int CompareTo(IdSpecification other)
        {
            // Agrees with IdSpecComparer, so sorting through either gives the same result.
            return IdSpecComparer(this, other);
        }
        #endregion
        #region Private and protected methods

        /// <summary>
        /// Equals the specified other.
        /// </summary>
        /// <param name="other">Other.</param>
        protected bool Equals(IdSpecification other)
        {
            // Specifications are the same format when their IDs are.
            return other != null && string.Equals(ID, other.ID);
        }

        /// <summary>
        /// Determines whether the specified <see cref="IdPhotos.Documents.IdSpecification"/> is equal to the current <see cref="IdPhotos.Documents.IdSpecification"/>.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object"/> to compare with the current <see cref="IdPhotos.Documents.IdSpecification"/>.</param>
        /// <returns><c>true</c> if the specified <see cref="System.Object"/> is equal to the current
        /// <see cref="IdPhotos.Documents.IdSpecification"/>; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            // The as-cast turns null and any object that is not an IdSpecification into null,
            // which the protected overload answers with false.
            return Equals(obj as IdSpecification);
        }

        /// <summary>
        /// Serves as a hash function for a <see cref="IdPhotos.Documents.IdSpecification"/> object.
        /// </summary>
        /// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.</returns>
        public override int GetHashCode()
        {
            // The hash uses only ID, in step with Equals; a null ID hashes to 0, and two specs
            // with null IDs are equal under string.Equals and share that hash.
            return ID == null ? 0 : ID.GetHashCode();
        }

        /// <summary>
		/// Обновляет старый ID документа на новый
		/// </summary>
		/// <returns>The document spec I.</returns>
		/// <param name="specId">Spec identifier.</param>
		public static String UpdateDocumentSpecID(String specId)
        {
            // An identifier listed as obsolete gives its current one; any other comes back as it is.
            string current;
            // A null specId is returned without touching the table. There is a single lookup, so a
            // mapped value is returned as it is and never looked up again; a chain of renames
            // needs each old ID mapped straight to its current one.
            return specId != null && ObsolateIDsMatchTable.TryGetValue(specId, out current) ? current : specId;
        }
        #endregion
}
}
