/*
 * Holds the catalogue of document kinds the app knows, one static property per kind, each pairing
 * a TypeId key with an icon from Resources. Every property builds its DocumentType on first read
 * and caches it in a private static field, so later reads hand back the same instance. Because
 * DocumentType equality and hashing go by TypeId alone, these instances also match any other
 * DocumentType built with the same id, such as the icon-less ones DocumentType itself exposes.
 */
using IdPhotos.Properties;

namespace IdPhotos.Documents;

public static class DocumentTypes
{
    /// <summary>
    /// Backing fields start null; each is filled by its property the first time that property is
    /// read and is never reset afterwards.
    /// </summary>
    private static DocumentType adr;
    /// <summary>
    /// Backs Other, not a property named Common; here the field name and the TypeId differ.
    /// </summary>
    private static DocumentType common;
    private static DocumentType bicycle;
    private static DocumentType chainsaw;
    private static DocumentType driveLicense;
    private static DocumentType excavator;
    private static DocumentType truckDriver;
    private static DocumentType fireman;
    private static DocumentType forest;
    private static DocumentType forklift;
    private static DocumentType graduation;
    private static DocumentType idCard;
    private static DocumentType jail;
    private static DocumentType job;
    private static DocumentType medicalLicense;
    private static DocumentType nurse;
    private static DocumentType passport;
    private static DocumentType police;
    private static DocumentType school;
    private static DocumentType soldier;
    private static DocumentType sport;
    private static DocumentType sportCoach;
    private static DocumentType student;
    private static DocumentType taxi;
    private static DocumentType train;
    private static DocumentType urban;
    private static DocumentType visa;
    private static DocumentType work;
    private static DocumentType cartographer;
    private static DocumentType detective;
    private static DocumentType euroYouthCard;
    private static DocumentType guard;
    private static DocumentType gun;
    private static DocumentType tag;
    private static DocumentType form;
    private static DocumentType sailingLicense;
    private static DocumentType handicap;
    private static DocumentType soccer;
    private static DocumentType justice;
    private static DocumentType fish;
    private static DocumentType de_epassfoto;
    private static DocumentType fr_sncf;
    private static DocumentType gr_myphoto;
    private static DocumentType pl_zus;
    private static DocumentType pl_sop;
    private static DocumentType pl_itd;
    private static DocumentType pl_sanepid;
    private static DocumentType pl_pzl;
    private static DocumentType pl_nik;
    private static DocumentType pl_pip;
    private static DocumentType pl_kas;
    private static DocumentType pl_ijhars;
    private static DocumentType pl_wopr;

    /// <summary>
    /// TypeId "Other" is the same string DocumentType.Other uses, so the two compare equal and hash
    /// alike even though only this one carries an icon.
    /// </summary>
    public static DocumentType Other =>
        common ?? (common = new DocumentType("Other",
            Resources.common));

    /// <summary>
    /// Pattern shared by every property below: if the field is null, ?? evaluates the assignment,
    /// which stores the new instance and yields it; otherwise the cached one is returned without
    /// touching Resources again.
    /// </summary>
    public static DocumentType ADR => adr ?? (adr = new DocumentType("ADR", Resources.cert_adr));

    public static DocumentType Bicycle =>
        bicycle ?? (bicycle = new DocumentType("Bicycle", Resources.cert_bicycle));

    public static DocumentType Chainsaw =>
        chainsaw ?? (chainsaw = new DocumentType("Chainsaw", Resources.cert_chainsaw));

    public static DocumentType DrivingLicense =>
        driveLicense ?? (driveLicense = new DocumentType("DrivingLicense", Resources.cert_drivelicense));

    public static DocumentType Excavator =>
        excavator ?? (excavator = new DocumentType("Excavator", Resources.cert_excavator));

    /// <summary>
    /// TypeId "TruckDriver" and the icon cert_truck differ in wording; only TypeId takes part in
    /// equality, ordering and hashing.
    /// </summary>
    public static DocumentType TruckDriver =>
        truckDriver ?? (truckDriver = new DocumentType("TruckDriver", Resources.cert_truck));

    public static DocumentType Fireman =>
        fireman ?? (fireman = new DocumentType("Fireman", Resources.cert_fireman));

    public static DocumentType Forest =>
        forest ?? (forest = new DocumentType("Forest", Resources.cert_forest));

    public static DocumentType Forklift =>
        forklift ?? (forklift = new DocumentType("Forklift", Resources.cert_forklift));

    public static DocumentType Graduation =>
        graduation ?? (graduation = new DocumentType("Graduation", Resources.cert_graduation));

    /// <summary>
    /// Equality compares TypeId with case-sensitive string equality, so "IdCard" must be spelled
    /// exactly as DocumentType.IDCard spells it for the two to match; CompareTo, by contrast,
    /// ignores case when sorting.
    /// </summary>
    public static DocumentType IdCard =>
        idCard ?? (idCard = new DocumentType("IdCard", Resources.cert_idcard));

    public static DocumentType Jail => jail ?? (jail = new DocumentType("Jail", Resources.cert_jail));

    public static DocumentType Job => job ?? (job = new DocumentType("Job", Resources.cert_job));

    /// <summary>
    /// Icon resource names need not follow the TypeId: MedicalLicense shows cert_driverMedicalCard,
    /// and renaming either side affects only what it feeds, the text lookup or the picture.
    /// </summary>
    public static DocumentType MedicalLicense =>
        medicalLicense ?? (medicalLicense = new DocumentType("MedicalLicense", Resources.cert_driverMedicalCard));

    public static DocumentType Nurse => nurse ?? (nurse = new DocumentType("Nurse", Resources.cert_nurse));

    /// <summary>
    /// Shares TypeId "Passport" with DocumentType.Passport, so == between the two is true; only
    /// this instance has a non-null Icon.
    /// </summary>
    public static DocumentType Passport =>
        passport ?? (passport = new DocumentType("Passport", Resources.cert_passport));

    public static DocumentType Police => police ?? (police = new DocumentType("Police", Resources.cert_police));

    public static DocumentType School => school ?? (school = new DocumentType("School", Resources.cert_school));

    public static DocumentType Soldier => soldier ?? (soldier = new DocumentType("Soldier", Resources.cert_soldier));

    public static DocumentType Sport => sport ?? (sport = new DocumentType("Sport", Resources.cert_sport));

    public static DocumentType SportCoach =>
        sportCoach ?? (sportCoach = new DocumentType("SportCoach", Resources.cert_coachlicense));

    public static DocumentType Student => student ?? (student = new DocumentType("Student", Resources.cert_student));

    public static DocumentType Taxi => taxi ?? (taxi = new DocumentType("Taxi", Resources.cert_taxi));

    public static DocumentType Train => train ?? (train = new DocumentType("Train", Resources.cert_masinist));

    /// <summary>
    /// Several kinds reuse generic certificate images rather than ones named after them: Urban
    /// shows cert_vocational, and Work, Cartographer and Detective below take cert_certlow,
    /// cert_certmid and cert_certhigh.
    /// </summary>
    public static DocumentType Urban => urban ?? (urban = new DocumentType("Urban", Resources.cert_vocational));

    public static DocumentType Visa => visa ?? (visa = new DocumentType("Visa", Resources.cert_visa));

    public static DocumentType Work => work ?? (work = new DocumentType("Work", Resources.cert_certlow));

    public static DocumentType Cartographer =>
        cartographer ?? (cartographer = new DocumentType("Cartographer", Resources.cert_certmid));

    public static DocumentType Detective =>
        detective ?? (detective = new DocumentType("Detective", Resources.cert_certhigh));

    public static DocumentType EuroYouthCard =>
        euroYouthCard ?? (euroYouthCard = new DocumentType("EuroYouthCard", Resources.cert_yountint));

    public static DocumentType Guard => guard ?? (guard = new DocumentType("Guard", Resources.cert_guard));

    /// <summary>
    /// Gun, Tag and Form load icons outside the cert_ naming used by most entries; their TypeId
    /// strings are unaffected.
    /// </summary>
    public static DocumentType Gun => gun ?? (gun = new DocumentType("Gun", Resources.gun));

    public static DocumentType Tag => tag ?? (tag = new DocumentType("Tag", Resources.tag));

    public static DocumentType Form => form ?? (form = new DocumentType("Form", Resources.docform));

    public static DocumentType SailingLicense =>
        sailingLicense ?? (sailingLicense = new DocumentType("SailingLicense", Resources.cert_sailing));

    public static DocumentType Handicap =>
        handicap ?? (handicap = new DocumentType("Handicap", Resources.cert_handicap));

    public static DocumentType Soccer => soccer ?? (soccer = new DocumentType("Soccer", Resources.cert_soccer));

    public static DocumentType Justice => justice ?? (justice = new DocumentType("Justice", Resources.cert_justice));

    public static DocumentType Fish => fish ?? (fish = new DocumentType("Fish", Resources.cert_fish));

    /// <summary>
    /// Country-prefixed ids keep their underscore and capitals inside TypeId; ToString hands TypeId
    /// straight to PTLang.GetText, so each id string doubles as the key for its display text.
    /// </summary>
    public static DocumentType DE_EPassfoto =>
        de_epassfoto ?? (de_epassfoto = new DocumentType("DE_EPassfoto", Resources.cert_personalausweis));

    public static DocumentType FR_SNCF => fr_sncf ?? (fr_sncf = new DocumentType("FR_SNCF", Resources.cert_sncfcarte));

    public static DocumentType GR_MyPhoto =>
        gr_myphoto ?? (gr_myphoto = new DocumentType("GR_MyPhoto", Resources.cert_myphoto));

    /// <summary>
    /// Property order here differs from field order above; neither affects behaviour, since each
    /// property touches only its own field.
    /// </summary>
    public static DocumentType PL_ITD => pl_itd ?? (pl_itd = new DocumentType("PL_ITD", Resources.cert_itd));

    public static DocumentType PL_ZUS => pl_zus ?? (pl_zus = new DocumentType("PL_ZUS", Resources.cert_zus));

    public static DocumentType PL_SOP => pl_sop ?? (pl_sop = new DocumentType("PL_SOP", Resources.cert_sop));

    public static DocumentType PL_SANEPID =>
        pl_sanepid ?? (pl_sanepid = new DocumentType("PL_SANEPID", Resources.cert_sanepid));

    public static DocumentType PL_PZL => pl_pzl ?? (pl_pzl = new DocumentType("PL_PZL", Resources.cert_pzl));

    public static DocumentType PL_NIK => pl_nik ?? (pl_nik = new DocumentType("PL_NIK", Resources.cert_nik));

    public static DocumentType PL_PIP => pl_pip ?? (pl_pip = new DocumentType("PL_PIP", Resources.cert_pip));

    public static DocumentType PL_KAS => pl_kas ?? (pl_kas = new DocumentType("PL_KAS", Resources.cert_kas));

    public static DocumentType PL_IJHARS =>
        pl_ijhars ?? (pl_ijhars = new DocumentType("PL_IJHARS", Resources.cert_ijhars));

    /// <summary>
    /// Last entry; a new kind needs its own field, a property in this form and a TypeId distinct
    /// from every other, since two kinds sharing an id would compare equal and hash alike.
    /// </summary>
    public static DocumentType PL_WOPR => pl_wopr ?? (pl_wopr = new DocumentType("PL_WOPR", Resources.cert_wopr));
}
