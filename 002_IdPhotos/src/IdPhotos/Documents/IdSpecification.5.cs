namespace IdPhotos.Documents;

#nullable enable

using System;
using System.Runtime.CompilerServices;

/// <summary>
/// This class provides all dimensional and other parameters for different types of documents.
/// All provided values are in millimeters unless specified otherwise.
/// </summary>
public partial class IdSpecification : IComparable<IdSpecification>
{
    /// <summary>
    /// Creates instance of Citizenship Granting specification.
    /// </summary>
    /// <returns>
    /// Instance of Citizenship Granting specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_NadanieObywatelstwa() { return null!; }

    /// <summary>
    /// Creates instance of Driving Licence 2016 specification.
    /// </summary>
    /// <returns>
    /// Instance of Driving Licence 2016 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_DrivingLicence2016() { return null!; }

    /// <summary>
    /// Creates instance of Temporary Residence and Work Permit for Foreigner by an Authority of the Republic of Poland.
    /// </summary>
    /// <returns>
    /// Instance of Temporary Residence and Work Permit specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.All)]
    internal static IdSpecification Dok_Create_PL_TemporaryResidenceAndWorkPermit() { return null!; }

    /// <summary>
    /// Creates instance of Permanent Residence Permit for Foreigner by an Authority of the Republic of Poland.
    /// </summary>
    /// <returns>
    /// Instance of Permanent Residence Permit specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.All)]
    internal static IdSpecification Dok_Create_PL_PermanentResidencePermit() { return null!; }

    /// <summary>
    /// Creates Driver's Qualification Card specification instance
    /// based on https://www.gov.pl/web/cyfryzacja/pobierz-zdjecie-wzor
    /// </summary>
    /// <returns>
    /// Specification of Driver's Qualification Card.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_KartaKwalifikacjiKierowcy_35x45() { return null!; }

    /// <summary>
    /// Creates instance of Digital Driving Licence 2016 specification.
    /// </summary>
    /// <returns>
    /// Instance of Digital Driving Licence 2016 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_DigitalDrivingLicence2016() { return null!; }

    /// <summary>
    /// Creates instance of International Driving Licence specification
    /// https://www.gov.pl/web/transport-lojalnosc/zbliza-sie-termin-waznosci-miedzynarodowego-prawa-jazdy
    /// </summary>
    /// <returns>
    /// Instance of International Driving Licence specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_InternationalDrivingLicence() { return null!; }

    /// <summary>
    /// Creates instance of Taxi Drivers ID specification
    /// based on https://www.gov.pl/web/cyfryzacja/pobierz-zdjecie-wzor
    /// </summary>
    /// <returns>
    /// Instance of Taxi Drivers ID specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_ID_Kierowcy_Taxi_35x45() { return null!; }

    /// <summary>
    /// Creates instance of ADR instructor's, driver's and inspector's Certificate specification.
    /// </summary>
    /// <returns>
    /// Instance of ADR certificate specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_ADRCertificate() { return null!; }

    /// <summary>
    /// Creates instance of Work Permit specification.
    /// </summary>
    /// <returns>
    /// Instance of Work Permit specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_WorkLicence() { return null!; }

    /// <summary>
    /// Creates Military ID specification instance as described on
    /// https://www.gov.pl/web/cyfryzacja/zdjecie-do-ksiazeczki-wojskowej
    /// </summary>
    /// <returns>
    /// Specification of Military ID.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_KsiazeczkaWojskowa() { return null!; }

    /// <summary>
    /// Creates specification instance of 35 x 45 mm Military ID.
    /// </summary>
    /// <returns>
    /// Specification instance of 35 x 45 mm Military ID.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_KsiazeczkaWojskowa_35x45() { return null!; }

    /// <summary>
    /// Creates instance of 492 x 633 specification.
    /// </summary>
    /// <returns>
    /// Instance of 492 x 633 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_KsiazeczkaWojskowa_492x633() { return null!; }

    /// <summary>
    /// Creates instance of Poznan Army Non-commissioned Officer's Legitimation specification.
    /// </summary>
    /// <returns>
    /// Specification of Poznan Army Non-commissioned Officer's Legitimation.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LegitPodoficerskaWojskLadPoznan_40x50() { return null!; }

    /// <summary>
    /// Creates instance of Professional Soldier's Legitimation specification.
    /// </summary>
    /// <returns>
    /// Specification of Professional Soldier's Legitimation.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LegZolniezaZawodowego_35x45() { return null!; }

    /// <summary>
    /// Creates instance of Security Guard Authority Legitimation specification.
    /// </summary>
    /// <returns>
    /// Specification of Security Guard Authority Legitimation.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LegitPułkuOchrony() { return null!; }

    /// <summary>
    /// Creates instance of 492 x 633 specification.
    /// </summary>
    /// <returns>
    /// Instance of 492 x 633 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LegZolniezaZawodowegoDigital_492x633() { return null!; }

    /// <summary>
    /// Creates instance of the ZW_AnkietaKwalifikacyjna 35 x 40 specification, listed under the
    /// DokumentyFamily program mode like the other document creators here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_ZW_AnkietaKwalifikacyjna_35x40() { return null!; }

    /// <summary>
    /// Creates Retired Military ID specification instance as described on
    /// https://www.gov.pl/web/cyfryzacja/zdjecie-do-legitymacji-emeryta-wojskowego
    /// </summary>
    /// <returns>
    /// Instance of Retired Military ID.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_RetiredMilitaryID() { return null!; }

    /// <summary>
    /// Creates specification instance of 35 x 45 mm Forest Service's Legitimation.
    /// </summary>
    /// <returns>
    /// Specification instance of 35 x 45 mm Forest Service's Legitimation.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_SluzbaLesna_35x45() { return null!; }

    /// <summary>
    /// Creates instance of 26 x 32 specification.
    /// </summary>
    /// <returns>
    /// Instance of 26 x 32 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_StrazLesna_26x32() { return null!; }

    /// <summary>
    /// Creates instance of 307 x 378 specification.
    /// </summary>
    /// <returns>
    /// Instance of 307 x 378 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_StrazLesna_307x378() { return null!; }

    /// <summary>
    /// Creates Worker ID specification instance as described on 
    /// https://www.gov.pl/web/cyfryzacja/zdjecie-do-karty-pracownika
    /// </summary>
    /// <returns>
    /// Instance of Worker ID.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_WorkerID() { return null!; }

    /// <summary>
    /// Creates specification instance of 35 x 45 mm MSWiA Legitimation.
    /// </summary>
    /// <returns>
    /// Specification instance of 35 x 45 mm MSWiA Legitimation.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification IdP_Create_PL_LegitSpecMSWiA_35x45() { return null!; }

    /// <summary>
    /// Creates instance of victim's ID specification.
    /// </summary>
    /// <returns>
    /// Instance of victim's ID specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LegitOfVictim_30x35() { return null!; }

    /// <summary>
    /// Creates instance of Nurse ID 24 x 28 specification.
    /// </summary>
    /// <returns>
    /// Instance of Nurse ID 24 x 28 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_NurseID_24x28() { return null!; }
    /// <summary>
    /// Creates instance of Nurse ID 25 x 30 specification.
    /// </summary>
    /// <returns>
    /// Instance of Nurse ID 25 x 30 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_NurseID_25x30() { return null!; }

    /// <summary>
    /// Creates instance of Nurse ID 25 x 35 specification.
    /// </summary>
    /// <returns>
    /// Instance of Nurse ID 25 x 35 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_NurseID_25x35() { return null!; }

    /// <summary>
    /// Creates instance of Nurse ID 35 x 45 specification.
    /// </summary>
    /// <returns>
    /// Instance of Nurse ID 35 x 45 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_NurseID_35x45() { return null!; }

    /// <summary>
    /// Creates instance of Nurse ID 492 x 633 specification.
    /// </summary>
    /// <returns>
    /// Instance of Nurse ID 492 x 633 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_NurseID_492x633() { return null!; }

    /// <summary>
    /// Creates instance of Nurse ID 38 x 48 specification.
    /// </summary>
    /// <returns>
    /// Instance of Nurse ID 38 x 48 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_NurseID_38x48() { return null!; }

    /// <summary>
    /// Creates instance of Nurse ID specification.
    /// </summary>
    /// <returns>
    /// Instance of Nurse ID specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_NurseID_40x50() { return null!; }

    /// <summary>
    /// Creates instance of Nurse ID specification.
    /// </summary>
    /// <returns>
    /// Instance of Nurse ID specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_NurseID_45x65() { return null!; }

    /// <summary>
    /// Creates instance of Doctor's Diploma specification.
    /// </summary>
    /// <returns>
    /// Instance of Doctor's Diploma specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LekarzPrawoWykZawodu_35x45() { return null!; }

    /// <summary>
    /// Creates Doctor's Diploma specification instance as described on 
    /// https://www.gov.pl/web/cyfryzacja/jak-zlozyc-wniosek-o-wydanie-prawa-wykonywania-zawodu-lekarza
    /// </summary>
    /// <returns>
    /// An instance of Doctor's Diploma (prawo wykonywania zawodu lekarza).
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LekarzPrawoWykZawodu_420x525() { return null!; }

    // https://www.gov.pl/web/zdrowie/obowiazek-zlozenia-zdjecia-w-wersji-papierowej---wyjasnienia
    /// <summary>
    /// Creates instance of 480 x 640 format specification of
    /// Medical Doctor or Dentist profession practicing diploma (duplicate).
    /// </summary>
    /// <returns>
    /// Instance of 480 x 640 format specification of
    /// Medical Doctor or Dentist profession practicing diploma (duplicate).
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LekarzPrawoWykZawodu_480x640() { return null!; }

    /// <summary>
    /// Creates instance of 492 x 633 format specification of
    /// Medical Doctor or Dentist profession practicing diploma (duplicate).
    /// </summary>
    /// <returns>
    /// Instance of 492 x 633 format specification of
    /// Medical Doctor or Dentist profession practicing diploma (duplicate).
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LekarzPrawoWykZawodu_492x633() { return null!; }

    /// <summary>
    /// Creates instance of 827 x 1063 format specification of
    /// Medical Doctor or Dentist profession practicing diploma (duplicate).
    /// </summary>
    /// <returns>
    /// Instance of 827 x 1063 format specification of
    /// Medical Doctor or Dentist profession practicing diploma (duplicate).
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LekarzPrawoWykZawodu_827x1063() { return null!; }

    /// <summary>
    /// Creates specification instance of 236 x 295 px 300 dpi ID Cards for National Health Fund's (NFZ) controllers.
    /// </summary>
    /// <returns>
    /// Specification instance of 236 x 295 px 300 dpi ID Cards for National Health Fund's (NFZ) controllers.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LegitKontroleraNFZ_236x295_300dpi() { return null!; }

    /// <summary>
    /// Creates specification instance of 272 x 348 px ID Cards for General Veterinary Inspection.
    /// </summary>
    /// <returns>
    /// Specification instance of 272 x 348 px ID Cards for General Veterinary Inspection.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LegitInspekcjaWeterynaryjna_272x348() { return null!; }

    /// <summary>
    /// Creates instance of 492 x 633 format specification of
    /// physiotherapist profession practicing diploma.
    /// </summary>
    /// <returns>
    /// An instance of 492 x 633 format specification of
    /// physiotherapist profession practicing diploma.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_FizjoterapeutaPrawoWykZawodu_492x633() { return null!; }

    /// <summary>
    /// Creates instance of Elegitymacja Beta 35 x 45 format specification.
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja Beta 35 x 45 format specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_BETA_35x45() { return null!; }

    /// <summary>
    /// Creates instance of Elegitymacja Beta 492 x 633 format specification.
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja Beta 492 x 633 format specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_BETA_492x633() { return null!; }

    /// <summary>
    /// Creates instance of 19 x 26 mm cyfrowe 224 x 307 specification.
    /// </summary>
    /// <returns>
    /// Instance of 19 x 26 mm cyfrowe 224 x 307 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_szkolna_19x26_cyfrowe_224x307() { return null!; }

    /// <summary>
    /// Creates instance of 225 x 307 px specification.
    /// </summary>
    /// <returns>
    /// Instance of 225 x 307 px specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_szkolna_225x307() { return null!; }

    /// <summary>
    /// Creates Elegitymacja Digital 20 x 27 mm format specification instance.
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja Digital with 20 x 27 mm format.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_20x27_cyfrowe_236x319() { return null!; }

    /// <summary>
    /// Creates instance of 236 x 303 px specification.
    /// </summary>
    /// <returns>
    /// Instance of 236 x 303 px specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_236x303() { return null!; }

    /// <summary>
    /// Creates Elegitymacja Printed 20 x 27 mm format specification instance.
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja with 20 x 27 mm format (printable).
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_20x27_ale_drukowane() { return null!; }

    /// <summary>
    /// Creates Elegitymacja for membership in public (Vocational) School’s Students Self-Government.
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja for Self-Government (Vocational) School Student with 20 x 27 format.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_szkolna_SzkolaPolska_19x26_cyfrowe_236x322() { return null!; }

    /// <summary>
    /// Creates instance of Elegitymacja Digital 19 x 26 mm format specification.
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja Digital with 19 x 26 mm format.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_19x26_cyfrowe_224x343() { return null!; }

    /// <summary>
    /// Creates Elegitymacja Printed specification instance
    /// from https://zachodniopomorskie.pl/edukacja/pliki/elegitymacje/elegitymacje_wzory_i_wymiary.pdf
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja with 19 x 26 mm format (printable).
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_19x26_ale_drukowane() { return null!; }

    /// <summary>
    /// Creates instance of 246 x 304 px specification.
    /// </summary>
    /// <returns>
    /// Instance of 246 x 304 px specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_cyfrowe_246x304() { return null!; }

    /// <summary>
    /// Creates instance of 250 x 350 px specification.
    /// </summary>
    /// <returns>
    /// Instance of 250 x 350 px specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_cyfrowe_250x350() { return null!; }

    /// <summary>
    /// Creates instance of 260 x 350 px specification.
    /// </summary>
    /// <returns>
    /// Instance of 260 x 350 px specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_cyfrowe_260x350() { return null!; }

    /// <summary>
    /// Creates instance of Digital 354 x 496 Elegitymacja specification.
    /// </summary>
    /// <returns>
    /// Instance of Digital 354 x 496 Elegitymacja specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_cyfrowe_354x496() { return null!; }

    /// <summary>
    /// Creates instance of 30 x 40, 354 x 472 format digital specification.
    /// </summary>
    /// <returns>
    /// Instance of 30 x 40, 354 x 472 format digital specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_cyfrowe_30x40_354x472() { return null!; }

    /// <summary>
    /// Creates Elegitymacja Digital 20 x 25 mm format specification instance.
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja digital with 20 x 25 mm format.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_20x25_cyfrowe_400x500() { return null!; }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_20x25_cyfrowe_236x295 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_20x25_cyfrowe_236x295 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_20x25_cyfrowe_236x295() { return null!; }

    /// <summary>
    /// Creates Elegitymacja Digital 35 x 45 mm format specification instance.
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja digital with 35 x 45 mm format.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_35x45_dpi_cyfrowe_413x531() { return null!; }

    /// <summary>
    /// Creates Elegitymacja 415 x 531 px Digital specification instance
    /// https://www.uj.edu.pl/dla-studentow/dokumenty/elegitymacja/41
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja digital with 415 x 531 px.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_415x531px() { return null!; }

    /// <summary>
    /// Creates Elegitymacja Digital 35 x 45 mm 300 dpi format specification instance
    /// from https://cis.uj.edu.pl/documents/39413750/54ed9514-c7b1-4df0-4dfd-1ae600f0ba92.
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja digital with 35 x 45 mm format.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_35x45_dpi_cyfrowe_413x543() { return null!; }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_cyfrowe_350x450 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_cyfrowe_350x450 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_cyfrowe_350x450() { return null!; }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_cyfrowe_480x600 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_cyfrowe_480x600 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_cyfrowe_480x600() { return null!; }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_cyfrowe_480x615 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_cyfrowe_480x615 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_cyfrowe_480x615() { return null!; }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_35x45_492x633 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_35x45_492x633 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_35x45_492x633() { return null!; }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_21x27_492x633 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_21x27_492x633 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_21x27_492x633() { return null!; }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_492x633_300dpi specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_492x633_300dpi specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_492x633_300dpi() { return null!; }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_500x600 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_500x600 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_500x600() { return null!; }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_500x630 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_500x630 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_500x630() { return null!; }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_500x700 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_500x700 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_500x700() { return null!; }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_19x26_570x780 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_19x26_570x780 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_19x26_570x780() { return null!; }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_cyfrowe_700x900 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_cyfrowe_700x900 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_cyfrowe_700x900() { return null!; }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_20x25_708x885 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_20x25_708x885 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_20x25_708x885() { return null!; }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_800x1000_600dpi specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_800x1000_600dpi specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_800x1000_600dpi() { return null!; }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_40x50_800x1000 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_40x50_800x1000 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_40x50_800x1000() { return null!; }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_827x1063_600dpi specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_827x1063_600dpi specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_827x1063_600dpi() { return null!; }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_1440x1800_300dpi.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_1440x1800_300dpi.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_1440x1800_300dpi() { return null!; }

    /// <summary>
    /// Creates PL_Elegitymacja_1890x2360 specification instance
    /// from https://cis.uj.edu.pl/documents/39413751/3865a2d7-1060-13b6-edd3-36cc60d5d0b3
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_1890x2360.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_1890x2360() { return null!; }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_377x515_503dpi specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_377x515_503dpi specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_377x515_503dpi() { return null!; }

    /// <summary>
    /// Creates PL_Elegitymacja_ILO_Radzyn_Podlaski_250x310px photo specification instance
    /// from https://ikaczp.pl/storage/app/media/Uczniow%20Klas%201-%204%20-%20elegitymacje/Instrukcja%20dotycz%20uzyskania%20a%20utraty%20elegitymacji/instrukcja%20pozyskania%20i%20utraty%20elegitymacji%20KL%201-4.doc
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_ILO_Radzyn_Podlaski_250x310px.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_ILO_Radzyn_Podlaski_250x310px() { return null!; }

    /// <summary>
    /// Creates School ID specification instance as described on 
    /// https://www.gov.pl/web/cyfryzacja/zdjecie-do-elegitymacji-studenta
    /// This specification class has same format as Student ID.
    /// </summary>
    /// <returns>
    /// Instance of School ID with Vocational School requirements.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_ShoolID_25x35() { return null!; }

    /// <summary>
    /// Creates School ID specification instance as described on 
    /// https://www.gov.pl/web/cyfryzacja/zdjecie-do-legitymacji-organizacji-studenckich 
    /// </summary>
    /// <returns>
    /// School ID specification instance.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_ShoolID_30x42() { return null!; }

    /// <summary>
    /// Creates School ID specification instance as described on
    /// https://www.gov.pl/web/cyfryzacja/zmiany-w-recepcji-i-przyjmowaniu-zdjec-do-elegitymacji-studenta 
    /// </summary>
    /// <returns>
    /// School ID specification instance.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_ShoolID_33x42() { return null!; }

    /// <summary>
    /// Creates School ID specification instance as described on
    /// https://www.gov.pl/web/cyfryzacja/wymagania-dotyczace-zdjec-do-wniosku-o-wydanie-lub-zmiane-tytulu-prawnego--decyzji-ws-zmiany-tytulu-prawnego-lub-zaswiadczenia-o-uprawnieniu-do-swiadczen-i-uslug-finansowanych-ze-srodkow-publicznych
    /// </summary>
    /// <returns>
    /// School ID specification instance.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_ShoolID_32x42() { return null!; }

    /// <summary>
    ///  Creates School ID specification instance.
    /// </summary>
    /// <returns>
    /// School ID specification instance.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_WWSSE_Legitymacja_Szkolna_33x42() { return null!; }
}
