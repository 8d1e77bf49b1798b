namespace IdPhotos.Documents;

#nullable enable

using System;
using System.Runtime.CompilerServices;
using MelnoLia.Imaging;
using MelnoLia.Units;
using LengthUnit = MelnoLia.Units.Unit;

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
    internal static IdSpecification Dok_Create_PL_NadanieObywatelstwa()
    {
        return base_PL_BiometricGovStandard("PL_NADANIE_OBYWATELSTWA", PTLang.GetText("PolishNadanieObywatelstwa"), DocumentType.Other);
    }

    /// <summary>
    /// Creates instance of Driving Licence 2016 specification.
    /// </summary>
    /// <returns>
    /// Instance of Driving Licence 2016 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_DrivingLicence2016()
    {
        return base_PL_BiometricGovStandard("PL_DRIVINGLICENCE", PTLang.GetText("PolishDrivingLicence2016"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates instance of Temporary Residence and Work Permit for Foreigner by an Authority of the Republic of Poland.
    /// </summary>
    /// <returns>
    /// Instance of Temporary Residence and Work Permit specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.All)]
    internal static IdSpecification Dok_Create_PL_TemporaryResidenceAndWorkPermit()
    {
        return base_PL_BiometricGovStandard("PL_TEMPORARY_RESIDENCE_AND_WORK_PERMIT", PTLang.GetText("PolishTemporaryResidenceAndWorkPermit"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates instance of Permanent Residence Permit for Foreigner by an Authority of the Republic of Poland.
    /// </summary>
    /// <returns>
    /// Instance of Permanent Residence Permit specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.All)]
    internal static IdSpecification Dok_Create_PL_PermanentResidencePermit()
    {
        return base_PL_BiometricGovStandard("PL_PERMANENT_RESIDENCE_PERMIT", PTLang.GetText("PolishPermanentResidencePermit"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates Driver's Qualification Card specification instance
    /// based on https://www.gov.pl/web/cyfryzacja/pobierz-zdjecie-wzor
    /// </summary>
    /// <returns>
    /// Specification of Driver's Qualification Card.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_KartaKwalifikacjiKierowcy_35x45()
    {
        return base_PL_BiometricGovStandard("PL_KARTA_KWALIFIKACJI_KIEROWCY_35x45", PTLang.GetText("PolishKartaKwalifikacjiKierowcy"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates instance of Digital Driving Licence 2016 specification.
    /// </summary>
    /// <returns>
    /// Instance of Digital Driving Licence 2016 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_DigitalDrivingLicence2016()
    {
        return base_PL_BiometricGovStandardDigital("PL_DIGITAL_DRIVINGLICENCE", PTLang.GetText("PolishDigitalDrivingLicence2016"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates instance of International Driving Licence specification
    /// https://www.gov.pl/web/transport-lojalnosc/zbliza-sie-termin-waznosci-miedzynarodowego-prawa-jazdy
    /// </summary>
    /// <returns>
    /// Instance of International Driving Licence specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_InternationalDrivingLicence()
    {
        return base_PL_BiometricGovStandard("PL_INTERNATIONAL_DRIVINGLICENCE", PTLang.GetText("PolishInternationalDrivingLicence"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates instance of Taxi Drivers ID specification
    /// based on https://www.gov.pl/web/cyfryzacja/pobierz-zdjecie-wzor
    /// </summary>
    /// <returns>
    /// Instance of Taxi Drivers ID specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_ID_Kierowcy_Taxi_35x45()
    {
        return base_PL_BiometricGovStandard("PL_ID_KIEROWCY_TAXI_35x45", PTLang.GetText("PolishIDKierowcyTaxi"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates instance of ADR instructor's, driver's and inspector's Certificate specification.
    /// </summary>
    /// <returns>
    /// Instance of ADR certificate specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_ADRCertificate()
    {
        return base_PL_BiometricGovStandard("PL_ADR_CERTIFICATE", PTLang.GetText("PolishADRCertificate"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates instance of Work Permit specification.
    /// </summary>
    /// <returns>
    /// Instance of Work Permit specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_WorkLicence()
    {
        return base_PL_BiometricGovStandard("PL_WORK_LICENCE", PTLang.GetText("PolishWorkLicence"), DocumentType.Other);
    }

    /// <summary>
    /// Creates Military ID specification instance as described on
    /// https://www.gov.pl/web/cyfryzacja/zdjecie-do-ksiazeczki-wojskowej
    /// </summary>
    /// <returns>
    /// Specification of Military ID.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_KsiazeczkaWojskowa()
    {
        return base_PL_BiometricGovStandard("PL_KSIAZECZKA_WOJSKOWA", PTLang.GetText("PolishKsiazeczkaWojskowa"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates specification instance of 35 x 45 mm Military ID.
    /// </summary>
    /// <returns>
    /// Specification instance of 35 x 45 mm Military ID.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_KsiazeczkaWojskowa_35x45()
    {
        return base_PL_BiometricGovStandard("PL_KSIAZECZKA_WOJSKOWA_35x45", PTLang.GetText("PolishKsiazeczkaWojskowa"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates instance of 492 x 633 specification.
    /// </summary>
    /// <returns>
    /// Instance of 492 x 633 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_KsiazeczkaWojskowa_492x633()
    {
        return base_PL_BiometricGovStandardDigital("PL_KSIAZECZKA_WOJSKOWA_492x633", PTLang.GetText("PolishKsiazeczkaWojskowa"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates instance of Poznan Army Non-commissioned Officer's Legitimation specification.
    /// </summary>
    /// <returns>
    /// Specification of Poznan Army Non-commissioned Officer's Legitimation.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LegitPodoficerskaWojskLadPoznan_40x50()
    {
        return base_PL_PassDowLike("PL_LEGIT_PODOFICERSKA_WOJSK_LAD_POZNAN_40x50", new UnitSize(40, 50, LengthUnit.Millimeter), PTLang.GetText("PolishLegitPodoficerskaWojskLadPoznan"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates instance of Professional Soldier's Legitimation specification.
    /// </summary>
    /// <returns>
    /// Specification of Professional Soldier's Legitimation.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LegZolniezaZawodowego_35x45()
    {
        return base_PL_BiometricGovStandard("PL_LEG_ZOLNIEZA_ZAWODOWEGO_35x45", PTLang.GetText("PolishLegZolniezaZawodowego"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates instance of Security Guard Authority Legitimation specification.
    /// </summary>
    /// <returns>
    /// Specification of Security Guard Authority Legitimation.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LegitPułkuOchrony()
    {
        return base_PL_BiometricGovStandard("PL_LEGIT_PULKU_OCHRONY", PTLang.GetText("PolishLegitPulkuOchrony"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates instance of 492 x 633 specification.
    /// </summary>
    /// <returns>
    /// Instance of 492 x 633 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LegZolniezaZawodowegoDigital_492x633()
    {
        return base_PL_BiometricGovStandardDigital("PL_LEG_ZOLNIEZA_ZAWODOWEGO_DIGITAL_492x633", PTLang.GetText("PolishLegZolniezaZawodowegoDigital"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates instance of the ZW_AnkietaKwalifikacyjna 35 x 40 specification, listed under the
    /// DokumentyFamily program mode like the other document creators here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_ZW_AnkietaKwalifikacyjna_35x40()
    {
        return base_PL_PassDowLike("PL_ZW_ANKIETA_KWALIFIKACYJNA_35x40", new UnitSize(35, 40, LengthUnit.Millimeter), PTLang.GetText("PolishZWAnkietaKwalifikacyjna"), DocumentType.Other);
    }

    /// <summary>
    /// Creates Retired Military ID specification instance as described on
    /// https://www.gov.pl/web/cyfryzacja/zdjecie-do-legitymacji-emeryta-wojskowego
    /// </summary>
    /// <returns>
    /// Instance of Retired Military ID.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_RetiredMilitaryID()
    {
        return base_PL_BiometricGovStandard("PL_RETIRED_MILITARYID", PTLang.GetText("PolishRetiredMilitaryID"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates specification instance of 35 x 45 mm Forest Service's Legitimation.
    /// </summary>
    /// <returns>
    /// Specification instance of 35 x 45 mm Forest Service's Legitimation.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_SluzbaLesna_35x45()
    {
        return base_PL_BiometricGovStandard("PL_SLUZBA_LESNA_35x45", PTLang.GetText("PolishSluzbaLesna"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates instance of 26 x 32 specification.
    /// </summary>
    /// <returns>
    /// Instance of 26 x 32 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_StrazLesna_26x32()
    {
        return base_PL_PassDowLike("PL_STRAZ_LESNA_26x32", new UnitSize(26, 32, LengthUnit.Millimeter), PTLang.GetText("PolishStrazLesna"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates instance of 307 x 378 specification.
    /// </summary>
    /// <returns>
    /// Instance of 307 x 378 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_StrazLesna_307x378()
    {
        return base_PL_PassDowLikeDigital("PL_STRAZ_LESNA_307x378", new UnitSize(307, 378, LengthUnit.Pixel), PTLang.GetText("PolishStrazLesna"), DocumentType.IDCard, JpegSize.NoLimit);
    }

    /// <summary>
    /// Creates Worker ID specification instance as described on 
    /// https://www.gov.pl/web/cyfryzacja/zdjecie-do-karty-pracownika
    /// </summary>
    /// <returns>
    /// Instance of Worker ID.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_WorkerID()
    {
        return base_PL_BiometricGovStandard("PL_WORKERID", PTLang.GetText("PolishWorkerID"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates specification instance of 35 x 45 mm MSWiA Legitimation.
    /// </summary>
    /// <returns>
    /// Specification instance of 35 x 45 mm MSWiA Legitimation.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification IdP_Create_PL_LegitSpecMSWiA_35x45()
    {
        return base_PL_BiometricGovStandard("PL_LEGIT_SPEC_MSWIA_35x45", PTLang.GetText("PolishLegitSpecMSWiA"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates instance of victim's ID specification.
    /// </summary>
    /// <returns>
    /// Instance of victim's ID specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LegitOfVictim_30x35()
    {
        return base_PL_PassDowLike("PL_LEGIT_OF_VICTIM_30x35", new UnitSize(30, 35, LengthUnit.Millimeter), PTLang.GetText("PolishLegitOfVictim"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates instance of Nurse ID 24 x 28 specification.
    /// </summary>
    /// <returns>
    /// Instance of Nurse ID 24 x 28 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_NurseID_24x28()
    {
        return base_PL_NurseID(24, 28);
    }
    /// <summary>
    /// Creates instance of Nurse ID 25 x 30 specification.
    /// </summary>
    /// <returns>
    /// Instance of Nurse ID 25 x 30 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_NurseID_25x30()
    {
        return base_PL_NurseID(25, 30);
    }

    /// <summary>
    /// Creates instance of Nurse ID 25 x 35 specification.
    /// </summary>
    /// <returns>
    /// Instance of Nurse ID 25 x 35 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_NurseID_25x35()
    {
        return base_PL_NurseID(25, 35);
    }

    /// <summary>
    /// Creates instance of Nurse ID 35 x 45 specification.
    /// </summary>
    /// <returns>
    /// Instance of Nurse ID 35 x 45 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_NurseID_35x45()
    {
        return base_PL_NurseID(35, 45);
    }

    /// <summary>
    /// Creates instance of Nurse ID 492 x 633 specification.
    /// </summary>
    /// <returns>
    /// Instance of Nurse ID 492 x 633 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_NurseID_492x633()
    {
        return base_PL_BiometricGovStandardDigital("PL_NURSE_ID_492x633", PTLang.GetText("PolishNurseID"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates instance of Nurse ID 38 x 48 specification.
    /// </summary>
    /// <returns>
    /// Instance of Nurse ID 38 x 48 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_NurseID_38x48()
    {
        return base_PL_NurseID(38, 48);
    }

    /// <summary>
    /// Creates instance of Nurse ID specification.
    /// </summary>
    /// <returns>
    /// Instance of Nurse ID specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_NurseID_40x50()
    {
        return base_PL_NurseID(40, 50);
    }

    /// <summary>
    /// Creates instance of Nurse ID specification.
    /// </summary>
    /// <returns>
    /// Instance of Nurse ID specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_NurseID_45x65()
    {
        return base_PL_NurseID(45, 65);
    }

    /// <summary>
    /// Creates instance of Doctor's Diploma specification.
    /// </summary>
    /// <returns>
    /// Instance of Doctor's Diploma specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LekarzPrawoWykZawodu_35x45()
    {
        return base_PL_BiometricGovStandard("PL_LEKARZ_PRAWO_WYK_ZAWODU_35x45", PTLang.GetText("PolishLekarzPrawoWykZawodu"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates Doctor's Diploma specification instance as described on 
    /// https://www.gov.pl/web/cyfryzacja/jak-zlozyc-wniosek-o-wydanie-prawa-wykonywania-zawodu-lekarza
    /// </summary>
    /// <returns>
    /// An instance of Doctor's Diploma (prawo wykonywania zawodu lekarza).
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LekarzPrawoWykZawodu_420x525()
    {
        return base_PL_PassDowLikeDigital("PL_LEKARZ_PRAWO_WYK_ZAWODU_420x525", new UnitSize(420, 525, LengthUnit.Pixel), PTLang.GetText("PolishLekarzPrawoWykZawodu"), DocumentType.IDCard, JpegSize.NoLimit);
    }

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
    internal static IdSpecification Dok_Create_PL_LekarzPrawoWykZawodu_480x640()
    {
        return base_PL_PassDowLikeDigital("PL_LEKARZ_PRAWO_WYK_ZAWODU_480x640", new UnitSize(480, 640, LengthUnit.Pixel), PTLang.GetText("PolishLekarzPrawoWykZawodu"), DocumentType.IDCard, JpegSize.NoLimit);
    }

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
    internal static IdSpecification Dok_Create_PL_LekarzPrawoWykZawodu_492x633()
    {
        return base_PL_BiometricGovStandardDigital("PL_LEKARZ_PRAWO_WYK_ZAWODU_492x633", PTLang.GetText("PolishLekarzPrawoWykZawodu"), DocumentType.IDCard);
    }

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
    internal static IdSpecification Dok_Create_PL_LekarzPrawoWykZawodu_827x1063()
    {
        return base_PL_BiometricGovStandardDigital("PL_LEKARZ_PRAWO_WYK_ZAWODU_827x1063", PTLang.GetText("PolishLekarzPrawoWykZawodu"), DocumentType.IDCard, hq: true);
    }

    /// <summary>
    /// Creates specification instance of 236 x 295 px 300 dpi ID Cards for National Health Fund's (NFZ) controllers.
    /// </summary>
    /// <returns>
    /// Specification instance of 236 x 295 px 300 dpi ID Cards for National Health Fund's (NFZ) controllers.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LegitKontroleraNFZ_236x295_300dpi()
    {
        return base_PL_PassDowLikeDigital("PL_LEGIT_KONTROLERA_NFZ_236x295_300dpi", new UnitSize(236, 295, LengthUnit.Pixel), PTLang.GetText("PolishLegitKontroleraNFZ"), DocumentType.IDCard, JpegSize.NoLimit);
    }

    /// <summary>
    /// Creates specification instance of 272 x 348 px ID Cards for General Veterinary Inspection.
    /// </summary>
    /// <returns>
    /// Specification instance of 272 x 348 px ID Cards for General Veterinary Inspection.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_LegitInspekcjaWeterynaryjna_272x348()
    {
        return base_PL_PassDowLikeDigital("PL_LEGIT_INSPEKCJA_WETERYNARYJNA_272x348", new UnitSize(272, 348, LengthUnit.Pixel), PTLang.GetText("PolishLegitInspekcjaWeterynaryjna"), DocumentType.IDCard, JpegSize.NoLimit);
    }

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
    internal static IdSpecification Dok_Create_PL_FizjoterapeutaPrawoWykZawodu_492x633()
    {
        return base_PL_BiometricGovStandardDigital("PL_FIZJOTERAPEUTA_PRAWO_WYK_ZAWODU_492x633", PTLang.GetText("PolishFizjoterapeutaPrawoWykZawodu"), DocumentType.IDCard);
    }

    /// <summary>
    /// Creates instance of Elegitymacja Beta 35 x 45 format specification.
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja Beta 35 x 45 format specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_BETA_35x45()
    {
        return base_PL_ELegitymacja_Printable("PL_ELEGITYMACJA_BETA_35x45", new UnitSize(35, 45, LengthUnit.Millimeter), "BETA");
    }

    /// <summary>
    /// Creates instance of Elegitymacja Beta 492 x 633 format specification.
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja Beta 492 x 633 format specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_BETA_492x633()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_BETA_492x633", new UnitSize(492, 633, LengthUnit.Pixel), "BETA");
    }

    /// <summary>
    /// Creates instance of 19 x 26 mm cyfrowe 224 x 307 specification.
    /// </summary>
    /// <returns>
    /// Instance of 19 x 26 mm cyfrowe 224 x 307 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_szkolna_19x26_cyfrowe_224x307()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_SZKOLNA_19x26_CYFROWE_224x307", new UnitSize(224, 307, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of 225 x 307 px specification.
    /// </summary>
    /// <returns>
    /// Instance of 225 x 307 px specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_szkolna_225x307()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_SZKOLNA_225x307", new UnitSize(225, 307, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates Elegitymacja Digital 20 x 27 mm format specification instance.
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja Digital with 20 x 27 mm format.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_20x27_cyfrowe_236x319()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_20x27_CYFROWE_236x319", new UnitSize(236, 319, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of 236 x 303 px specification.
    /// </summary>
    /// <returns>
    /// Instance of 236 x 303 px specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_236x303()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_236x303", new UnitSize(236, 303, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates Elegitymacja Printed 20 x 27 mm format specification instance.
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja with 20 x 27 mm format (printable).
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_20x27_ale_drukowane()
    {
        return base_PL_ELegitymacja_Printable("PL_ELEGITYMACJA_20x27_ALE_DRUKOWANE", new UnitSize(20, 27, LengthUnit.Millimeter));
    }

    /// <summary>
    /// Creates Elegitymacja for membership in public (Vocational) School’s Students Self-Government.
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja for Self-Government (Vocational) School Student with 20 x 27 format.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_szkolna_SzkolaPolska_19x26_cyfrowe_236x322()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_SZKOLNA_SZKOLA_POLSKA_19x26_CYFROWE_236x322", new UnitSize(236, 322, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of Elegitymacja Digital 19 x 26 mm format specification.
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja Digital with 19 x 26 mm format.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_19x26_cyfrowe_224x343()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_19x26_CYFROWE_224x343", new UnitSize(224, 343, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates Elegitymacja Printed specification instance
    /// from https://zachodniopomorskie.pl/edukacja/pliki/elegitymacje/elegitymacje_wzory_i_wymiary.pdf
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja with 19 x 26 mm format (printable).
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_19x26_ale_drukowane()
    {
        return base_PL_ELegitymacja_Printable("PL_ELEGITYMACJA_19x26_ALE_DRUKOWANE", new UnitSize(19, 26, LengthUnit.Millimeter));
    }

    /// <summary>
    /// Creates instance of 246 x 304 px specification.
    /// </summary>
    /// <returns>
    /// Instance of 246 x 304 px specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_cyfrowe_246x304()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_CYFROWE_246x304", new UnitSize(246, 304, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of 250 x 350 px specification.
    /// </summary>
    /// <returns>
    /// Instance of 250 x 350 px specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_cyfrowe_250x350()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_CYFROWE_250x350", new UnitSize(250, 350, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of 260 x 350 px specification.
    /// </summary>
    /// <returns>
    /// Instance of 260 x 350 px specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_cyfrowe_260x350()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_CYFROWE_260x350", new UnitSize(260, 350, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of Digital 354 x 496 Elegitymacja specification.
    /// </summary>
    /// <returns>
    /// Instance of Digital 354 x 496 Elegitymacja specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_cyfrowe_354x496()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_CYFROWE_354x496", new UnitSize(354, 496, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of 30 x 40, 354 x 472 format digital specification.
    /// </summary>
    /// <returns>
    /// Instance of 30 x 40, 354 x 472 format digital specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_cyfrowe_30x40_354x472()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_CYFROWE_30x40_354x472", new UnitSize(354, 472, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates Elegitymacja Digital 20 x 25 mm format specification instance.
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja digital with 20 x 25 mm format.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_20x25_cyfrowe_400x500()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_20x25_CYFROWE_400x500", new UnitSize(400, 500, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_20x25_cyfrowe_236x295 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_20x25_cyfrowe_236x295 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_20x25_cyfrowe_236x295()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_20x25_CYFROWE_236x295", new UnitSize(236, 295, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates Elegitymacja Digital 35 x 45 mm format specification instance.
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja digital with 35 x 45 mm format.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_35x45_dpi_cyfrowe_413x531()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_35x45_DPI_CYFROWE_413x531", new UnitSize(413, 531, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates Elegitymacja 415 x 531 px Digital specification instance
    /// https://www.uj.edu.pl/dla-studentow/dokumenty/elegitymacja/41
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja digital with 415 x 531 px.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_415x531px()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_415x531px", new UnitSize(415, 531, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates Elegitymacja Digital 35 x 45 mm 300 dpi format specification instance
    /// from https://cis.uj.edu.pl/documents/39413750/54ed9514-c7b1-4df0-4dfd-1ae600f0ba92.
    /// </summary>
    /// <returns>
    /// Instance of Elegitymacja digital with 35 x 45 mm format.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_35x45_dpi_cyfrowe_413x543()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_35x45_DPI_CYFROWE_413x543", new UnitSize(413, 543, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_cyfrowe_350x450 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_cyfrowe_350x450 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_cyfrowe_350x450()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_CYFROWE_350x450", new UnitSize(350, 450, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_cyfrowe_480x600 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_cyfrowe_480x600 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_cyfrowe_480x600()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_CYFROWE_480x600", new UnitSize(480, 600, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_cyfrowe_480x615 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_cyfrowe_480x615 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_cyfrowe_480x615()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_CYFROWE_480x615", new UnitSize(480, 615, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_35x45_492x633 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_35x45_492x633 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_35x45_492x633()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_35x45_492x633", new UnitSize(492, 633, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_21x27_492x633 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_21x27_492x633 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_21x27_492x633()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_21x27_492x633", new UnitSize(492, 633, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_492x633_300dpi specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_492x633_300dpi specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_492x633_300dpi()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_492x633_300dpi", new UnitSize(492, 633, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_500x600 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_500x600 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_500x600()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_500x600", new UnitSize(500, 600, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_500x630 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_500x630 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_500x630()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_500x630", new UnitSize(500, 630, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_500x700 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_500x700 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_500x700()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_500x700", new UnitSize(500, 700, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_19x26_570x780 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_19x26_570x780 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_19x26_570x780()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_19x26_570x780", new UnitSize(570, 780, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_cyfrowe_700x900 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_cyfrowe_700x900 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_cyfrowe_700x900()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_CYFROWE_700x900", new UnitSize(700, 900, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_20x25_708x885 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_20x25_708x885 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_20x25_708x885()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_20x25_708x885", new UnitSize(708, 885, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_800x1000_600dpi specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_800x1000_600dpi specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_800x1000_600dpi()
    {
        IdSpecification ret = new IdSpecification("PL_ELEGITYMACJA_800x1000_600dpi", DocumentType.IDCard, PTLang.GetText("PolishELegitymacja"), new UnitSize(800, 1000, LengthUnit.Pixel), 600);
        ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.06;
        return ret;
    }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_40x50_800x1000 specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_40x50_800x1000 specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_40x50_800x1000()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_40x50_800x1000", new UnitSize(800, 1000, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_827x1063_600dpi specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_827x1063_600dpi specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_827x1063_600dpi()
    {
        IdSpecification ret = new IdSpecification("PL_ELEGITYMACJA_827x1063_600dpi", DocumentType.IDCard, PTLang.GetText("PolishELegitymacja"), new UnitSize(827, 1063, LengthUnit.Pixel), 600);
        ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.06;
        return ret;
    }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_1440x1800_300dpi.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_1440x1800_300dpi.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_1440x1800_300dpi()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_1440x1800_300dpi", new UnitSize(1440, 1800, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates PL_Elegitymacja_1890x2360 specification instance
    /// from https://cis.uj.edu.pl/documents/39413751/3865a2d7-1060-13b6-edd3-36cc60d5d0b3
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_1890x2360.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_1890x2360()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_1890x2360", new UnitSize(1890, 2360, LengthUnit.Pixel));
    }

    /// <summary>
    /// Creates instance of PL_Elegitymacja_377x515_503dpi specification.
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_377x515_503dpi specification.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_377x515_503dpi()
    {
        IdSpecification ret = new IdSpecification("PL_ELEGITYMACJA_377x515_503dpi", DocumentType.IDCard, PTLang.GetText("PolishELegitymacja"), new UnitSize(377, 515, LengthUnit.Pixel), 503);
        ret.FaceHeightProc = 0.75; ret.TopOffsetProc = 0.06;
        return ret;
    }

    /// <summary>
    /// Creates PL_Elegitymacja_ILO_Radzyn_Podlaski_250x310px photo specification instance
    /// from https://ikaczp.pl/storage/app/media/Uczniow%20Klas%201-%204%20-%20elegitymacje/Instrukcja%20dotycz%20uzyskania%20a%20utraty%20elegitymacji/instrukcja%20pozyskania%20i%20utraty%20elegitymacji%20KL%201-4.doc
    /// </summary>
    /// <returns>
    /// Instance of PL_Elegitymacja_ILO_Radzyn_Podlaski_250x310px.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_Elegitymacja_ILO_Radzyn_Podlaski_250x310px()
    {
        return base_PL_ELegitymacja_Digital("PL_ELEGITYMACJA_ILO_RADZYN_PODLASKI_250x310px", new UnitSize(250, 310, LengthUnit.Pixel), "ILO Radzyń Podlaski");
    }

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
    internal static IdSpecification Dok_Create_PL_ShoolID_25x35()
    {
        return base_MD_PassAndID("PL_SHOOLID_25x35", DocumentType.IDCard, PTLang.GetText("PolishShoolID"), new UnitSize(25, 35, LengthUnit.Millimeter), 0.75, 0.1);
    }

    /// <summary>
    /// Creates School ID specification instance as described on 
    /// https://www.gov.pl/web/cyfryzacja/zdjecie-do-legitymacji-organizacji-studenckich 
    /// </summary>
    /// <returns>
    /// School ID specification instance.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_ShoolID_30x42()
    {
        return base_MD_PassAndID("PL_SHOOLID_30x42", DocumentType.IDCard, PTLang.GetText("PolishShoolID"), new UnitSize(30, 42, LengthUnit.Millimeter), 0.75, 0.1);
    }

    /// <summary>
    /// Creates School ID specification instance as described on
    /// https://www.gov.pl/web/cyfryzacja/zmiany-w-recepcji-i-przyjmowaniu-zdjec-do-elegitymacji-studenta 
    /// </summary>
    /// <returns>
    /// School ID specification instance.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_ShoolID_33x42()
    {
        return base_MD_PassAndID("PL_SHOOLID_33x42", DocumentType.IDCard, PTLang.GetText("PolishShoolID"), new UnitSize(33, 42, LengthUnit.Millimeter), 0.75, 0.1);
    }

    /// <summary>
    /// Creates School ID specification instance as described on
    /// https://www.gov.pl/web/cyfryzacja/wymagania-dotyczace-zdjec-do-wniosku-o-wydanie-lub-zmiane-tytulu-prawnego--decyzji-ws-zmiany-tytulu-prawnego-lub-zaswiadczenia-o-uprawnieniu-do-swiadczen-i-uslug-finansowanych-ze-srodkow-publicznych
    /// </summary>
    /// <returns>
    /// School ID specification instance.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_ShoolID_32x42()
    {
        return base_MD_PassAndID("PL_SHOOLID_32x42", DocumentType.IDCard, PTLang.GetText("PolishShoolID"), new UnitSize(32, 42, LengthUnit.Millimeter), 0.75, 0.1);
    }

    /// <summary>
    ///  Creates School ID specification instance.
    /// </summary>
    /// <returns>
    /// School ID specification instance.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [IdSpecMethodAttribute(ProgramModes.DokumentyFamily)]
    internal static IdSpecification Dok_Create_PL_WWSSE_Legitymacja_Szkolna_33x42()
    {
        return base_MD_PassAndID("PL_WWSSE_LEGITYMACJA_SZKOLNA_33x42", DocumentType.IDCard, PTLang.GetText("PolishWWSSELegitymacjaSzkolna"), new UnitSize(33, 42, LengthUnit.Millimeter), 0.75, 0.1);
    }
}
