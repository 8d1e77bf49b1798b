using System;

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
			// In its current form this factory returns null, so any caller that collects these
			// specifications must handle a null result.
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_Uniwersytet_Rzeszowski_472x590px_300dpi()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_Uniwersytet_Wroclawski_500x625px_508dpi()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_StudentID_ASP_Wroclaw_35x45()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_ASP_Wroclaw_300x375px()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_UniwersytetEkonomiczny_Wroclaw_360x450px()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_UniwersytPrzyrodniczy_Wroclaw_500x625px()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_PolitechnikaWroclawska_500x625px()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_UTP_Bydgoszcz_500x625_363dpi()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_AHNS_Radom_413x531_300dpi()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_Uniwersytet_Radomski_236x295_300dpi()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_AkademiaSztukiWojennej_Warszawa_232x291_300dpi()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_ASP_Warszawa_236x295_300dpi()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_UAP_Poznan_236x295_300dpi()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_UEPoznan_500x625_635dpi()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_SGGW_Warszawa_500x625_635dpi()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_StudentID_SGGW_Warszawa_35x45mm()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_WSBiNoZ_Poznan_236x295_300dpi()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_GWSH_Katowice_300x375px()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_Politechnika_Lubelska_236x295px()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_WSPOL_Szczytno_300x375px()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_StudentID_WSPOL_Szczytno_35x45mm()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_UJ_500x625_635dpi()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_UniwersytetRolniczy_Krakow_500x625_635dpi()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_UniwersytetMedyczny_Lodz_492x633_375dpi()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_UniwerJanaKochanowskiegoKielce_500x643px()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_UniwerJanaKochanowskiegoKielce_35x45mm()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_Zachodniopomorski_Uniwer_Technologiczny_500x625_635dpi()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_PomorskiUniwerMedyczny_236x295px()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_PolitechnikaMorska_Szczecin_236x295px()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DigiStudentID_Uniwersytet_Szczecinski_500x625_635dpi()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_StudentID_600x800_AFiB_Vistula()
		{
			return null;
		}
		//Inne  -----------------------------------------------------------------------
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_SwiadectwoMaturalne()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DyplomCzeladniczy()
		{
			return null;
		}
		//Mgr -------------------------------------------------------------
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MgrCetryficate_45x65()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MgrCetryficate_ANSiM_Lublin_45x65_300dpi_531x768()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MgrCetryficate_UP_Lublin_45x65_600dpi_1063x1535()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MgrCetryficate_WIT_Warszawa_550x800px()
		{
			return null;
		}



		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MgrCetryficate_35x45()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MgrCetryficate_40x45()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MgrCertyficateAkPolChestochowa_30x45()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MgrCetryficate_35x50_ASP_Krakow()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MgrCetryficate_45x50()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_ArmyCertificate()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_ArmyCertificate_Sieldce_709x1063()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_TeczkaAktPersonalnych()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_StrazGraniczna()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_StrazGraniczna_571x719px()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_SpolStrazRybacka_472x591px()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_LegitStrazMiejski_30x40()
		{
			return null;
		}
		/// <summary>
		/// Unlike the factories around it, this private helper has no IdSpecMethod attribute. That
		/// places it outside the DokumentyFamily tagging. It takes the id, document type and
		/// display name from its caller, and extMainGuidelines may be left at its default of null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static IdSpecification createSecurityLicence_25x35(string id, DocumentType docType, string documentName, string extMainGuidelines = null)
		{
			return null;
		}

		/// <summary>
		/// This factory, like the other security-licence factories below it, is declared separately
		/// from the shared 25x35 helper and is tagged on its own.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_DetectiveLicence()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_SecuritasLicence()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_SecuritasLicence2()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_SecuritasLicence3()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_PersonalQuestionnaireBOR()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_BOR_ID()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_NIK_ID()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_LicenceForGun()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_LicenceForGun_30x40()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_EuropejskaKartaBroni()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_PoliceID()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_PoliceID_Digital_492x633px()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_FiremanID()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_FiremanID_Digital_492x633px()
		{
			return null;
		}


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_StrazPozarna_Identyfikator_19x26_cyfrowe()
		{
			return null;
		}
		/// <summary>
		/// Only this factory passes requireManualCrop: true to IdSpecMethod. Removing that argument
		/// would make it match its untagged neighbours and drop the flag for this document.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily, requireManualCrop: true)]
		internal static IdSpecification Dok_Create_PL_StrazPozarna_Wielkopolska_Legitymacja_413x531()
		{
			return null;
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
			return null;
		}


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_LegitKombatanta()
		{
			return null;
		}


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_JailerID_295x277()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_JailerID_1355x1650()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_JailerID_25x32()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_ZUSID()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_UrbanCard_Wroclaw()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_UrbanCardElec_Wroclaw()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_UrbanCardElec_Warsaw()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_UrbanCard_Warsaw_35x45()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_UrbanCardElec_Warsaw_KartaUcznia()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_UrbanCard_Poznan()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MigawkaMPK_Lodz()
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_MigawkaMPKElec_Lodz()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_SlaskaKartaUslugPublicznych_SKUP()
		{
			return null;
		}



		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_Train_300x300_300dpi()
		{
			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IdSpecMethod(ProgramModes.DokumentyFamily)]
		internal static IdSpecification Dok_Create_PL_StrazOchronyKolei_35x45()
		{
			return null;
		}
	}
}
