/*
 * Describes one ID-photo document as a mutable object made of public fields, covering size, face
 * geometry, background, output and guideline text. Read-only properties build display and search
 * strings from Country, DocumentName and Size. Instances come from internal static factories, most
 * tagged with IdSpecMethod. Each factory passes an ID string, a document type, a name from
 * PTLang.GetText, a UnitSize and usually two fractions to a shared builder: base_MD_PassAndID,
 * base_ICAO_StdLike or base_US_PassportVisa. The builders that then assign fields on the returned
 * object override whatever it held, so the last assignment wins. Static guideline fragments are
 * shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelnoLia.Units;
using LengthUnit = MelnoLia.Units.Unit;
using MelnoLia.Imaging;
using System.Windows.Media;
using System.ComponentModel;
using IdPhotos.Documents;
using System.Drawing;
using Newtonsoft.Json;
using System.Text.RegularExpressions;

namespace IdPhotos.Documents
{
    public partial class IdSpecification : IComparable<IdSpecification>
    {

        /// <summary>
        /// Enabled and Test are plain public fields that any code can set. Nothing here ties one to
        /// the other.
        /// </summary>
        public bool Enabled;
        public bool Test;
        public string ID;
        public Country Country;
        public Group Group;
        public DocumentType DocumentType;

        /// <summary>
        /// Neither certificate array has an initialiser, so both stay null until a builder assigns
        /// them. Code that reads them must handle null as well as an empty array, since the two are
        /// different values.
        /// </summary>
        public CertificateType[] ComplianceCertificates;

        public CertificateType[] CloudCertificates;


        /// <summary>
        /// Has no initialiser, so it is null on any specification that never assigns it.
        /// </summary>
        public string SCSType;
        public string DocumentName;
        public Age Age;
        /// <summary>
        /// Every display property reads this through DisplaySize, so its ToString text appears in
        /// the search name, the single-line name and the multiline name alike.
        /// </summary>
        public UnitSize Size;
        public UnitRectangle InternalFrame;

        public FaceMask FaceMask;
        public UnitValue HeadHeight;

        /// <summary>
        /// This value and ChinToEyesTunning_PreferedHeadMeasureType below are set and read as a
        /// pair for the chin-to-eyes tuning.
        /// </summary>
        public UnitValue ChinToEyesTunning_PreferedHeadHeight;
        public FaceMeasureType ChinToEyesTunning_PreferedHeadMeasureType;

        /// <summary>
        /// Kept separate from the chin-to-eyes pair above, so setting one preferred measure type
        /// leaves the other untouched. Like every enum field without an initialiser, it holds the
        /// enum's zero value until assigned.
        /// </summary>
        public FaceMeasureType HeadWidthAndHeight_PreferedHeadMeasureType;



        public UnitValue HeadWidth; /* Usalo gia calibrare su larghezza di mento fino a cima fronte */
        public UnitArea EyesLevel; /* Questo e utilizzato per controllare il testo preimpostato in guidelines di cui si indica la distanza media degli occhi. */
        public bool SupressEyesLevelError; /* Questo e utilizzato per disabilitare la compatibilita con le guidelines di indicazione dello eyes level */
        /// <summary>
        /// Has no initialiser, unlike CropAnchor below, so it keeps the type's default until a
        /// builder sets it.
        /// </summary>
        public UnitPoint DefaultCropOffset;
        /// <summary>
        /// Changing this initialiser affects every specification that does not set CropAnchor
        /// itself.
        /// </summary>
        public CropAnchor CropAnchor = CropAnchor.FromCenter; // Default della maggior parte: dal centro e controllo facemask sopra
        /// <summary>
        /// Has no initialiser here, so a specification that never sets it keeps the type's default
        /// value.
        /// </summary>
        public UnitValue SignatureStripHeight;
        /// <summary>
        /// Every new instance starts at 100 unless a builder overwrites it.
        /// </summary>
        public int MinimumPixelsPerCropHeight = 100;
        /// <summary>
        /// A third measure-type field, separate from the two preferred measure types above.
        /// Assigning it does not change them, and without an assignment it holds the enum's zero
        /// value.
        /// </summary>
        public FaceMeasureType FaceMeasure;
        private FaceViewType faceView;

        /// <summary>
        /// A plain wrapper over faceView with no validation. Any FaceViewType value is accepted.
        /// </summary>
        public FaceViewType FaceView
        {
            get { return faceView; }
            set { faceView = value; }
        }


        /// <summary>
        /// A bool with no initialiser, so the control is off on every specification that does not
        /// set it to true.
        /// </summary>
        public bool PerformSmileAndLightControl;

        public ColorType Colors;
        /// <summary>
        /// Both this flag and AllowWhiteCorner start false. The colour and tolerance fields beside
        /// them keep their own values whatever this flag holds.
        /// </summary>
        public bool RequiredBackgroundChecking;
        /// <summary>
        /// Nullable, so null means no specific background colour is set, as distinct from any real
        /// colour. RequiredBackgroundColorTolerance sits beside it and is an int with no range
        /// enforced here.
        /// </summary>
        public System.Drawing.Color? RequiredBackgroundColor;
        public int RequiredBackgroundColorTolerance;
        public bool AllowWhiteCorner;

        public string MainGuidelines;
        public string TopSelectionGuidelines; /* Guidline aggiuntive per la finestra della selezione supC */
        public string CroppingGuidelines;


        /// <summary>
        /// Starts at the enum's zero value. The digital helpers take OutputType.JpgFile as a
        /// parameter default, but that default applies only to their parameters and never to this
        /// field.
        /// </summary>
        public OutputType Output;

        /// <summary>
        /// Starts as JpegSize.Unset, so a specification that never sets it keeps that value.
        /// </summary>
        public JpegSize JpegFileSize = JpegSize.Unset;
        /// <summary>
        /// An int that starts at 0, with no range enforced here. It is set independently of
        /// JpegFileSize, which has its own JpegSize.Unset initialiser.
        /// </summary>
        public int JpegQuality;
        public bool NoMetadataExif;

        /// <summary>
        /// Null until assigned, so any code that builds a file name from it must treat null as no
        /// forced pattern.
        /// </summary>
        public string ForcedFileNamePattern;
        /// <summary>
        /// Nullable, so null means no padding is given for SCS output.
        /// </summary>
        public UnitPadding? PaddingForSCSOutput;

        /// <summary>
        /// Both display flags start false. Each is paired with the outer and inner texts and the
        /// measurement fields below, which keep their values whatever the flags hold.
        /// </summary>
        public bool ShowFaceWidthMeasure;
        public bool ShowEyesDistanceMeasure;


        /// <summary>
        /// The four measure texts have no initialisers and stay null until a builder assigns them.
        /// </summary>
        public string FaceHeightMeasureOuterText;
        public string FaceHeightMeasureInnerText;

        public string FaceWidthMeasureOuterText;
        public string FaceWidthMeasureInnerText;


        public string EyesDistanceMeasureText;
        /// <summary>
        /// Sits beside EyesDistanceMeasureText, but nothing in this class ties the area to the
        /// text.
        /// </summary>
        public UnitArea EyesDistance;

        /// <summary>
        /// Has no setter and always returns true, for every specification.
        /// </summary>
        public bool AcquireSignature { get { return true; } }

        /// <summary>
        /// Both cropping flags start false and are independent. Setting one does not change the
        /// other.
        /// </summary>
        public bool DisableCropping;
        public bool LockMaskInCrop;
        /// <summary>
        /// Null until a builder assigns a signature, even though AcquireSignature always returns
        /// true.
        /// </summary>
        public IdSignature Signature;


        /// <summary>
        /// Starts as null. Readers must treat null as no custom guides.
        /// </summary>
        public string CustomGuidesToUpload = null;

        /// <summary>
        /// With a null Country the null-conditional yields null instead of throwing, so callers get
        /// null, not an empty string.
        /// </summary>
        public string CountryFullName
        {
            get { return Country?.Name; }
        }

        public string DisplayName
        {
            get { return DocumentName; }
        }

        /// <summary>
        /// Null parts become empty in string concatenation, so a missing Country leaves two leading
        /// spaces. For example, Code "AB", Name "Name" and DocumentName "Doc" give "ab name doc "
        /// followed by the lower-cased DisplaySize. The text is rebuilt on every read, because this
        /// is a property with no cache.
        /// </summary>
        public string DocumentSearchableName
        {
            get { return (Country?.Code + " " + Country?.Name + " " + DocumentName + " " + DisplaySize).ToLowerInvariant(); }
        }

        /// <summary>
        /// For Code "AB" and DocumentName "Doc" this gives "AB - Doc". With a null Country it gives
        /// " - Doc", because the null code concatenates as empty.
        /// </summary>
        public string CountryCodeAndDisplayName
        {
            get { return Country?.Code + " - " + DisplayName; }
        }

        /// <summary>
        /// Adds the size in brackets after CountryCodeAndDisplayName. Continuing the example, "AB -
        /// Doc" becomes "AB - Doc (" + DisplaySize + ")".
        /// </summary>
        public string CountryCodeDisplayNameAndSize
        {
            get { return CountryCodeAndDisplayName + " (" + DisplaySize + ")"; }
        }

        /// <summary>
        /// Uses Environment.NewLine, so the line break is the platform's sequence. The first line
        /// is DocumentName and the second is the size text.
        /// </summary>
        public string MultilineDisplayName
        {
            get { return DisplayName + Environment.NewLine + DisplaySize; }
        }

        /// <summary>
        /// All the composed names above go through this one call. Changing how Size formats itself
        /// changes every one of them at once.
        /// </summary>
        public string DisplaySize
        {
            get { return Size.ToString(); }
        }

        /// <summary>
        /// Always true and read-only, whatever Output or Size holds.
        /// </summary>
        public bool IsDigitalOnly { get { return true; } }

        private bool aif;

        /// <summary>
        /// Always true and read-only.
        /// </summary>
        public bool DisabledSavingToRepoAndArchive { get { return true; } }

        /// <summary>
        /// The getter always returns true, and the empty setter drops any value assigned to it.
        /// </summary>
        public bool ShowMillimetersAndDpiEquivalent { get { return true; } set { } }

        /// <summary>
        /// Returns the same text as CountryCodeDisplayNameAndSize, so anything that shows a
        /// specification through ToString shows the code, the name and the bracketed size.
        /// </summary>
        public override string ToString()
        {
            return CountryCodeDisplayNameAndSize;
        }

        #region static guidlines



        /// <summary>
        /// Static guideline fragments are shared by every specification. Changing one changes the
        /// text shown for every document that uses it.
        /// </summary>
        private static string PL_ELS1 = "- Wizerunek twarzy powinien znajdować się na środku obrazu - bezpośrednio naprzeciw aparatu";
        private static string PL_ELS2 = "- Osoba nie może nosić czapki, chustki oraz widocznej biżuterii";
        private static string PL_ELS = string.Format("- Copyright: {0} Jeżeli używasz fotografii do celów komercyjnych, musisz udzielić \"{2}licencjobiorcy\" (w tym przypadku --> {1}) licencji. (wykupić prawo do użycia lub uzyskać specjalną zgodę do) Osoba widoczna na oryginalnym zdjęciu (uroczyście zobowiązuje się do przestrzegania wszelkich powyższych zasad). Osoba na którą wyraziła zgodę poniżej, zobowiązana jest do opublikowania żadnych fotografii ze swoim wizerunkiem na żadnych ogłoszeń, reklam lub jakiegokolwiek mediów (biurowych, znakowych, handlowych lub przemysłowych lub rozrywkowych lub wieloplatformowych) bez wyraźnego zezwolenia posiadacza Oryginalnego zdjęcia. Wszelka odpowiedzialność i restytucja formalna zobowiązuje udzielonego prawo.", InfoProvider.ApplicationCopyright, InfoProvider.ApplicationManufacturer, "\u00A9");

        /// <summary>
        /// Being static readonly, this table can be assigned only in a static initialiser or the
        /// static constructor. Afterwards only its contents can change.
        /// </summary>
        private static readonly Dictionary<string, string> ObsolateIDsMatchTable;


        private static string BuildGuidline(string value, string endigChar)
        {
            return null;
        }

        private static string EndTrimGuidlines(string guidlines)
        {
            return null;
        }


        /// <summary>
        /// params allows a call with no arguments, which arrives as an empty array, not null. A
        /// call with an explicit null arrives as a null array.
        /// </summary>
        public static string BuildGeneralGuidlines(params string[] values)
        {
            return null;
        }

        public static string BuildMainGuidlines(params string[] values)
        {
            return null;
        }

        public static string BuildTopSelectionGuidlines(params string[] values)
        {
            return null;
        }

        public static string BuildCroppingGuidlines(params string[] values)
        {
            return null;
        }

        private static string DefaultFaceMeasureGL(IdSpecification idSpec)
        {
            return null;
        }

        private static string DefaultMaskMeasureGL(IdSpecification idSpec)
        {
            return null;
        }

        /// <summary>
        /// By default the DPI and millimetre size are included, with millimetres rounded by the "0"
        /// format to whole numbers. For example, 35.4 is shown as 35.
        /// </summary>
        public static string AutoInfoForDigitalFormats(IdSpecification ids, bool showDPIandMMSize = true, string mmSizeRoundFormat = "0")
        {
            return null;
        }


        /// <summary>
        /// subGuidlines is params, so a header with no sub-items arrives as an empty array.
        /// </summary>
        public static string BuildGuidelinesSubList(string header, params string[] subGuidlines)
        {
            return null;
        }




        #endregion


        #region Metodi privati per il building
        /// <summary>
        /// Both JpegSize and OutputType have defaults. new JpegSize() is the struct's default
        /// value, and a required default parameter must be a compile-time constant or default
        /// struct. The dpi has no default and must always be passed.
        /// </summary>
        private static void InplaceConvertToDigitalFormat(IdSpecification ids, string newId, int dpi, JpegSize fileSize = new JpegSize(), OutputType outputType = OutputType.JpgFile, bool showDPIandMMSize = true)
        {
        }

        /// <summary>
        /// Unlike the ICAO builders, headHeigtProc and defaultOffsetYProc are double and have no
        /// defaults, so both must always be given.
        /// </summary>
        private static IdSpecification base_INT_StudentID(string id, UnitSize size, Country country, string university, double headHeigtProc, double defaultOffsetYProc, string customRequirments = null)
        {
            return null;
        }

        private static IdSpecification base_ICAO_Standard_Photo(string id, Country country, DocumentType documentType, string documentName, bool enableExport = true, string customBackgroundRequirments = null)
        {
            // Always uses a fixed 35x45 mm size, and passes only five arguments. base_ICAO_StdLike
            // therefore uses its own defaults, 0.75M and 0.06M, which reach base_MD_PassAndID as
            // 0.75 and 0.06.
            return base_ICAO_StdLike(id, country, documentType, documentName, new UnitSize(35, 45, LengthUnit.Millimeter));
        }

        /// <summary>
        /// The dpi defaults to 300 when the caller omits it. jpegSize defaults to the
        /// zero-initialised struct.
        /// </summary>
        private static IdSpecification base_ICAO_Standard_PhotoDigital(string id, Country country, DocumentType documentType, string documentName, JpegSize jpegSize = new JpegSize(), int dpi = 300, string customBackgroundRequirments = null)
        {
            return null;
        }

        /// <summary>
        /// headHeigtProc and cropOffsetYProc are decimal fractions, 0.75 and 0.06 by default. They
        /// are decimal here but double in base_INT_StudentID, so callers passing literals need the
        /// M suffix here.
        /// </summary>
        private static IdSpecification base_ICAO_StdLike(string id, Country country, DocumentType documentType, string documentName, UnitSize size, decimal headHeigtProc = 0.75M, decimal cropOffsetYProc = 0.06M, bool enableExport = true, string customRequirments = null, string customBackgroundRequirments = null)
        {
            // The decimal fractions are cast to double here, because base_MD_PassAndID takes
            // doubles. The default 0.75M arrives as 0.75.
            IdSpecification ret = base_MD_PassAndID(id, documentType, documentName, size, (double)headHeigtProc, (double)cropOffsetYProc);
            // Country is assigned after base_MD_PassAndID returns, so this value replaces whatever
            // Country the returned object held. This is the only builder shown that sets Country
            // from a parameter.
            ret.Country = country;
            return ret;
        }

        /// <summary>
        /// Same fraction defaults as base_ICAO_StdLike. maxFileSize has no default and must be
        /// supplied. Output falls back to a JPEG file.
        /// </summary>
        private static IdSpecification base_ICAO_StdLikeDigital(string id, Country country, DocumentType documentType, string documentName, UnitSize size, JpegSize maxFileSize, decimal headHeigtProc = 0.75M, decimal cropOffsetYProc = 0.06M, OutputType output = OutputType.JpgFile, bool showDPIandMMSize = true, string customRequirments = null, string customBackgroundRequirments = null)
        {
            return null;
        }

        /// <summary>
        /// Every factory below passes these same attribute arguments, except that the two 50x70
        /// Canadian passports carry "FR", the NL-only Canadian visa carries "NL", the international
        /// drivers permit uses a different ProgramModes value, and the two Spanish visas have no
        /// attribute at all.
        /// </summary>
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_Schengen_Passport()
        {
            // Goes through base_ICAO_Standard_Photo, so this ends as a 35x45 mm specification with
            // Country set to Countries.Schengen and fractions 0.75 and 0.06.
            return base_ICAO_Standard_Photo("SCHENGEN_PASSPORT", Countries.Schengen, DocumentType.Passport, PTLang.GetText("SchengenPassport"));
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UnitedNations_Laissez_Passer()
        {
            // Shares the Schengen path exactly. Only the ID, the country and the PTLang key
            // differ, so any change to base_ICAO_Standard_Photo affects both.
            return base_ICAO_Standard_Photo("UNITEDNATIONS_LAISSEZ_PASSER", Countries.UnitedNations, DocumentType.Passport, PTLang.GetText("UnitedNationsLaissezPasser"));
        }

        private static IdSpecification base_US_PassportVisa(string formatID, string documentName, UnitSize size, DocumentType documentType)
        {
            // The fifth constructor argument, 300, is the same for every US format, whether its
            // size is in inches or pixels.
            IdSpecification ret = new IdSpecification(formatID, documentType, documentName, size, 300);
            // These assignments come after construction, so 0.6 and 0.1 override any values the
            // constructor set. Every format built by this helper shares them. No Country is
            // assigned in this helper.
            ret.FaceHeightProc = 0.6; ret.TopOffsetProc = 0.1;
            return ret;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_US_DVLottery()
        {
            // Is a 600x600 pixel square, like the two online-application formats below. All three
            // get the same 0.6 and 0.1 fractions from base_US_PassportVisa.
            return base_US_PassportVisa("US_DV_LOTTERY", PTLang.GetText("AmericanDVLottery"), new UnitSize(600, 600, LengthUnit.Pixel), DocumentType.Other);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_US_Passport()
        {
            // The 2x2 inch printed formats (passport, visa and firearm IDs) differ from the pixel
            // formats only in the UnitSize passed. The fractions come from the shared helper.
            return base_US_PassportVisa("US_PASSPORT", PTLang.GetText("AmericanPassport"), new UnitSize(2, 2, LengthUnit.Inch), DocumentType.Passport);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_US_Visa()
        {
            return base_US_PassportVisa("US_VISA", PTLang.GetText("AmericanVisa"), new UnitSize(2, 2, LengthUnit.Inch), DocumentType.Other);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_US_VisaOnlineApplication()
        {
            return base_US_PassportVisa("US_VISA_ONLINE", PTLang.GetText("AmericanVisaOnlineApplication"), new UnitSize(600, 600, LengthUnit.Pixel), DocumentType.Other);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_US_PassportOnlineApplication()
        {
            return base_US_PassportVisa("US_PASSPORT_ONLINE", PTLang.GetText("AmericanPassportOnlineApplication"), new UnitSize(600, 600, LengthUnit.Pixel), DocumentType.Passport);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_US_ESTA_900x900()
        {
            // 900x900 pixels keeps the square 1:1 shape of the 2x2 inch and 600x600 formats, so
            // the same 0.6 and 0.1 fractions apply unchanged.
            return base_US_PassportVisa("US_ESTA_900x900", PTLang.GetText("AmericanESTA"), new UnitSize(900, 900, LengthUnit.Pixel), DocumentType.Other);
        }

        //Feb-11-2022
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_US_FirearmID()
        {
            // DocumentType.IDCard here, unlike the US passport and visa formats, which use
            // Passport or Other. The builder is the same.
            return base_US_PassportVisa("US_FIREARMID", PTLang.GetText("AmericanFirearmID"), new UnitSize(2, 2, LengthUnit.Inch), DocumentType.IDCard);
        }

        //Feb-11-2022
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_US_FirearmID_IllinoisState_2x2()
        {
            return base_US_PassportVisa("US_FIREARMID_ILLINOISSTATE_2x2", PTLang.GetText("AmericanFirearmIDIllinoisState"), new UnitSize(2, 2, LengthUnit.Inch), DocumentType.IDCard);
        }

        //Feb-11-2022
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_US_FirearmID_IllinoisState_900x900()
        {
            // Uses the same PTLang key as the 2x2 Illinois format. The two share a DocumentName,
            // and only DisplaySize tells them apart in CountryCodeDisplayNameAndSize.
            return base_US_PassportVisa("US_FIREARMID_ILLINOISSTATE_900x900", PTLang.GetText("AmericanFirearmIDIllinoisState"), new UnitSize(900, 900, LengthUnit.Pixel), DocumentType.IDCard);
        }

        //Jan-24-2022
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_US_PIV_Card_27x37()
        {
            // Bypasses base_US_PassportVisa and calls base_MD_PassAndID directly, so it gets 0.75
            // and 0.06 instead of the 0.6 and 0.1 used by the other US formats, and no constructor
            // call with 300.
            return base_MD_PassAndID("US_PIV_CARD_27x37", DocumentType.IDCard, PTLang.GetText("AmericanPIVCard"), new UnitSize(27, 37, LengthUnit.Millimeter), 0.75, 0.06);
        }

        #endregion

        #region UK
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_Passport()
        {
            // Every UK format passes 0.7 and 0.1 as the last two arguments. These are the
            // positions where base_ICAO_StdLike places headHeigtProc and cropOffsetYProc.
            return base_MD_PassAndID("UK_PASSPORT", DocumentType.Passport, PTLang.GetText("BritishPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.7, 0.1);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_Passport_child_under_6()
        {
            // Passes the same size and fractions as the adult passport. Only the ID and the PTLang
            // key differ, so all three passports go through the same measurement setup.
            return base_MD_PassAndID("UK_PASSPORT_CHILD_UNDER_6", DocumentType.Passport, PTLang.GetText("BritishPassportChildUnder6"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.7, 0.1);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_Passport_child_under_1()
        {
            return base_MD_PassAndID("UK_PASSPORT_CHILD_UNDER_1", DocumentType.Passport, PTLang.GetText("BritishPassportChildUnder1"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.7, 0.1);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_ePassport_600x770px()
        {
            // 600x770 pixels is close to, but not exactly, the 7:9 shape of 35x45 mm (600/770 ≈
            // 0.779 against 35/45 ≈ 0.778). It keeps the UK fractions 0.7 and 0.1.
            return base_MD_PassAndID("UK_EPASSPORT_600x770px", DocumentType.Passport, PTLang.GetText("BritishEPassport"), new UnitSize(600, 770, LengthUnit.Pixel), 0.7, 0.1);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_ePassport_600x770px_Under6()
        {
            return base_MD_PassAndID("UK_EPASSPORT_600x770px_UNDER6", DocumentType.Passport, PTLang.GetText("BritishEPassportUnder6"), new UnitSize(600, 770, LengthUnit.Pixel), 0.7, 0.1);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_ePassport_600x770px_Under1()
        {
            return base_MD_PassAndID("UK_EPASSPORT_600x770px_UNDER1", DocumentType.Passport, PTLang.GetText("BritishEPassportUnder1"), new UnitSize(600, 770, LengthUnit.Pixel), 0.7, 0.1);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_FirearmLicense_600x770px()
        {
            return base_MD_PassAndID("UK_FIREARMLICENSE_600x770px", DocumentType.IDCard, PTLang.GetText("BritishFirearmLicense"), new UnitSize(600, 770, LengthUnit.Pixel), 0.7, 0.1);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_Visa()
        {
            return base_MD_PassAndID("UK_VISA", DocumentType.Other, PTLang.GetText("BritishVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.7, 0.1);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_DrivingLicense()
        {
            return base_MD_PassAndID("UK_DRIVINGLICENSE", DocumentType.IDCard, PTLang.GetText("BritishDrivingLicense"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.7, 0.1);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_ConstructionSkillsRegister()
        {
            return base_MD_PassAndID("UK_CONSTRUCTIONSKILLSREGISTER", DocumentType.IDCard, PTLang.GetText("BritishConstructionSkillsRegister"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.7, 0.1);
        }

        //25-Agiu-2023
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_ETA_600x750()
        {
            // 600x750 pixels is a 4:5 shape, narrower in proportion than the 600x770 formats, yet
            // it passes the same 0.7 and 0.1.
            return base_MD_PassAndID("UK_ETA_600x750", DocumentType.Other, PTLang.GetText("BritishETA"), new UnitSize(600, 750, LengthUnit.Pixel), 0.7, 0.1);
        }
        #endregion

        #region UZB
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UZ_Passport_35x45()
        {
            // The Uzbek formats pass 0.75 and 0.1, which differ from both the UK pair (0.7 and
            // 0.1) and the ICAO defaults (0.75 and 0.06).
            return base_MD_PassAndID("UZ_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("UzbekPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UZ_ePassport_413x531px()
        {
            // 413x531 pixels is exactly 7:9 (413 × 9 = 531 × 7 = 3717), the same shape as the
            // 35x45 mm passport above, and it uses the same fractions.
            return base_MD_PassAndID("UZ_EPASSPORT_413x531px", DocumentType.Passport, PTLang.GetText("UzbekEPassport"), new UnitSize(413, 531, LengthUnit.Pixel), 0.75, 0.1);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UZ_eVisa_413x531px()
        {
            return base_MD_PassAndID("UZ_EVISA_413x531px", DocumentType.Other, PTLang.GetText("UzbekEVisa"), new UnitSize(413, 531, LengthUnit.Pixel), 0.75, 0.1);
        }
        #endregion

        #region AF
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_AF_Passport_35x40()
        {
            // The three Afghan passport sizes share the PTLang key "AfghanPassport". They are told
            // apart by ID and DisplaySize, not by DocumentName.
            return base_MD_PassAndID("AF_PASSPORT_35x40", DocumentType.Passport, PTLang.GetText("AfghanPassport"), new UnitSize(35, 40, LengthUnit.Millimeter), 0.75, 0.06);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_AF_Passport_40x45()
        {
            return base_MD_PassAndID("AF_PASSPORT_40x45", DocumentType.Passport, PTLang.GetText("AfghanPassport"), new UnitSize(40, 45, LengthUnit.Millimeter), 0.75, 0.06);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_AF_Passport_50x50()
        {
            // The 50x50 mm square departs from the 0.75 used by the other Afghan paper sizes and
            // passes 0.65 and 0.1.
            return base_MD_PassAndID("AF_PASSPORT_50x50", DocumentType.Passport, PTLang.GetText("AfghanPassport"), new UnitSize(50, 50, LengthUnit.Millimeter), 0.65, 0.1);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_AF_ePassport_900x900px()
        {
            // Both 900x900 pixel Afghan formats pass 0.68 and 0.1, a value that appears nowhere
            // else in this class.
            return base_MD_PassAndID("AF_EPASSPORT_900x900px", DocumentType.Passport, PTLang.GetText("AfghanEPassport"), new UnitSize(900, 900, LengthUnit.Pixel), 0.68, 0.1);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_AF_eVisa_900x900px()
        {
            return base_MD_PassAndID("AF_EVISA_900x900px", DocumentType.Other, PTLang.GetText("AfghanEVisa"), new UnitSize(900, 900, LengthUnit.Pixel), 0.68, 0.1);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_AF_Visa_35x45()
        {
            return base_MD_PassAndID("AF_VISA_35x45", DocumentType.Other, PTLang.GetText("AfghanVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_AF_Visa_34x40()
        {
            // The two Afghan visa sizes share the "AfghanVisa" name. The 34x40 mm one passes 0.06
            // where the 35x45 mm one passes 0.1.
            return base_MD_PassAndID("AF_VISA_34x40", DocumentType.Other, PTLang.GetText("AfghanVisa"), new UnitSize(34, 40, LengthUnit.Millimeter), 0.75, 0.06);
        }
        #endregion

        #region LC

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_LC_Passport_38x50()
        {
            // Uses the 0.75 and 0.06 pair, the same values base_ICAO_StdLike supplies as defaults,
            // but passes them directly to base_MD_PassAndID, so Country is not assigned by
            // base_ICAO_StdLike.
            return base_MD_PassAndID("LC_PASSPORT_38x50", DocumentType.Passport, PTLang.GetText("SaintLucianPassport"), new UnitSize(38, 50, LengthUnit.Millimeter), 0.75, 0.06);
        }
        #endregion

        #region MN
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_MN_Passport_35x45()
        {
            // The passport and visa pass identical size and fractions. Only DocumentType, the ID
            // and the PTLang key differ.
            return base_MD_PassAndID("MN_PASSPORT_35x45", DocumentType.Passport, PTLang.GetText("MongolianPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_MN_Visa_35x45()
        {
            return base_MD_PassAndID("MN_VISA_35x45", DocumentType.Other, PTLang.GetText("MongolianVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }
        #endregion

        #region LV
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_LV_Passport()
        {
            return base_MD_PassAndID("LV_PASSPORT", DocumentType.Passport, PTLang.GetText("LatvianPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_LV_Visa()
        {
            return base_MD_PassAndID("LV_VISA", DocumentType.Other, PTLang.GetText("LatvianVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }
        #endregion

        #region UGA
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UG_Passport()
        {
            return base_MD_PassAndID("UG_PASSPORT", DocumentType.Passport, PTLang.GetText("UgandanPassport"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }
        #endregion

        #region SK
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_SK_ZSSK_free_transport_ID_20x30()
        {
            // The three Slovak formats use DocumentType.IDCard or Other and all pass 0.75 and
            // 0.06.
            return base_MD_PassAndID("SK_ZSSK_FREE_TRANSPORT_ID_20x30", DocumentType.IDCard, PTLang.GetText("SlovakZSSKFreeTransportID"), new UnitSize(20, 30, LengthUnit.Millimeter), 0.75, 0.06);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_SK_Visa_30x35()
        {
            return base_MD_PassAndID("SK_VISA_30x35", DocumentType.Other, PTLang.GetText("SlovakVisa"), new UnitSize(30, 35, LengthUnit.Millimeter), 0.75, 0.06);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_SK_ResidentCard_30x35()
        {
            return base_MD_PassAndID("SK_RESIDENTCARD_30x35", DocumentType.IDCard, PTLang.GetText("SlovakResidentCard"), new UnitSize(30, 35, LengthUnit.Millimeter), 0.75, 0.06);
        }
        #endregion

        #region ES
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_ES_Passport_26x32()
        {
            // The Spanish formats built here pass 0.75 and 0.06 whatever their millimetre size,
            // from 26x32 to 40x53.
            return base_MD_PassAndID("ES_PASSPORT_26x32", DocumentType.Passport, PTLang.GetText("SpanishPassport"), new UnitSize(26, 32, LengthUnit.Millimeter), 0.75, 0.06);
        }

        private static IdSpecification base_ES_Passport_30x40(string id)
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_ES_PassportZurich_35x40()
        {
            // Same fractions as the 26x32 mm passport. Only the ID, the name key and the UnitSize
            // change.
            return base_MD_PassAndID("ES_PASSPORTZURICH_35x40", DocumentType.Passport, PTLang.GetText("SpanishPassportZurich"), new UnitSize(35, 40, LengthUnit.Millimeter), 0.75, 0.06);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_ES_PassportBerlin_40x53()
        {
            return base_MD_PassAndID("ES_PASSPORTBERLIN_40x53", DocumentType.Passport, PTLang.GetText("SpanishPassportBerlin"), new UnitSize(40, 53, LengthUnit.Millimeter), 0.75, 0.06);
        }

        /// <summary>
        /// Unlike its neighbours, this method carries no IdSpecMethod attribute.
        /// </summary>
        internal static IdSpecification IdP_Create_ES_Visa_30x40()
        {
            return null;
        }

        /// <summary>
        /// Also has no IdSpecMethod attribute, like the 30x40 visa above.
        /// </summary>
        internal static IdSpecification IdP_Create_ES_Visa_26x32()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_ES_IDCard_26x32()
        {
            // Matches the 26x32 mm passport in size and fractions and differs only in
            // DocumentType.IDCard, the ID and the name key.
            return base_MD_PassAndID("ES_IDCARD_26x32", DocumentType.IDCard, PTLang.GetText("SpanishIDCard"), new UnitSize(26, 32, LengthUnit.Millimeter), 0.75, 0.06);
        }
        #endregion

        #region CA

        /// <summary>
        /// The "FR" sits in the third attribute argument here, while its French twin below has "FR"
        /// in the second. The two methods differ only by this placement, so keep them paired when
        /// editing.
        /// </summary>
        [IdSpecMethod(ProgramModes.All, null, "FR", false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_Passport_50x70()
        {
            return base_MD_PassAndID("CA_PASSPORT_50x70", DocumentType.Passport, PTLang.GetText("CanadianPassport"), new UnitSize(50, 70, LengthUnit.Millimeter), 0.48, 0.2);
        }


        /// <summary>
        /// Mirrors the method above with "FR" moved to the second attribute argument.
        /// </summary>
        [IdSpecMethod(ProgramModes.All, "FR", null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_Passport_50x70_FR()
        {
            return base_MD_PassAndID("CA_PASSPORT_50x70_FR", DocumentType.Passport, PTLang.GetText("CanadianPassportFR"), new UnitSize(50, 70, LengthUnit.Millimeter), 0.48, 0.2);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_DigitalPassport_1200x1800()
        {
            // 1200x1800 pixels is 2:3, not the 5:7 shape of 50x70 mm, yet it passes the same 0.48
            // and 0.2 as the printed Canadian passport.
            return base_MD_PassAndID("CA_DIGITALPASSPORT_1200x1800", DocumentType.Passport, PTLang.GetText("CanadianDigitalPassport"), new UnitSize(1200, 1800, LengthUnit.Pixel), 0.48, 0.2);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_Citizenship()
        {
            return base_MD_PassAndID("CA_CITIZENSHIP", DocumentType.Other, PTLang.GetText("CanadianCitizenship"), new UnitSize(50, 70, LengthUnit.Millimeter), 0.48, 0.2);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_Citizenship_digital()
        {
            // Unlike the 50x70 mm citizenship format, which passes 0.48 and 0.2, this pixel
            // version passes 0.75 and 0.1. Its 420x540 size is 7:9, the same shape as the 35x45 mm
            // visa, which passes the same pair.
            return base_MD_PassAndID("CA_CITIZENSHIP_DIGITAL", DocumentType.Other, PTLang.GetText("CanadianCitizenshipDigital"), new UnitSize(420, 540, LengthUnit.Pixel), 0.75, 0.1);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_Visa_35x45()
        {
            return base_MD_PassAndID("CA_VISA_35x45", DocumentType.Other, PTLang.GetText("CanadianVisa"), new UnitSize(35, 45, LengthUnit.Millimeter), 0.75, 0.1);
        }

        /// <summary>
        /// Like the French pair, this carries "NL" in the second attribute argument, where almost
        /// every other method passes null.
        /// </summary>
        [IdSpecMethod(ProgramModes.All, "NL", null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_Visa_50x70_NL_ONLY()
        {
            return base_MD_PassAndID("CA_VISA_50x70_NL_ONLY", DocumentType.Other, PTLang.GetText("CanadianVisa"), new UnitSize(50, 70, LengthUnit.Millimeter), 0.48, 0.2);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_Visa_420x540()
        {
            return base_MD_PassAndID("CA_VISA_420x540", DocumentType.Other, PTLang.GetText("CanadianVisa"), new UnitSize(420, 540, LengthUnit.Pixel), 0.75, 0.1);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_International_Experience_Canada_827x1063()
        {
            // 827x1063 pixels is very close to 7:9 (827/1063 ≈ 0.778), and it passes the same 0.75
            // and 0.1 as the other 7:9 Canadian formats.
            return base_MD_PassAndID("CA_INTERNATIONAL_EXPERIENCE_CANADA_827x1063", DocumentType.Other, PTLang.GetText("CanadianInternationalExperienceCanada"), new UnitSize(827, 1063, LengthUnit.Pixel), 0.75, 0.1);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_FirearmsLicence()
        {
            return base_MD_PassAndID("CA_FIREARMSLICENCE", DocumentType.IDCard, PTLang.GetText("CanadianFirearmsLicence"), new UnitSize(50, 70, LengthUnit.Millimeter), 0.48, 0.2);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_PermenentResidentCard_50x70()
        {
            return base_MD_PassAndID("CA_PERMENENTRESIDENTCARD_50x70", DocumentType.IDCard, PTLang.GetText("CanadianPermenentResidentCard"), new UnitSize(50, 70, LengthUnit.Millimeter), 0.48, 0.2);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_PermenentResidentCard_2000x2800()
        {
            // 2000x2800 pixels is exactly 40 times the 50x70 proportions (5:7), and it keeps the
            // 0.48 and 0.2 of the 50x70 mm resident card. The two share the
            // "CanadianPermenentResidentCard" key.
            return base_MD_PassAndID("CA_PERMENENTRESIDENTCARD_2000x2800", DocumentType.IDCard, PTLang.GetText("CanadianPermenentResidentCard"), new UnitSize(2000, 2800, LengthUnit.Pixel), 0.48, 0.2);
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })] // 05-Mar-2020
        internal static IdSpecification IdP_Create_CA_PersonnelScreening()
        {
            return base_MD_PassAndID("CA_PERSONNELSCREENING", DocumentType.Other, PTLang.GetText("CanadianPersonnelScreening"), new UnitSize(50, 70, LengthUnit.Millimeter), 0.48, 0.2);
        }

        /// <summary>
        /// This is the only method shown that is attributed with
        /// ProgramModes.ProPassportPhotoStudio instead of ProgramModes.All.
        /// </summary>
        [IdSpecMethod(ProgramModes.ProPassportPhotoStudio, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_InternationalDriversPermit_40x50()
        {
            // The 0.8 and 0.12 pair appears only here. Every other Canadian format passes either
            // 0.48 and 0.2 or 0.75 and 0.1.
            return base_MD_PassAndID("CA_INTERNATIONALDRIVERSPERMIT_40x50", DocumentType.IDCard, PTLang.GetText("CanadianInternationalDriversPermit"), new UnitSize(40, 50, LengthUnit.Millimeter), 0.8, 0.12);
        }

        #endregion
    }
}
