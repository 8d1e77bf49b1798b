using System;
using System.Windows.Forms;
using IdPhotos.Properties;

// Работаем здесь с разделом документов

namespace IdPhotos.Documents
{
/// <summary>
/// Спецификации фотоспеков
/// </summary>
public partial class IdSpecification : IComparable<IdSpecification>
{
        /// <summary>
        /// Every factory here is registered for DokumentyFamily with two null and two false
        /// arguments. Only the modes and key prefixes differ between entries.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_PL_AnkietaBezpOsobowego()
        {
            // Returns null, so callers of this factory receive no specification.
            return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_BicycleCard_35x45()
        {
            return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_Legitymacja_WOPR_35x45()
        {
            return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_Karta_Identyfikacyjna_WOPR_35x45()
        {
            return null;
        }
        
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_IndividualWishes_KopalniaBogdanka_295x354_300dpi()
        {
            return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_IndividualWishes_Identyfikator_295x413_300dpi()
        {
            return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_IndividualWishes_Podanie_o_prace_Nokia_1536x2048px()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_IndividualWishes_Promedica24_591x756px()
        {
            return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_IndividualWishes_AgentPZU_700x910px()
        {
            return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_IndividualWishes_ZdjecieBiznesowe_200x300()
        {
            return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_Euro26_2x3()
        {
            return null;
        }

	/// <summary>
	/// Создаем фотографию для Drive in camera дальнобойщика
	/// </summary>
	[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
	internal static IdSpecification Dok_Create_PL_TruckDriver_LeftSide()
        {
            return null;
        }
        /// <summary>
        /// Создаем фотографию для Drive in camera дальнобойщика
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_TruckDriver_FrontView()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_TruckDriver_Digital_492x633px()
        {
            return null;
        }
        /// <summary>
		/// Лицензия геодезиста
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_GeodesyAndCartographyLicense()
        {
            return null;
        }


        #region Создание спецификаций для старых документов
        /// <summary>
		///  Создаем легитимацию для PL Instruktora sportu
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_LegitInstruktoraSportu_35x45()
        {
            return null;
        }
        /// <summary>
        /// Легитимация для PL Pilota/idP_Z_LEG_PIL
        /// </summary>
        static IdSpecification baseCreate_PL_LegitPrzewTurPilotaWyciecz_30x40()
        {
            // Returns null, so any format built on this base also gets null from it.
            return null;
        }
        /// <summary>
		/// Легитимация для PL PrzewTur
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_LegitPrzewodnikaTurystycznego_30x40()
        {
            return null;
        }
        /// <summary>
		/// Легитимация для PL Pilota
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_LegitPilotaWycieczek_30x40()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_PatentStermotorzysty_20x25()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_PatentMotorowodnySternikaMorskiego_35x45()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_PatentKapitanaMotorowodnego_35x45()
        {
            return null;
        }
        /// <summary>
		/// Спецификация для документа "Kapitan żeglugi wielkiej"
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_KapitanZeglugiWielkiej_35x45()
        {
            return null;
        }
        /// <summary>
		/// Спецификация для документа "Książeczka Żeglarska"
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_KsiazeczkaZeglarska_35x45()
        {
           return null;
        }
        /// <summary>
		/// Спецификация для документа "Karta Imienna żeglarza/Patent Żeglarski"
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_PatentZeglarski_35x45()
        {
            return null;
        }
        /// <summary>
		/// Спецификация для документа "Karta Parkingowa Dla Niepełnosprawnych"
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_KartaParkingowaDlaNiepelnosprawnych_35x45()
        {
           return null;
        }
        /// <summary>
        /// Спецификация для документа "Legitymacja OSOBY NIEPEŁNOSPRAWNEJ"
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitOsobyNiepelnosprawnej_35x45()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitOsobyNiepelnosprawnej_492x633px()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_KartaKibicaLegiiWarszawa()
        {
            return null;
        }
        /// <summary>
        /// Спецификация для документа "Legitymacja Inspektora ITD"
        /// </summary>
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitInspektoraITD_24x31()
        {
            return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitInspektoraGITD()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitSedziego_35x45()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitSedziego_492x633()
        {
            return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LawnikSadowy_35x45()
        {
            return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_Adwokat_35x45()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_Komornik_480x640()
        {
            return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_DoradcaPodatkowy_415x530()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LicencjaMaszynisty_35x45()
        {
            return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LicencjaMaszynisty_Digital500Dpi()
        {
            return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_KartaWedkarska_Poznan_23x28()
        {
            return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_KartaWedkarska_30x40()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_KartaWedkarska_35x45()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitPracowSanepidu_26x34()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitNauczycielaAkademickiego_27x32()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitNauczyciela_35x45()
        {
            return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitNauczyciela_413x531()
        {
            return null;
        }

        /// <summary>
        /// Спецификация для документа "Legitymacja PLZ"
        /// </summary>
        static IdSpecification baseLegitPZL(int dpi, int pxWidth, int pxHeight)
        {
          // Returns null for every dpi and pixel size passed in.
          return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitPLZ_480x640()
        {
            return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitPLZ_492x633()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitPLZ_35x45mm()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LicencjaZawodnikaPZLA_300x375_381dpi()
        {
            return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LicencjaTrenerska_ZPN_234x294px()
        {
            return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LicencjaZawodnika_ZPN_234x294px()
        {
            return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitymacjaPIP_30x40()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_Insepkcja_Rolno_Spozywcza_22x28mm()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_Insepkcja_Rolno_Spozywcza_260x331px()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LegitRachmistrza_PowSpisRolny_600dpi()
        {
           return null;
        }
        /// <summary>
		/// Спецификация для документа "Służba Celna"
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_SluzbaCelna_35x45()
        {
           return null;
        }
        [IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_SluzbaCelna_480x640_300dpi()
        {
            return null;
        }
        #endregion
        /// <summary>
        /// Registered for the DokEvderix mode, not DokumentyFamily like the formats above.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokEvderix, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_LeroyMerlin_600x865()
        {
            return null;
        }
        /// <summary>
        /// Registered for the DokForSolrinia mode, so it appears only in that edition.
        /// </summary>
        [IdSpecMethod(ProgramModes.DokForSolrinia, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification Dok_Create_PL_PKNSolriniaID()
        {  
            return null;
        }
        
        
        /// <summary>
		/// Пользовательская спецификация
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { "DK-9PGF-" }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_Custom_GalviVex_40x50_Digital()
        {
            return null;
        }

        /// <summary>
		/// Пользовательская спецификация
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { "DK-DVGJ-" }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_Custom_UslugiFotograficzne_WARS_709x945()
        {
           return null;
        }

        /// <summary>
		/// Пользовательская спецификация для Legitymacji IPA
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { "DK-X1G6-" }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_Custom_LanvoTo_Legit_IPA_413x520px()
        {
           return null;
        }

        /// <summary>
		/// Пользовательская спецификация
		/// </summary>
		[IdSpecMethod(ProgramModes.DokumentyFamily, null, null, false, false, new string[] { "DK-1CG3-" }, new string[] { })]
		internal static IdSpecification Dok_Create_PL_Custom_ValreTor_Legit_Szpital_Copernicus_Gdansk_1063x1299px()
        {
            return null;
        }

        #region Общие статические свойства

        /// <summary>
        /// Orders by country code, then display name, then ID; nulls first.
        /// </summary>
        public static int IdSpecComparer(IdSpecification id1, IdSpecification id2)
        {
            if (ReferenceEquals(id1, id2)) return 0;
            if (id1 == null) return -1;
            if (id2 == null) return 1;
            int result = string.Compare(id1.Country?.Code, id2.Country?.Code, StringComparison.Ordinal);
            if (result == 0) result = string.Compare(id1.DisplayName, id2.DisplayName, StringComparison.CurrentCulture);
            if (result == 0) result = string.Compare(id1.ID, id2.ID, StringComparison.Ordinal);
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
            return Equals(obj as IdSpecification);
        }

        /// <summary>
        /// Serves as a hash function for a <see cref="IdPhotos.Documents.IdSpecification"/> object.
        /// </summary>
        /// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.</returns>
        public override int GetHashCode()
        {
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
            return specId != null && ObsolateIDsMatchTable.TryGetValue(specId, out current) ? current : specId;
        }
        #endregion
}
}
