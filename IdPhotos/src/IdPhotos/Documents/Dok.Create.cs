/*
 * Defines parameterless static factories, each of which returns a new IdSpecification for one
 * Polish document photo format: student and digital student IDs, diplomas and certificates,
 * service and security IDs, and city and transport cards. A factory takes one of two paths. It
 * either calls the IdSpecification constructor itself with an explicit resolution and then sets
 * FaceHeightProc, TopOffsetProc and Output, or it hands an id, a size, a display name and
 * sometimes a document type and JpegSize to one of the shared base_ helpers. Display names come
 * from PTLang.GetText lookups, sometimes with a literal institution name appended. No factory
 * reads or writes shared state, so the order in which they are called does not matter.
 */
using System;
using MelnoLia.Imaging;
using MelnoLia.Units;
using LengthUnit = MelnoLia.Units.Unit;

namespace IdPhotos.Documents
{
    public partial class IdSpecification : IComparable<IdSpecification>
    {
		/// <summary>
		/// Every factory here carries NoInlining, so the JIT keeps each one as its own method and
		/// never folds its body into a caller. Each is also tagged with IdSpecMethod for
		/// ProgramModes.DokumentyFamily. New factories in this file should carry both attributes so
		/// they match their neighbours.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_Politechnika_Rzeszowska_492x633px_357dpi()
		{
			// Built directly rather than through base_PL_DigitStudentID so that it can pass a
			// resolution, 357. At 357 dpi, 492 px is about 1.378 in, or 35.0 mm, and 633 px is
			// about 1.773 in, or 45.0 mm. The display name is the localized prefix followed by a
			// space and the untranslated institution name.
			IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_POLITECHNIKA_RZESZOWSKA_492x633px_357dpi", DocumentType.IDCard, PTLang.GetText("PolishDigitalStudentID") + " Politechnika Rzeszowska", new UnitSize(492, 633, LengthUnit.Pixel), 357);
			// Both proportions are assigned after construction and before the object is returned.
			// These are the same 0.75 and 0.1 that the helper-based student entries pass as
			// positional arguments.
			ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
			// The directly built factories set Output to JpgFile themselves, while the
			// helper-based factories leave output to the helper.
			ret.Output = OutputType.JpgFile;
			return ret;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_Uniwersytet_Rzeszowski_472x590px_300dpi()
		{
			// base_PL_DigitStudentID takes no resolution argument, so the 300dpi appears only in
			// the id string. At 300 dpi, 472x590 px would be about 40x50 mm. The institution name
			// is passed raw, without the PTLang prefix that the directly built entries add.
			return base_PL_DigitStudentID("PL_DIGISTUDENTID_UNIWERSYTET_RZESZOWSKI_472x590px_300dpi", new UnitSize(472, 590, LengthUnit.Pixel), "Uniwersytet Rzeszowski", 0.75, 0.1, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_Uniwersytet_Wroclawski_500x625px_508dpi()
		{
			// At 508 dpi, 500 px is about 0.984 in, or 25.0 mm, and 625 px is about 1.230 in, or
			// 31.25 mm. The pixel grid is the same as the Wroclaw helper-based entries further
			// down, but those carry no resolution.
			IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_UNIWERSYTET_WROCLAWSKI_500x625px_508dpi", DocumentType.IDCard, PTLang.GetText("PolishDigitalStudentID") + " Uniwersytet Wroclawski", new UnitSize(500, 625, LengthUnit.Pixel), 508);
			ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
			ret.Output = OutputType.JpgFile;
			return ret;
		}

		/// <summary>
		/// Printed-card counterpart of the ASP Wroclaw digital entry that follows; the two are told
		/// apart only by id and size unit.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_StudentID_ASP_Wroclaw_35x45()
		{
			// base_PL_StudentID takes a millimetre size and, unlike the digital helper, no
			// JpegSize argument.
			return base_PL_StudentID("PL_STUDENTID_ASP_WROCLAW_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), "ASP Wroclaw", 0.75, 0.1);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_ASP_Wroclaw_300x375px()
		{
			// 300x375 px has a width-to-height ratio of 0.8, the same as 360x450, 500x625 and
			// 236x295 elsewhere in this file.
			return base_PL_DigitStudentID("PL_DIGISTUDENTID_ASP_WROCLAW_300x375px", new UnitSize(300, 375, LengthUnit.Pixel), "ASP Wroclaw", 0.75, 0.1, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_UniwersytetEkonomiczny_Wroclaw_360x450px()
		{
			// 360/450 = 0.8, so this keeps the same proportions as the 300x375 entries at a larger
			// pixel count.
			return base_PL_DigitStudentID("PL_DIGISTUDENTID_UNIWERSYTETEKONOMICZNY_WROCLAW_360x450px", new UnitSize(360, 450, LengthUnit.Pixel), "Uniwersytet Ekonomiczny Wroclaw", 0.75, 0.1, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_UniwersytPrzyrodniczy_Wroclaw_500x625px()
		{
			// The size matches Politechnika Wroclawska below; each entry is kept apart by its own
			// id string.
			return base_PL_DigitStudentID("PL_DIGISTUDENTID_UNIWERSYTPRZYRODNICZY_WROCLAW_500x625px", new UnitSize(500, 625, LengthUnit.Pixel), "Uniwersytet Przyrodniczy Wroclaw", 0.75, 0.1, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_PolitechnikaWroclawska_500x625px()
		{
			// Same 500x625 px grid as the entry above, with no resolution passed.
			return base_PL_DigitStudentID("PL_DIGISTUDENTID_POLITECHNIKAWROCLAWSKA_500x625px", new UnitSize(500, 625, LengthUnit.Pixel), "Politechnika Wroclawska", 0.75, 0.1, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_UTP_Bydgoszcz_500x625_363dpi()
		{
			// At 363 dpi, 500 px is about 1.377 in, or 35.0 mm, and 625 px is about 1.722 in, or
			// 43.7 mm. The height is shorter than the 45 mm reached by 492x633 at 357 dpi.
			IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_UTP_BYDGOSZCZ_500x625_363dpi", DocumentType.IDCard, PTLang.GetText("PolishDigitalStudentID") + " UTP Bydgoszcz", new UnitSize(500, 625, LengthUnit.Pixel), 363);
			ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
			ret.Output = OutputType.JpgFile;
			return ret;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_AHNS_Radom_413x531_300dpi()
		{
			// At the 300 dpi named in the id, 413/300 ≈ 1.377 in ≈ 35.0 mm and 531/300 = 1.77 in ≈
			// 45.0 mm. The dpi is not passed to the helper.
			return base_PL_DigitStudentID("PL_DIGISTUDENTID_AHNS_RADOM_413x531_300dpi", new UnitSize(413, 531, LengthUnit.Pixel), "AHNS Radom", 0.75, 0.1, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_Uniwersytet_Radomski_236x295_300dpi()
		{
			// At 300 dpi, 236x295 px is about 20.0x25.0 mm. The same pixel size recurs for several
			// institutions below.
			return base_PL_DigitStudentID("PL_DIGISTUDENTID_UNIWERSYTET_RADOMSKI_236x295_300dpi", new UnitSize(236, 295, LengthUnit.Pixel), "Uniwersytet Radomski", 0.75, 0.1, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_AkademiaSztukiWojennej_Warszawa_232x291_300dpi()
		{
			// 232x291 px is a few pixels smaller than the common 236x295. At 300 dpi it is about
			// 19.6x24.6 mm.
			return base_PL_DigitStudentID("PL_DIGISTUDENTID_AKADEMIASZTUKIWOJENNEJ_WARSZAWA_232x291_300dpi", new UnitSize(232, 291, LengthUnit.Pixel), "Akademia Sztuki Wojennej Warszawa", 0.75, 0.1, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_ASP_Warszawa_236x295_300dpi()
		{
			// Identical size and proportions to Uniwersytet Radomski; only the id and institution
			// name differ.
			return base_PL_DigitStudentID("PL_DIGISTUDENTID_ASP_WARSZAWA_236x295_300dpi", new UnitSize(236, 295, LengthUnit.Pixel), "ASP Warszawa", 0.75, 0.1, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_UAP_Poznan_236x295_300dpi()
		{
			// Another 236x295 px entry; the id string is the only key that separates these
			// same-sized specs.
			return base_PL_DigitStudentID("PL_DIGISTUDENTID_UAP_POZNAN_236x295_300dpi", new UnitSize(236, 295, LengthUnit.Pixel), "UAP Poznan", 0.75, 0.1, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_UEPoznan_500x625_635dpi()
		{
			// At 635 dpi, 500/635 ≈ 0.787 in ≈ 20.0 mm and 625/635 ≈ 0.984 in ≈ 25.0 mm. That is
			// the same physical size as 236x295 px at 300 dpi, but with more than twice the pixels
			// per side.
			IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_UEPOZNAN_500x625_635dpi", DocumentType.IDCard, PTLang.GetText("PolishDigitalStudentID") + " UE Poznan", new UnitSize(500, 625, LengthUnit.Pixel), 635);
			ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
			ret.Output = OutputType.JpgFile;
			return ret;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_SGGW_Warszawa_500x625_635dpi()
		{
			// Same 500x625 px at 635 dpi construction as UE Poznan; a digital and a printed SGGW
			// entry both exist, and this is the digital one.
			IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_SGGW_WARSZAWA_500x625_635dpi", DocumentType.IDCard, PTLang.GetText("PolishDigitalStudentID") + " SGGW Warszawa", new UnitSize(500, 625, LengthUnit.Pixel), 635);
			ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
			ret.Output = OutputType.JpgFile;
			return ret;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_StudentID_SGGW_Warszawa_35x45mm()
		{
			// The printed SGGW variant goes through base_PL_StudentID with a millimetre size,
			// unlike the pixel-based digital entry above.
			return base_PL_StudentID("PL_STUDENTID_SGGW_WARSZAWA_35x45mm", new UnitSize(35, 45, LengthUnit.Millimeter), "SGGW Warszawa", 0.75, 0.1);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_WSBiNoZ_Poznan_236x295_300dpi()
		{
			// Helper-based 236x295 px entry, with no resolution passed beyond the id text.
			return base_PL_DigitStudentID("PL_DIGISTUDENTID_WSBINOZ_POZNAN_236x295_300dpi", new UnitSize(236, 295, LengthUnit.Pixel), "WSBiNoZ Poznan", 0.75, 0.1, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_GWSH_Katowice_300x375px()
		{
			// 300x375 px, ratio 0.8, shared with the ASP Wroclaw and WSPol entries.
			return base_PL_DigitStudentID("PL_DIGISTUDENTID_GWSH_KATOWICE_300x375px", new UnitSize(300, 375, LengthUnit.Pixel), "GWSH Katowice", 0.75, 0.1, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_Politechnika_Lubelska_236x295px()
		{
			// Same 236x295 px grid as the Radomski and Poznan entries.
			return base_PL_DigitStudentID("PL_DIGISTUDENTID_POLITECHNIKA_LUBELSKA_236x295px", new UnitSize(236, 295, LengthUnit.Pixel), "Politechnika Lubelska", 0.75, 0.1, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_WSPOL_Szczytno_300x375px()
		{
			// The WSPol digital entry; its printed 35x45 mm twin follows, and both use the display
			// name "WSPol Szczytno".
			return base_PL_DigitStudentID("PL_DIGISTUDENTID_WSPOL_SZCZYTNO_300x375px", new UnitSize(300, 375, LengthUnit.Pixel), "WSPol Szczytno", 0.75, 0.1, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_StudentID_WSPOL_Szczytno_35x45mm()
		{
			// Printed variant through base_PL_StudentID, using the same 0.75 and 0.1 values as
			// every student entry in this file.
			return base_PL_StudentID("PL_STUDENTID_WSPOL_SZCZYTNO_35x45mm", new UnitSize(35, 45, LengthUnit.Millimeter), "WSPol Szczytno", 0.75, 0.1);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_UJ_500x625_635dpi()
		{
			// The display name suffix is just "UJ". The size and resolution match the other 635
			// dpi entries, about 20x25 mm.
			IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_UJ_500x625_635dpi", DocumentType.IDCard, PTLang.GetText("PolishDigitalStudentID") + " UJ", new UnitSize(500, 625, LengthUnit.Pixel), 635);
			ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
			ret.Output = OutputType.JpgFile;
			return ret;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_UniwersytetRolniczy_Krakow_500x625_635dpi()
		{
			// Same 500x625 px at 635 dpi pattern; only the id and the appended name change.
			IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_UNIWERSYTETROLNICZY_KRAKOW_500x625_635dpi", DocumentType.IDCard, PTLang.GetText("PolishDigitalStudentID") + " Uniwersytet Rolniczy Krakow", new UnitSize(500, 625, LengthUnit.Pixel), 635);
			ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
			ret.Output = OutputType.JpgFile;
			return ret;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_UniwersytetMedyczny_Lodz_492x633_375dpi()
		{
			// At 375 dpi, 492 px is about 1.312 in, or 33.3 mm, and 633 px is about 1.688 in, or
			// 42.9 mm. The same pixel grid is used at 357 dpi for Rzeszow, where it gives 35x45
			// mm.
			IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_UNIWERSYTETMEDYCZNY_LODZ_492x633_375dpi", DocumentType.IDCard, PTLang.GetText("PolishDigitalStudentID") + " Uniwersytet Medyczny Lodz", new UnitSize(492, 633, LengthUnit.Pixel), 375);
			ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
			ret.Output = OutputType.JpgFile;
			return ret;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_UniwerJanaKochanowskiegoKielce_500x643px()
		{
			// 500/643 ≈ 0.778, which is narrower than the 0.8 ratio most digital student entries
			// use.
			return base_PL_DigitStudentID("PL_DIGISTUDENTID_UNIWERJANAKOCHANOWSKIEGOKIELCE_500x643px", new UnitSize(500, 643, LengthUnit.Pixel), "Uniwersytet Jana Kochanowskiego Kielce", 0.75, 0.1, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_UniwerJanaKochanowskiegoKielce_35x45mm()
		{
			// This is the only call in this file that gives base_PL_DigitStudentID a millimetre
			// size rather than pixels. Whatever the helper does with units decides how this entry
			// is rendered.
			return base_PL_DigitStudentID("PL_DIGISTUDENTID_UNIWERJANAKOCHANOWSKIEGOKIELCE_35x45mm", new UnitSize(35, 45, LengthUnit.Millimeter), "Uniwersytet Jana Kochanowskiego Kielce", 0.75, 0.1, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_Zachodniopomorski_Uniwer_Technologiczny_500x625_635dpi()
		{
			// A directly built 635 dpi entry; the appended name is the full institution name, not
			// the abbreviation in the id.
			IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_ZACHODNIOPOMORSKI_UNIWER_TECHNOLOGICZNY_500x625_635dpi", DocumentType.IDCard, PTLang.GetText("PolishDigitalStudentID") + " Zachodniopomorski Uniwersytet Technologiczny", new UnitSize(500, 625, LengthUnit.Pixel), 635);
			ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
			ret.Output = OutputType.JpgFile;
			return ret;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_PomorskiUniwerMedyczny_236x295px()
		{
			// Helper-based 236x295 px, about 20x25 mm at 300 dpi.
			return base_PL_DigitStudentID("PL_DIGISTUDENTID_POMORSKIUNIWERMEDYCZNY_236x295px", new UnitSize(236, 295, LengthUnit.Pixel), "Pomorski Uniwersytet Medyczny", 0.75, 0.1, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_PolitechnikaMorska_Szczecin_236x295px()
		{
			// Same size as the Pomorski entry above, kept apart by id.
			return base_PL_DigitStudentID("PL_DIGISTUDENTID_POLITECHNIKAMORSKA_SZCZECIN_236x295px", new UnitSize(236, 295, LengthUnit.Pixel), "Politechnika Morska Szczecin", 0.75, 0.1, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_Uniwersytet_Szczecinski_500x625_635dpi()
		{
			// Same 500x625 px at 635 dpi construction, again setting the three properties after
			// the constructor.
			IdSpecification ret = new IdSpecification("PL_DIGISTUDENTID_UNIWERSYTET_SZCZECINSKI_500x625_635dpi", DocumentType.IDCard, PTLang.GetText("PolishDigitalStudentID") + " Uniwersytet Szczecinski", new UnitSize(500, 625, LengthUnit.Pixel), 635);
			ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.1;
			ret.Output = OutputType.JpgFile;
			return ret;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_StudentID_600x800_AFiB_Vistula()
		{
			// The id begins with PL_STUDENTID, yet it uses the digital helper with a pixel size.
			// It is the largest student grid here at 600x800 px, which is a ratio of 0.75.
			return base_PL_DigitStudentID("PL_STUDENTID_600x800_AFIB_VISTULA", new UnitSize(600, 800, LengthUnit.Pixel), "AFiB Vistula", 0.75, 0.1, JpegSize.NoLimit);
		}
		//Inne  -----------------------------------------------------------------------
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_SwiadectwoMaturalne()
		{
			// The certificate and diploma entries use base_PL_PassDowLike, which, unlike the
			// student helpers, receives the DocumentType explicitly. Here it is Other, not IDCard.
			return base_PL_PassDowLike("PL_SWIADECTWO_MATURALNE", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishSwiadectwoMaturalne"), DocumentType.Other);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DyplomCzeladniczy()
		{
			// Same 35x45 mm and DocumentType.Other as the maturity certificate; the display name
			// comes from its own PTLang key.
			return base_PL_PassDowLike("PL_DYPLOM_CZELADNICZY", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishDyplomCzeladniczy"), DocumentType.Other);
		}
		//Mgr -------------------------------------------------------------
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MgrCetryficate_45x65()
		{
			// 45x65 mm is taller in proportion (0.69) than the 35x45 mm default used by most
			// printed entries (0.78).
			return base_PL_PassDowLike("PL_MGR_CETRYFICATE_45x65", new UnitSize(45, 65, LengthUnit.Millimeter), PTLang.GetText("PolishMgrCetryficate"), DocumentType.Other);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MgrCetryficate_ANSiM_Lublin_45x65_300dpi_531x768()
		{
			// Digital helper with pixels only. At the 300 dpi in the id, 531/300 = 1.77 in ≈ 45.0
			// mm and 768/300 = 2.56 in ≈ 65.0 mm, which matches the 45x65 in the name.
			return base_PL_PassDowLikeDigital("PL_MGR_CETRYFICATE_ANSIM_LUBLIN_45x65_300dpi_531x768", new UnitSize(531, 768, LengthUnit.Pixel), PTLang.GetText("PolishMgrCetryficateANSiMLublin"), DocumentType.Other, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MgrCetryficate_UP_Lublin_45x65_600dpi_1063x1535()
		{
			// Built directly so that 600 dpi can be passed: 1063/600 ≈ 1.772 in ≈ 45.0 mm and
			// 1535/600 ≈ 2.558 in ≈ 65.0 mm. Unlike the student IDs, the display name is a single
			// PTLang lookup with nothing appended.
			IdSpecification ret = new IdSpecification("PL_MGR_CETRYFICATE_UP_LUBLIN_45x65_600dpi_1063x1535", DocumentType.Other, PTLang.GetText("PolishMgrCetryficateUPLublin"), new UnitSize(1063, 1535, LengthUnit.Pixel), 600);
			// TopOffsetProc is 0.06 here, the only value in this file other than 0.1.
			// FaceHeightProc keeps the usual 0.75.
			ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.06;
			ret.Output = OutputType.JpgFile;
			return ret;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MgrCetryficate_WIT_Warszawa_550x800px()
		{
			// 550x800 px, a ratio of 0.6875, close to the 45x65 mm proportions of the entries
			// above.
			return base_PL_PassDowLikeDigital("PL_MGR_CETRYFICATE_WIT_WARSZAWA_550x800px", new UnitSize(550, 800, LengthUnit.Pixel), PTLang.GetText("PolishMgrCetryficateWITWarszawa"), DocumentType.Other, JpegSize.NoLimit);
		}



		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MgrCetryficate_35x45()
		{
			// This entry and the 40x45 and 45x50 variants share the PolishMgrCetryficate text with
			// the 45x65 entry, so only their ids and sizes tell them apart.
			return base_PL_PassDowLike("PL_MGR_CETRYFICATE_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishMgrCetryficate"), DocumentType.Other);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MgrCetryficate_40x45()
		{
			// 40x45 mm is nearly square (0.89) compared with the 35x45 default.
			return base_PL_PassDowLike("PL_MGR_CETRYFICATE_40x45", new UnitSize(40, 45, LengthUnit.Millimeter), PTLang.GetText("PolishMgrCetryficate"), DocumentType.Other);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MgrCertyficateAkPolChestochowa_30x45()
		{
			// Uses its own PTLang key and a 30x45 mm size, with DocumentType.Other like the other
			// certificate entries.
			return base_PL_PassDowLike("PL_MGR_CERTYFICATE_AK_POL_CHESTOCHOWA_30x45", new UnitSize(30, 45, LengthUnit.Millimeter), PTLang.GetText("PolishMgrCertyficateAkPolChestochowa"), DocumentType.Other);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MgrCetryficate_35x50_ASP_Krakow()
		{
			// 35x50 mm, with an institution-specific PTLang key rather than the shared certificate
			// text.
			return base_PL_PassDowLike("PL_MGR_CETRYFICATE_35x50_ASP_KRAKOW", new UnitSize(35, 50, LengthUnit.Millimeter), PTLang.GetText("PolishMgrCetryficateASPKrakow"), DocumentType.Other);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MgrCetryficate_45x50()
		{
			// 45x50 mm, the widest millimetre size among the certificate entries.
			return base_PL_PassDowLike("PL_MGR_CETRYFICATE_45x50", new UnitSize(45, 50, LengthUnit.Millimeter), PTLang.GetText("PolishMgrCetryficate"), DocumentType.Other);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_ArmyCertificate()
		{
			// Passes DocumentType.IDCard, unlike the certificate entries above that pass Other.
			return base_PL_PassDowLike("PL_ARMY_CERTIFICATE", new UnitSize(30, 40, LengthUnit.Millimeter), PTLang.GetText("PolishArmyCertificate"), DocumentType.IDCard);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_ArmyCertificate_Sieldce_709x1063()
		{
			// Digital helper with a large pixel grid, 709x1063, and no resolution. The ratio is
			// about 0.667.
			return base_PL_PassDowLikeDigital("PL_ARMY_CERTIFICATE_SIELDCE_709x1063", new UnitSize(709, 1063, LengthUnit.Pixel), PTLang.GetText("PolishArmyCertificateSieldce"), DocumentType.IDCard, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_TeczkaAktPersonalnych()
		{
			// A personnel-file photo at 35x45 mm, classed as DocumentType.Other.
			return base_PL_PassDowLike("PL_TECZKA_AKT_PERSONALNYCH", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishTeczkaAktPersonalnych"), DocumentType.Other);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_StrazGraniczna()
		{
			// Printed border-guard entry; its digital 571x719 px twin below reuses the same PTLang
			// key.
			return base_PL_PassDowLike("PL_STRAZ_GRANICZNA", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishStrazGraniczna"), DocumentType.IDCard);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_StrazGraniczna_571x719px()
		{
			// 571/719 ≈ 0.794, close to the 0.8 of the common digital grids.
			return base_PL_PassDowLikeDigital("PL_STRAZ_GRANICZNA_571x719px", new UnitSize(571, 719, LengthUnit.Pixel), PTLang.GetText("PolishStrazGraniczna"), DocumentType.IDCard, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_SpolStrazRybacka_472x591px()
		{
			// 472x591 px, one pixel taller than the 472x590 student entry, with its own id.
			return base_PL_PassDowLikeDigital("PL_SPOL_STRAZ_RYBACKA_472x591px", new UnitSize(472, 591, LengthUnit.Pixel), PTLang.GetText("PolishSpolStrazRybacka"), DocumentType.IDCard, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_LegitStrazMiejski_30x40()
		{
			// 30x40 mm gives a ratio of 0.75, the same as the army certificate.
			return base_PL_PassDowLike("PL_LEGIT_STRAZ_MIEJSKI_30x40", new UnitSize(30, 40, LengthUnit.Millimeter), PTLang.GetText("PolishLegitStrazMiejski"), DocumentType.IDCard);
		}
		/// <summary>
		/// Unlike the factories around it, this private helper has no IdSpecMethod attribute. That
		/// places it outside the DokumentyFamily tagging. It takes the id, document type and
		/// display name from its caller, and extMainGuidelines may be left at its default of null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static IdSpecification createSecurityLicence_25x35(string id, DocumentType docType, string documentName, string extMainGuidelines = null)
		{
			// The 25x35 mm size is fixed here, so every security-licence factory gets the same
			// dimensions. extMainGuidelines is handed to the base helper by the named parameter
			// customRequirments, and it is null whenever a caller omits it.
			return base_PL_PassDowLike(id, new UnitSize(25, 35, LengthUnit.Millimeter), documentName, docType, customRequirments: extMainGuidelines);
		}

		/// <summary>
		/// This factory, like the other security-licence factories below it, is declared separately
		/// from the shared 25x35 helper and is tagged on its own.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DetectiveLicence()
		{
			// Calls the private helper with three arguments, so customRequirments reaches
			// base_PL_PassDowLike as null.
			return createSecurityLicence_25x35("PL_DETECTIVE_LICENCE", DocumentType.IDCard, PTLang.GetText("PolishDetectiveLicence"));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_SecuritasLicence()
		{
			// Same 25x35 mm path; only the id and the PTLang key differ from the detective
			// licence.
			return createSecurityLicence_25x35("PL_SECURITAS_LICENCE", DocumentType.IDCard, PTLang.GetText("PolishSecuritasLicence"));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_SecuritasLicence2()
		{
			// Again three arguments, so extMainGuidelines is null; the PTLang key has its own
			// numeric suffix.
			return createSecurityLicence_25x35("PL_SECURITAS_LICENCE2", DocumentType.IDCard, PTLang.GetText("PolishSecuritasLicence2"));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_SecuritasLicence3()
		{
			// The last of the 25x35 mm licence entries, passing no extra requirements.
			return createSecurityLicence_25x35("PL_SECURITAS_LICENCE3", DocumentType.IDCard, PTLang.GetText("PolishSecuritasLicence3"));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_PersonalQuestionnaireBOR()
		{
			// Classed as DocumentType.Other although its neighbours below are IDCard, at the
			// standard 35x45 mm.
			return base_PL_PassDowLike("PL_PERSONAL_QUESTIONNAIRE_BOR", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishPersonalQuestionnaireBOR"), DocumentType.Other);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_BOR_ID()
		{
			// 35x45 mm IDCard through the printed helper.
			return base_PL_PassDowLike("PL_BOR_ID", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishBORID"), DocumentType.IDCard);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_NIK_ID()
		{
			// Same 35x45 mm IDCard pattern as the entry above it, with a different id and key.
			return base_PL_PassDowLike("PL_NIK_ID", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishNIKID"), DocumentType.IDCard);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_LicenceForGun()
		{
			// This entry and the 30x40 variant below share the PolishLicenceForGun text; the ids
			// differ by their _30x40 suffix.
			return base_PL_PassDowLike("PL_LICENCE_FOR_GUN", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishLicenceForGun"), DocumentType.IDCard);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_LicenceForGun_30x40()
		{
			// 30x40 mm variant of the gun licence, with the same display name as the 35x45 entry.
			return base_PL_PassDowLike("PL_LICENCE_FOR_GUN_30x40", new UnitSize(30, 40, LengthUnit.Millimeter), PTLang.GetText("PolishLicenceForGun"), DocumentType.IDCard);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_EuropejskaKartaBroni()
		{
			// Printed 35x45 mm IDCard entry with its own PTLang key.
			return base_PL_PassDowLike("PL_EUROPEJSKA_KARTA_BRONI", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishEuropejskaKartaBroni"), DocumentType.IDCard);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_PoliceID()
		{
			// The printed police ID; the digital 492x633 px twin follows with the same PTLang key.
			return base_PL_PassDowLike("PL_POLICE_ID", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishPoliceID"), DocumentType.IDCard);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_PoliceID_Digital_492x633px()
		{
			// 492x633 px, the same grid as the Rzeszow student ID, but with no resolution passed,
			// so no millimetre size follows from this call.
			return base_PL_PassDowLikeDigital("PL_POLICE_ID_DIGITAL_492x633px", new UnitSize(492, 633, LengthUnit.Pixel), PTLang.GetText("PolishPoliceID"), DocumentType.IDCard, JpegSize.NoLimit);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_FiremanID()
		{
			// Printed firefighter ID at 35x45 mm, paired with a digital twin below.
			return base_PL_PassDowLike("PL_FIREMAN_ID", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishFiremanID"), DocumentType.IDCard);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_FiremanID_Digital_492x633px()
		{
			// The digital twin reuses PolishFiremanID, so both entries show the same display name.
			return base_PL_PassDowLikeDigital("PL_FIREMAN_ID_DIGITAL_492x633px", new UnitSize(492, 633, LengthUnit.Pixel), PTLang.GetText("PolishFiremanID"), DocumentType.IDCard, JpegSize.NoLimit);
		}


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_StrazPozarna_Identyfikator_19x26_cyfrowe()
		{
			// This is the only call here that gives base_PL_PassDowLikeDigital a millimetre size,
			// 19x26, instead of pixels.
			return base_PL_PassDowLikeDigital("PL_STRAZ_POZARNA_IDENTYFIKATOR_19x26_CYFROWE", new UnitSize(19, 26, LengthUnit.Millimeter), PTLang.GetText("PolishStrazPozarnaIdentyfikator"), DocumentType.IDCard, JpegSize.NoLimit);
		}
		/// <summary>
		/// Only this factory passes requireManualCrop: true to IdSpecMethod. Removing that argument
		/// would make it match its untagged neighbours and drop the flag for this document.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily, requireManualCrop: true)]
		internal static IdSpecification Dok_Create_PL_StrazPozarna_Wielkopolska_Legitymacja_413x531()
		{
			return base_PL_PassDowLikeDigital("PL_STRAZ_POZARNA_WIELKOPOLSKA_LEGITYMACJA_413x531", new UnitSize(413, 531, LengthUnit.Pixel), PTLang.GetText("PolishStrazPozarnaWielkopolskaLegitymacja"), DocumentType.IDCard, JpegSize.NoLimit);
		}
		/// <summary>
		/// This is the Wielkopolska entry for a different document than the legitymacja above it.
		/// It does not pass requireManualCrop, so the flag set on the legitymacja does not carry
		/// over to it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_StrazPozarna_Wielkopolska_Poczet_2480x3189()
		{
			// The largest pixel grid in this file, 2480x3189 (ratio about 0.778). It passes
			// DocumentType.Other, while the legitymacja above passes IDCard.
			return base_PL_PassDowLikeDigital("PL_STRAZ_POZARNA_WIELKOPOLSKA_POCZET_2480x3189", new UnitSize(2480, 3189, LengthUnit.Pixel), PTLang.GetText("PolishStrazPozarnaWielkopolskaPoczet"), DocumentType.Other, JpegSize.NoLimit);
		}


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_LegitKombatanta()
		{
			// Printed 35x45 mm IDCard entry.
			return base_PL_PassDowLike("PL_LEGIT_KOMBATANTA", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishLegitKombatanta"), DocumentType.IDCard);
		}


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_JailerID_295x277()
		{
			// 295x277 has a first value larger than its second, unlike every other size in this
			// file, which has them equal or the first smaller. Swapping the two values would
			// change the orientation of the frame.
			return base_PL_PassDowLikeDigital("PL_JAILER_ID_295x277", new UnitSize(295, 277, LengthUnit.Pixel), PTLang.GetText("PolishJailerID"), DocumentType.IDCard, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_JailerID_1355x1650()
		{
			// Same PTLang key as the 295x277 and 25x32 entries; 1355/1650 ≈ 0.821.
			return base_PL_PassDowLikeDigital("PL_JAILER_ID_1355x1650", new UnitSize(1355, 1650, LengthUnit.Pixel), PTLang.GetText("PolishJailerID"), DocumentType.IDCard, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_JailerID_25x32()
		{
			// The printed variant at 25x32 mm, ratio about 0.78, through the non-digital helper.
			return base_PL_PassDowLike("PL_JAILER_ID_25x32", new UnitSize(25, 32, LengthUnit.Millimeter), PTLang.GetText("PolishJailerID"), DocumentType.IDCard);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_ZUSID()
		{
			// Printed 35x45 mm IDCard entry.
			return base_PL_PassDowLike("PL_ZUS_ID", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishZUSID"), DocumentType.IDCard);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_UrbanCard_Wroclaw()
		{
			// The printed Wroclaw card; the electronic variant below uses a separate key and a
			// pixel size.
			return base_PL_PassDowLike("PL_URBAN_CARD_WROCLAW", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishUrbanCardWroclaw"), DocumentType.IDCard);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_UrbanCardElec_Wroclaw()
		{
			// The city and transport electronic cards share the 492x633 px grid and
			// JpegSize.NoLimit, and they differ only in id and text key.
			return base_PL_PassDowLikeDigital("PL_URBAN_CARD_ELEC_WROCLAW", new UnitSize(492, 633, LengthUnit.Pixel), PTLang.GetText("PolishUrbanCardElecWroclaw"), DocumentType.IDCard, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_UrbanCardElec_Warsaw()
		{
			// Same 492x633 px electronic card pattern as Wroclaw.
			return base_PL_PassDowLikeDigital("PL_URBAN_CARD_ELEC_WARSAW", new UnitSize(492, 633, LengthUnit.Pixel), PTLang.GetText("PolishUrbanCardElecWarsaw"), DocumentType.IDCard, JpegSize.NoLimit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_UrbanCard_Warsaw_35x45()
		{
			// Printed Warsaw card at 35x45 mm, with its own key, separate from the electronic one.
			return base_PL_PassDowLike("PL_URBAN_CARD_WARSAW_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishUrbanCardWarsaw"), DocumentType.IDCard);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_UrbanCardElec_Warsaw_KartaUcznia()
		{
			// The student card variant shares the electronic Warsaw grid but has its own id and
			// PTLang key.
			return base_PL_PassDowLikeDigital("PL_URBAN_CARD_ELEC_WARSAW_KARTA_UCZNIA", new UnitSize(492, 633, LengthUnit.Pixel), PTLang.GetText("PolishUrbanCardElecWarsawKartaUcznia"), DocumentType.IDCard, JpegSize.NoLimit);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_UrbanCard_Poznan()
		{
			// Printed 35x45 mm IDCard entry.
			return base_PL_PassDowLike("PL_URBAN_CARD_POZNAN", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishUrbanCardPoznan"), DocumentType.IDCard);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MigawkaMPK_Lodz()
		{
			// The printed Lodz card; its electronic twin follows.
			return base_PL_PassDowLike("PL_MIGAWKA_MPK_LODZ", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishMigawkaMPKLodz"), DocumentType.IDCard);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MigawkaMPKElec_Lodz()
		{
			// 492x633 px electronic variant, matching the other electronic city cards.
			return base_PL_PassDowLikeDigital("PL_MIGAWKA_MPK_ELEC_LODZ", new UnitSize(492, 633, LengthUnit.Pixel), PTLang.GetText("PolishMigawkaMPKElecLodz"), DocumentType.IDCard, JpegSize.NoLimit);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_SlaskaKartaUslugPublicznych_SKUP()
		{
			// Printed 35x45 mm IDCard entry with a single PTLang lookup for its name.
			return base_PL_PassDowLike("PL_SLASKA_KARTA_USLUG_PUBLICZNYCH_SKUP", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishSlaskaKartaUslugPublicznychSKUP"), DocumentType.IDCard);
		}



		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_Train_300x300_300dpi()
		{
			// The only square size here, 300x300 px. The 300dpi in the id is not passed to the
			// helper.
			return base_PL_PassDowLikeDigital("PL_TRAIN_300x300_300dpi", new UnitSize(300, 300, LengthUnit.Pixel), PTLang.GetText("PolishTrain"), DocumentType.IDCard, JpegSize.NoLimit);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_StrazOchronyKolei_35x45()
		{
			// The last factory, at 35x45 mm as IDCard, the same as most printed entries in this
			// file.
			return base_PL_PassDowLike("PL_STRAZ_OCHRONY_KOLEI_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), PTLang.GetText("PolishStrazOchronyKolei"), DocumentType.IDCard);
		}
	}
}
