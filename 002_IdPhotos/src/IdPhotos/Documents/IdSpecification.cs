using System;
using System.Collections.Generic;
using System.Linq;
using MelnoLia.Units;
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

        public CertificateType[] ComplianceCertificates;

        public CertificateType[] CloudCertificates;


        public string SCSType;
        public string DocumentName;
        public Age Age;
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

        public FaceMeasureType HeadWidthAndHeight_PreferedHeadMeasureType;



        public UnitValue HeadWidth; /* Usalo gia calibrare su larghezza di mento fino a cima fronte */
        public UnitArea EyesLevel; /* Questo e utilizzato per controllare il testo preimpostato in guidelines di cui si indica la distanza media degli occhi. */
        public bool SupressEyesLevelError; /* Questo e utilizzato per disabilitare la compatibilita con le guidelines di indicazione dello eyes level */
        public UnitPoint DefaultCropOffset;
        /// <summary>
        /// Changing this initialiser affects every specification that does not set CropAnchor
        /// itself.
        /// </summary>
        public CropAnchor CropAnchor = CropAnchor.FromCenter; // Default della maggior parte: dal centro e controllo facemask sopra
        public UnitValue SignatureStripHeight;
        /// <summary>
        /// Every new instance starts at 100 unless a builder overwrites it.
        /// </summary>
        public int MinimumPixelsPerCropHeight = 100;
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


        public bool PerformSmileAndLightControl;

        public ColorType Colors;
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


        public OutputType Output;

        /// <summary>
        /// Starts as JpegSize.Unset, so a specification that never sets it keeps that value.
        /// </summary>
        public JpegSize JpegFileSize = JpegSize.Unset;
        public int JpegQuality;
        public bool NoMetadataExif;

        public string ForcedFileNamePattern;
        /// <summary>
        /// Nullable, so null means no padding is given for SCS output.
        /// </summary>
        public UnitPadding? PaddingForSCSOutput;

        public bool ShowFaceWidthMeasure;
        public bool ShowEyesDistanceMeasure;


        public string FaceHeightMeasureOuterText;
        public string FaceHeightMeasureInnerText;

        public string FaceWidthMeasureOuterText;
        public string FaceWidthMeasureInnerText;


        public string EyesDistanceMeasureText;
        public UnitArea EyesDistance;

        /// <summary>
        /// Has no setter and always returns true, for every specification.
        /// </summary>
        public bool AcquireSignature { get { return true; } }

        public bool DisableCropping;
        public bool LockMaskInCrop;
        public IdSignature Signature;


        /// <summary>
        /// Starts as null. Readers must treat null as no custom guides.
        /// </summary>
        public string CustomGuidesToUpload = null;

        public string CountryFullName
        {
            get { return Country?.Name; }
        }

        public string DisplayName
        {
            get { return DocumentName; }
        }

        public string DocumentSearchableName
        {
            get { return (Country?.Code + " " + Country?.Name + " " + DocumentName + " " + DisplaySize).ToLowerInvariant(); }
        }

        public string CountryCodeAndDisplayName
        {
            get { return Country?.Code + " - " + DisplayName; }
        }

        public string CountryCodeDisplayNameAndSize
        {
            get { return CountryCodeAndDisplayName + " (" + DisplaySize + ")"; }
        }

        public string MultilineDisplayName
        {
            get { return DisplayName + Environment.NewLine + DisplaySize; }
        }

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
            return null;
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
            return null;
        }

        /// <summary>
        /// Same fraction defaults as base_ICAO_StdLike. maxFileSize has no default and must be
        /// supplied. Output falls back to a JPEG file.
        /// </summary>
        private static IdSpecification base_ICAO_StdLikeDigital(string id, Country country, DocumentType documentType, string documentName, UnitSize size, JpegSize maxFileSize, decimal headHeigtProc = 0.75M, decimal cropOffsetYProc = 0.06M, OutputType output = OutputType.JpgFile, bool showDPIandMMSize = true, string customRequirments = null, string customBackgroundRequirments = null)
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_Schengen_Passport()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UnitedNations_Laissez_Passer()
        {
            return null;
        }

        private static IdSpecification base_US_PassportVisa(string formatID, string documentName, UnitSize size, DocumentType documentType)
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_US_DVLottery()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_US_Passport()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_US_Visa()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_US_VisaOnlineApplication()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_US_PassportOnlineApplication()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_US_ESTA_900x900()
        {
            return null;
        }

        //Feb-11-2022
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_US_FirearmID()
        {
            return null;
        }

        //Feb-11-2022
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_US_FirearmID_IllinoisState_2x2()
        {
            return null;
        }

        //Feb-11-2022
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_US_FirearmID_IllinoisState_900x900()
        {
            return null;
        }

        //Jan-24-2022
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_US_PIV_Card_27x37()
        {
            return null;
        }

        #endregion

        #region UK
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_Passport()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_Passport_child_under_6()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_Passport_child_under_1()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_ePassport_600x770px()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_ePassport_600x770px_Under6()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_ePassport_600x770px_Under1()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_FirearmLicense_600x770px()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_Visa()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_DrivingLicense()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_ConstructionSkillsRegister()
        {
            return null;
        }

        //25-Agiu-2023
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UK_ETA_600x750()
        {
            return null;
        }
        #endregion

        #region UZB
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UZ_Passport_35x45()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UZ_ePassport_413x531px()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UZ_eVisa_413x531px()
        {
            return null;
        }
        #endregion

        #region AF
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_AF_Passport_35x40()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_AF_Passport_40x45()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_AF_Passport_50x50()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_AF_ePassport_900x900px()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_AF_eVisa_900x900px()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_AF_Visa_35x45()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_AF_Visa_34x40()
        {
            return null;
        }
        #endregion

        #region LC

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_LC_Passport_38x50()
        {
            return null;
        }
        #endregion

        #region MN
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_MN_Passport_35x45()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_MN_Visa_35x45()
        {
            return null;
        }
        #endregion

        #region LV
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_LV_Passport()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_LV_Visa()
        {
            return null;
        }
        #endregion

        #region UGA
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_UG_Passport()
        {
            return null;
        }
        #endregion

        #region SK
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_SK_ZSSK_free_transport_ID_20x30()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_SK_Visa_30x35()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_SK_ResidentCard_30x35()
        {
            return null;
        }
        #endregion

        #region ES
        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_ES_Passport_26x32()
        {
            return null;
        }

        private static IdSpecification base_ES_Passport_30x40(string id)
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_ES_PassportZurich_35x40()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_ES_PassportBerlin_40x53()
        {
            return null;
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
            return null;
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
            return null;
        }


        /// <summary>
        /// Mirrors the method above with "FR" moved to the second attribute argument.
        /// </summary>
        [IdSpecMethod(ProgramModes.All, "FR", null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_Passport_50x70_FR()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_DigitalPassport_1200x1800()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_Citizenship()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_Citizenship_digital()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_Visa_35x45()
        {
            return null;
        }

        /// <summary>
        /// Like the French pair, this carries "NL" in the second attribute argument, where almost
        /// every other method passes null.
        /// </summary>
        [IdSpecMethod(ProgramModes.All, "NL", null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_Visa_50x70_NL_ONLY()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_Visa_420x540()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_International_Experience_Canada_827x1063()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_FirearmsLicence()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_PermenentResidentCard_50x70()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_PermenentResidentCard_2000x2800()
        {
            return null;
        }

        [IdSpecMethod(ProgramModes.All, null, null, false, false, new string[] { }, new string[] { })] // 05-Mar-2020
        internal static IdSpecification IdP_Create_CA_PersonnelScreening()
        {
            return null;
        }

        /// <summary>
        /// This is the only method shown that is attributed with
        /// ProgramModes.ProPassportPhotoStudio instead of ProgramModes.All.
        /// </summary>
        [IdSpecMethod(ProgramModes.ProPassportPhotoStudio, null, null, false, false, new string[] { }, new string[] { })]
        internal static IdSpecification IdP_Create_CA_InternationalDriversPermit_40x50()
        {
            return null;
        }

        #endregion
    }
}
