/*
 * Exposes localized text as static read-only string properties, each fetching one named entry
 * through ResourceManager.GetString with the class's culture value. Every getter passes a string
 * literal that matches its own property name, so a property and its resource entry are linked only
 * by that text. Most entries come in pairs: a base key, and the same key with _Comment appended,
 * read through a second property. Nothing is cached in these getters, so each read repeats the
 * lookup and picks up whatever culture holds at that moment. Properties are looked up by key
 * alone, so their order in the class has no effect at run time.
 */
using DevExpress.XtraEditors;
using System.Resources;

namespace MelnoLia.SDKPrinters.LocRes {
    public partial class PrinterState {
        /// <summary>
        /// Base entry of the PS102 pair. Its partner text lives under the same key with _Comment
        /// appended and is read by the next property, so a caller wanting both makes two separate
        /// lookups.
        /// </summary>
        public static string PS102_Unknown {
            get {
                // The key is a plain literal, not derived from the property name, so a rename tool
                // changes the property but leaves this text alone. The two must be changed
                // together or the lookup asks for an entry the resources do not hold.
                return ResourceManager.GetString("PS102_Unknown", culture);
            }
        }

        /// <summary>
        /// Partner of PS102_Unknown, formed by appending _Comment to the same key. Keeping that
        /// suffix exact matters, because nothing here checks that both halves of a pair exist.
        /// </summary>
        public static string PS102_Unknown_Comment {
            get {
                // culture is read on each call rather than captured once. If it changes between
                // reading a base entry and its _Comment partner, the two strings can come from
                // different cultures.
                return ResourceManager.GetString("PS102_Unknown_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS103. Each access performs a fresh lookup, so a caller that reads this
        /// in a tight loop pays for the lookup every time instead of getting a stored value.
        /// </summary>
        public static string PS103_Offline {
            get {
                // If ResourceManager is the standard System.Resources type, an entry missing under
                // this exact name comes back as null rather than throwing. Callers that
                // concatenate, measure or trim the text need to allow for that.
                return ResourceManager.GetString("PS103_Offline", culture);
            }
        }

        /// <summary>
        /// Partner of PS103_Offline. Both keys share the PS103 prefix, and that shared prefix plus
        /// the _Comment suffix is the only thing pairing them; no table in this class links them.
        /// </summary>
        public static string PS103_Offline_Comment {
            get {
                return ResourceManager.GetString("PS103_Offline_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS104. It is a distinct key from PS400_IdleWithWarning further down, even
        /// though both names mention Idle, so each needs its own resource entry.
        /// </summary>
        public static string PS104_Idle {
            get {
                // Key matching is by exact string. With the standard ResourceManager it is
                // case-sensitive unless IgnoreCase has been switched on, so "ps104_idle" would not
                // reach this entry.
                return ResourceManager.GetString("PS104_Idle", culture);
            }
        }

        /// <summary>
        /// Partner of PS104_Idle, same key plus _Comment.
        /// </summary>
        public static string PS104_Idle_Comment {
            get {
                return ResourceManager.GetString("PS104_Idle_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS105; like every getter in this class it is static, so callers read it
        /// without creating an instance.
        /// </summary>
        public static string PS105_Printing {
            get {
                return ResourceManager.GetString("PS105_Printing", culture);
            }
        }

        /// <summary>
        /// Partner of PS105_Printing. The base and partner are separate entries, so translating one
        /// does not translate the other; each culture's resources need both.
        /// </summary>
        public static string PS105_Printing_Comment {
            get {
                return ResourceManager.GetString("PS105_Printing_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS106, read through the same single-call pattern as its neighbours.
        /// </summary>
        public static string PS106_StandStill {
            get {
                return ResourceManager.GetString("PS106_StandStill", culture);
            }
        }

        /// <summary>
        /// Partner of PS106_StandStill; spelled with the same base text so the pairing by suffix
        /// holds.
        /// </summary>
        public static string PS106_StandStill_Comment {
            get {
                return ResourceManager.GetString("PS106_StandStill_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS107. It is a different key from PS217_PaperOutError and
        /// PS80029416_Paperisout lower down; similar wording in the names does not make these
        /// entries interchangeable.
        /// </summary>
        public static string PS107_PaperEnd {
            get {
                return ResourceManager.GetString("PS107_PaperEnd", culture);
            }
        }

        /// <summary>
        /// Partner of PS107_PaperEnd.
        /// </summary>
        public static string PS107_PaperEnd_Comment {
            get {
                return ResourceManager.GetString("PS107_PaperEnd_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS108; its key differs from PS113_RibbonError and
        /// PS122_RibbonTensionError, which are resolved independently.
        /// </summary>
        public static string PS108_RibbonEnd {
            get {
                return ResourceManager.GetString("PS108_RibbonEnd", culture);
            }
        }

        /// <summary>
        /// Partner of PS108_RibbonEnd.
        /// </summary>
        public static string PS108_RibbonEnd_Comment {
            get {
                return ResourceManager.GetString("PS108_RibbonEnd_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS109. The PS110 pair that follows has a parallel name but a separate
        /// key, so an edit to one pair's entries leaves the other unchanged.
        /// </summary>
        public static string PS109_HeadCoolingDown {
            get {
                return ResourceManager.GetString("PS109_HeadCoolingDown", culture);
            }
        }

        /// <summary>
        /// Partner of PS109_HeadCoolingDown.
        /// </summary>
        public static string PS109_HeadCoolingDown_Comment {
            get {
                return ResourceManager.GetString("PS109_HeadCoolingDown_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS110.
        /// </summary>
        public static string PS110_MotorCoolingDown {
            get {
                return ResourceManager.GetString("PS110_MotorCoolingDown", culture);
            }
        }

        /// <summary>
        /// Partner of PS110_MotorCoolingDown; the lookup fails independently of the base entry if
        /// only one of the two is present in a culture's resources.
        /// </summary>
        public static string PS110_MotorCoolingDown_Comment {
            get {
                return ResourceManager.GetString("PS110_MotorCoolingDown_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS111. The cover-related keys later in the class, such as
        /// PS224_TopCoverError and PS8013911e_Topcoveropen, are separate entries with their own
        /// text.
        /// </summary>
        public static string PS111_CoverOpen {
            get {
                return ResourceManager.GetString("PS111_CoverOpen", culture);
            }
        }

        /// <summary>
        /// Partner of PS111_CoverOpen.
        /// </summary>
        public static string PS111_CoverOpen_Comment {
            get {
                return ResourceManager.GetString("PS111_CoverOpen_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS112. At least five other keys in this class carry paper-jam wording
        /// (PS213, PS214, PS0000a799, PS80029211, PS80029212); each resolves to its own entry.
        /// </summary>
        public static string PS112_PaperJam {
            get {
                return ResourceManager.GetString("PS112_PaperJam", culture);
            }
        }

        /// <summary>
        /// Partner of PS112_PaperJam.
        /// </summary>
        public static string PS112_PaperJam_Comment {
            get {
                return ResourceManager.GetString("PS112_PaperJam_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS113.
        /// </summary>
        public static string PS113_RibbonError {
            get {
                return ResourceManager.GetString("PS113_RibbonError", culture);
            }
        }

        /// <summary>
        /// Partner of PS113_RibbonError.
        /// </summary>
        public static string PS113_RibbonError_Comment {
            get {
                return ResourceManager.GetString("PS113_RibbonError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS114; the whole key string, including the PS114 prefix, must match the
        /// resource name exactly.
        /// </summary>
        public static string PS114_PaperDefinitionError {
            get {
                return ResourceManager.GetString("PS114_PaperDefinitionError", culture);
            }
        }

        /// <summary>
        /// Partner of PS114_PaperDefinitionError.
        /// </summary>
        public static string PS114_PaperDefinitionError_Comment {
            get {
                return ResourceManager.GetString("PS114_PaperDefinitionError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS115.
        /// </summary>
        public static string PS115_DataError {
            get {
                return ResourceManager.GetString("PS115_DataError", culture);
            }
        }

        /// <summary>
        /// Partner of PS115_DataError.
        /// </summary>
        public static string PS115_DataError_Comment {
            get {
                return ResourceManager.GetString("PS115_DataError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS116. PS202_ScrapBoxError further down ends with the same text but has a
        /// different prefix, so the two keys are unrelated as far as lookup is concerned.
        /// </summary>
        public static string PS116_ScrapBoxError {
            get {
                return ResourceManager.GetString("PS116_ScrapBoxError", culture);
            }
        }

        /// <summary>
        /// Partner of PS116_ScrapBoxError, not of PS202_ScrapBoxError; pairing goes by the full
        /// base key.
        /// </summary>
        public static string PS116_ScrapBoxError_Comment {
            get {
                return ResourceManager.GetString("PS116_ScrapBoxError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS117.
        /// </summary>
        public static string PS117_HeadVoltageError {
            get {
                return ResourceManager.GetString("PS117_HeadVoltageError", culture);
            }
        }

        /// <summary>
        /// Partner of PS117_HeadVoltageError.
        /// </summary>
        public static string PS117_HeadVoltageError_Comment {
            get {
                return ResourceManager.GetString("PS117_HeadVoltageError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS118.
        /// </summary>
        public static string PS118_HeadPositionError {
            get {
                return ResourceManager.GetString("PS118_HeadPositionError", culture);
            }
        }

        /// <summary>
        /// Partner of PS118_HeadPositionError.
        /// </summary>
        public static string PS118_HeadPositionError_Comment {
            get {
                return ResourceManager.GetString("PS118_HeadPositionError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS119.
        /// </summary>
        public static string PS119_FanStopError {
            get {
                return ResourceManager.GetString("PS119_FanStopError", culture);
            }
        }

        /// <summary>
        /// Partner of PS119_FanStopError.
        /// </summary>
        public static string PS119_FanStopError_Comment {
            get {
                return ResourceManager.GetString("PS119_FanStopError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS120; a different key from PS0003e135_Detectedcutterassembly, which has
        /// its own resources.
        /// </summary>
        public static string PS120_CutterError {
            get {
                return ResourceManager.GetString("PS120_CutterError", culture);
            }
        }

        /// <summary>
        /// Partner of PS120_CutterError.
        /// </summary>
        public static string PS120_CutterError_Comment {
            get {
                return ResourceManager.GetString("PS120_CutterError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS121.
        /// </summary>
        public static string PS121_PinchRollerError {
            get {
                return ResourceManager.GetString("PS121_PinchRollerError", culture);
            }
        }

        /// <summary>
        /// Partner of PS121_PinchRollerError.
        /// </summary>
        public static string PS121_PinchRollerError_Comment {
            get {
                return ResourceManager.GetString("PS121_PinchRollerError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS122.
        /// </summary>
        public static string PS122_RibbonTensionError {
            get {
                return ResourceManager.GetString("PS122_RibbonTensionError", culture);
            }
        }

        /// <summary>
        /// Partner of PS122_RibbonTensionError.
        /// </summary>
        public static string PS122_RibbonTensionError_Comment {
            get {
                return ResourceManager.GetString("PS122_RibbonTensionError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS123; the uppercase RFID in the key must be matched letter for letter in
        /// the resource name under a case-sensitive lookup.
        /// </summary>
        public static string PS123_RFIDModuleError {
            get {
                return ResourceManager.GetString("PS123_RFIDModuleError", culture);
            }
        }

        /// <summary>
        /// Partner of PS123_RFIDModuleError.
        /// </summary>
        public static string PS123_RFIDModuleError_Comment {
            get {
                return ResourceManager.GetString("PS123_RFIDModuleError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS124. PS248_PrinterSystemError is a separate key with its own text,
        /// despite the overlap in wording.
        /// </summary>
        public static string PS124_SystemError {
            get {
                return ResourceManager.GetString("PS124_SystemError", culture);
            }
        }

        /// <summary>
        /// Partner of PS124_SystemError.
        /// </summary>
        public static string PS124_SystemError_Comment {
            get {
                return ResourceManager.GetString("PS124_SystemError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS125, first of three temperature pairs (PS125, PS126, PS127) that differ
        /// only in the middle word of the key.
        /// </summary>
        public static string PS125_AbnormalHeadTemperature {
            get {
                return ResourceManager.GetString("PS125_AbnormalHeadTemperature", culture);
            }
        }

        /// <summary>
        /// Partner of PS125_AbnormalHeadTemperature.
        /// </summary>
        public static string PS125_AbnormalHeadTemperature_Comment {
            get {
                return ResourceManager.GetString("PS125_AbnormalHeadTemperature_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS126.
        /// </summary>
        public static string PS126_AbnormalMediaTemperature {
            get {
                return ResourceManager.GetString("PS126_AbnormalMediaTemperature", culture);
            }
        }

        /// <summary>
        /// Partner of PS126_AbnormalMediaTemperature.
        /// </summary>
        public static string PS126_AbnormalMediaTemperature_Comment {
            get {
                return ResourceManager.GetString("PS126_AbnormalMediaTemperature_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS127.
        /// </summary>
        public static string PS127_AbnormalMotorTemperature {
            get {
                return ResourceManager.GetString("PS127_AbnormalMotorTemperature", culture);
            }
        }

        /// <summary>
        /// Partner of PS127_AbnormalMotorTemperature.
        /// </summary>
        public static string PS127_AbnormalMotorTemperature_Comment {
            get {
                return ResourceManager.GetString("PS127_AbnormalMotorTemperature_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS128.
        /// </summary>
        public static string PS128_FlashProgrammingMode {
            get {
                return ResourceManager.GetString("PS128_FlashProgrammingMode", culture);
            }
        }

        /// <summary>
        /// Partner of PS128_FlashProgrammingMode.
        /// </summary>
        public static string PS128_FlashProgrammingMode_Comment {
            get {
                return ResourceManager.GetString("PS128_FlashProgrammingMode_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS160. The numbering jumps from PS128 to PS160 here; lookups never depend
        /// on that sequence, only on each literal key.
        /// </summary>
        public static string PS160_CommunicationError {
            get {
                return ResourceManager.GetString("PS160_CommunicationError", culture);
            }
        }

        /// <summary>
        /// Partner of PS160_CommunicationError.
        /// </summary>
        public static string PS160_CommunicationError_Comment {
            get {
                return ResourceManager.GetString("PS160_CommunicationError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS161; long keys like this are compared in full, so any change to a
        /// single character breaks the lookup.
        /// </summary>
        public static string PS161_DisabledBidirectionalCommunication {
            get {
                return ResourceManager.GetString("PS161_DisabledBidirectionalCommunication", culture);
            }
        }

        /// <summary>
        /// Partner of PS161_DisabledBidirectionalCommunication.
        /// </summary>
        public static string PS161_DisabledBidirectionalCommunication_Comment {
            get {
                return ResourceManager.GetString("PS161_DisabledBidirectionalCommunication_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS162.
        /// </summary>
        public static string PS162_Standby {
            get {
                return ResourceManager.GetString("PS162_Standby", culture);
            }
        }

        /// <summary>
        /// Partner of PS162_Standby.
        /// </summary>
        public static string PS162_Standby_Comment {
            get {
                return ResourceManager.GetString("PS162_Standby_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS129, placed after PS162 rather than after PS128. Declaration order of
        /// static properties has no effect on which string is returned, so moving it changes
        /// nothing at run time.
        /// </summary>
        public static string PS129_FrontDoorOpen {
            get {
                return ResourceManager.GetString("PS129_FrontDoorOpen", culture);
            }
        }

        /// <summary>
        /// Partner of PS129_FrontDoorOpen.
        /// </summary>
        public static string PS129_FrontDoorOpen_Comment {
            get {
                return ResourceManager.GetString("PS129_FrontDoorOpen_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS163; the digits in RS422 are part of the literal key.
        /// </summary>
        public static string PS163_RS422Error {
            get {
                return ResourceManager.GetString("PS163_RS422Error", culture);
            }
        }

        /// <summary>
        /// Partner of PS163_RS422Error.
        /// </summary>
        public static string PS163_RS422Error_Comment {
            get {
                return ResourceManager.GetString("PS163_RS422Error_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS164.
        /// </summary>
        public static string PS164_UsbVoltageError {
            get {
                return ResourceManager.GetString("PS164_UsbVoltageError", culture);
            }
        }

        /// <summary>
        /// Partner of PS164_UsbVoltageError.
        /// </summary>
        public static string PS164_UsbVoltageError_Comment {
            get {
                return ResourceManager.GetString("PS164_UsbVoltageError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS200, opening a run of keys numbered from 200 upward.
        /// </summary>
        public static string PS200_Positioning {
            get {
                return ResourceManager.GetString("PS200_Positioning", culture);
            }
        }

        /// <summary>
        /// Partner of PS200_Positioning.
        /// </summary>
        public static string PS200_Positioning_Comment {
            get {
                return ResourceManager.GetString("PS200_Positioning_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS201.
        /// </summary>
        public static string PS201_Initialization {
            get {
                return ResourceManager.GetString("PS201_Initialization", culture);
            }
        }

        /// <summary>
        /// Partner of PS201_Initialization.
        /// </summary>
        public static string PS201_Initialization_Comment {
            get {
                return ResourceManager.GetString("PS201_Initialization_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS202; see PS116_ScrapBoxError for the other key with the same trailing
        /// text.
        /// </summary>
        public static string PS202_ScrapBoxError {
            get {
                return ResourceManager.GetString("PS202_ScrapBoxError", culture);
            }
        }

        /// <summary>
        /// Partner of PS202_ScrapBoxError.
        /// </summary>
        public static string PS202_ScrapBoxError_Comment {
            get {
                return ResourceManager.GetString("PS202_ScrapBoxError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS203. PS5021003d_Printjobsdeleted near the end of the class is a
        /// different key and resolves independently.
        /// </summary>
        public static string PS203_PrintJobsDeletedError {
            get {
                return ResourceManager.GetString("PS203_PrintJobsDeletedError", culture);
            }
        }

        /// <summary>
        /// Partner of PS203_PrintJobsDeletedError.
        /// </summary>
        public static string PS203_PrintJobsDeletedError_Comment {
            get {
                return ResourceManager.GetString("PS203_PrintJobsDeletedError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS204, first of four keys (PS204 to PS207) that differ in a single digit
        /// within the name. A typo in that digit silently selects a neighbouring entry's name
        /// instead of failing.
        /// </summary>
        public static string PS204_RepleacePart1Error {
            get {
                return ResourceManager.GetString("PS204_RepleacePart1Error", culture);
            }
        }

        /// <summary>
        /// Partner of PS204_RepleacePart1Error; the key is spelled exactly as in the resource
        /// entries.
        /// </summary>
        public static string PS204_RepleacePart1Error_Comment {
            get {
                return ResourceManager.GetString("PS204_RepleacePart1Error_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS205.
        /// </summary>
        public static string PS205_RepleacePart2Error {
            get {
                return ResourceManager.GetString("PS205_RepleacePart2Error", culture);
            }
        }

        /// <summary>
        /// Partner of PS205_RepleacePart2Error.
        /// </summary>
        public static string PS205_RepleacePart2Error_Comment {
            get {
                return ResourceManager.GetString("PS205_RepleacePart2Error_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS206.
        /// </summary>
        public static string PS206_RepleacePart3Error {
            get {
                return ResourceManager.GetString("PS206_RepleacePart3Error", culture);
            }
        }

        /// <summary>
        /// Partner of PS206_RepleacePart3Error.
        /// </summary>
        public static string PS206_RepleacePart3Error_Comment {
            get {
                return ResourceManager.GetString("PS206_RepleacePart3Error_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS207.
        /// </summary>
        public static string PS207_RepleacePart4Error {
            get {
                return ResourceManager.GetString("PS207_RepleacePart4Error", culture);
            }
        }

        /// <summary>
        /// Partner of PS207_RepleacePart4Error.
        /// </summary>
        public static string PS207_RepleacePart4Error_Comment {
            get {
                return ResourceManager.GetString("PS207_RepleacePart4Error_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS208; separate from PS230_InsufficientInkError and from the per-colour
        /// ink keys further down.
        /// </summary>
        public static string PS208_InkLowError {
            get {
                return ResourceManager.GetString("PS208_InkLowError", culture);
            }
        }

        /// <summary>
        /// Partner of PS208_InkLowError.
        /// </summary>
        public static string PS208_InkLowError_Comment {
            get {
                return ResourceManager.GetString("PS208_InkLowError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS209.
        /// </summary>
        public static string PS209_RoomTempError {
            get {
                return ResourceManager.GetString("PS209_RoomTempError", culture);
            }
        }

        /// <summary>
        /// Partner of PS209_RoomTempError.
        /// </summary>
        public static string PS209_RoomTempError_Comment {
            get {
                return ResourceManager.GetString("PS209_RoomTempError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS210. Unlike most entries here, no _Comment property follows it, so this
        /// class offers only the one string for PS210.
        /// </summary>
        public static string PS210_CleaningPrintHeadError {
            get {
                return ResourceManager.GetString("PS210_CleaningPrintHeadError", culture);
            }
        }

        /// <summary>
        /// Base entry for PS211; the key text is used as is and must match the resource name
        /// exactly, including its spelling.
        /// </summary>
        public static string PS211_RepleaceMainCardrigeError {
            get {
                return ResourceManager.GetString("PS211_RepleaceMainCardrigeError", culture);
            }
        }

        /// <summary>
        /// Partner of PS211_RepleaceMainCardrigeError.
        /// </summary>
        public static string PS211_RepleaceMainCardrigeError_Comment {
            get {
                return ResourceManager.GetString("PS211_RepleaceMainCardrigeError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS212.
        /// </summary>
        public static string PS212_LargePrintInOneOrderError {
            get {
                return ResourceManager.GetString("PS212_LargePrintInOneOrderError", culture);
            }
        }

        /// <summary>
        /// Partner of PS212_LargePrintInOneOrderError.
        /// </summary>
        public static string PS212_LargePrintInOneOrderError_Comment {
            get {
                return ResourceManager.GetString("PS212_LargePrintInOneOrderError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS213; distinct from PS112_PaperJam and from PS214_PaperJam2Error, which
        /// differs by one character.
        /// </summary>
        public static string PS213_PaperJamError {
            get {
                return ResourceManager.GetString("PS213_PaperJamError", culture);
            }
        }

        /// <summary>
        /// Partner of PS213_PaperJamError.
        /// </summary>
        public static string PS213_PaperJamError_Comment {
            get {
                return ResourceManager.GetString("PS213_PaperJamError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS214.
        /// </summary>
        public static string PS214_PaperJam2Error {
            get {
                return ResourceManager.GetString("PS214_PaperJam2Error", culture);
            }
        }

        /// <summary>
        /// Partner of PS214_PaperJam2Error.
        /// </summary>
        public static string PS214_PaperJam2Error_Comment {
            get {
                return ResourceManager.GetString("PS214_PaperJam2Error_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS215.
        /// </summary>
        public static string PS215_PaperFeedError {
            get {
                return ResourceManager.GetString("PS215_PaperFeedError", culture);
            }
        }

        /// <summary>
        /// Partner of PS215_PaperFeedError.
        /// </summary>
        public static string PS215_PaperFeedError_Comment {
            get {
                return ResourceManager.GetString("PS215_PaperFeedError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS216.
        /// </summary>
        public static string PS216_PaperLoadError {
            get {
                return ResourceManager.GetString("PS216_PaperLoadError", culture);
            }
        }

        /// <summary>
        /// Partner of PS216_PaperLoadError.
        /// </summary>
        public static string PS216_PaperLoadError_Comment {
            get {
                return ResourceManager.GetString("PS216_PaperLoadError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS217.
        /// </summary>
        public static string PS217_PaperOutError {
            get {
                return ResourceManager.GetString("PS217_PaperOutError", culture);
            }
        }

        /// <summary>
        /// Partner of PS217_PaperOutError.
        /// </summary>
        public static string PS217_PaperOutError_Comment {
            get {
                return ResourceManager.GetString("PS217_PaperOutError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS218, a key separate from both PS216 and PS217 even though its name
        /// joins their wording.
        /// </summary>
        public static string PS218_PaperOutOrLoadError {
            get {
                return ResourceManager.GetString("PS218_PaperOutOrLoadError", culture);
            }
        }

        /// <summary>
        /// Partner of PS218_PaperOutOrLoadError.
        /// </summary>
        public static string PS218_PaperOutOrLoadError_Comment {
            get {
                return ResourceManager.GetString("PS218_PaperOutOrLoadError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS219.
        /// </summary>
        public static string PS219_WidthError {
            get {
                return ResourceManager.GetString("PS219_WidthError", culture);
            }
        }

        /// <summary>
        /// Partner of PS219_WidthError.
        /// </summary>
        public static string PS219_WidthError_Comment {
            get {
                return ResourceManager.GetString("PS219_WidthError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS220.
        /// </summary>
        public static string PS220_CannotRecognizePaperError {
            get {
                return ResourceManager.GetString("PS220_CannotRecognizePaperError", culture);
            }
        }

        /// <summary>
        /// Partner of PS220_CannotRecognizePaperError.
        /// </summary>
        public static string PS220_CannotRecognizePaperError_Comment {
            get {
                return ResourceManager.GetString("PS220_CannotRecognizePaperError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS221; a third scrap-box key besides PS116 and PS202, looked up on its
        /// own.
        /// </summary>
        public static string PS221_ScrapBoxCameOffError {
            get {
                return ResourceManager.GetString("PS221_ScrapBoxCameOffError", culture);
            }
        }

        /// <summary>
        /// Partner of PS221_ScrapBoxCameOffError.
        /// </summary>
        public static string PS221_ScrapBoxCameOffError_Comment {
            get {
                return ResourceManager.GetString("PS221_ScrapBoxCameOffError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS222. PS223 below and PS8013911c/PS8013911d later cover similar wording
        /// under different keys.
        /// </summary>
        public static string PS222_CartrigeCoverLeftOpenError {
            get {
                return ResourceManager.GetString("PS222_CartrigeCoverLeftOpenError", culture);
            }
        }

        /// <summary>
        /// Partner of PS222_CartrigeCoverLeftOpenError.
        /// </summary>
        public static string PS222_CartrigeCoverLeftOpenError_Comment {
            get {
                return ResourceManager.GetString("PS222_CartrigeCoverLeftOpenError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS223.
        /// </summary>
        public static string PS223_CartrigeCoverRightOpenError {
            get {
                return ResourceManager.GetString("PS223_CartrigeCoverRightOpenError", culture);
            }
        }

        /// <summary>
        /// Partner of PS223_CartrigeCoverRightOpenError.
        /// </summary>
        public static string PS223_CartrigeCoverRightOpenError_Comment {
            get {
                return ResourceManager.GetString("PS223_CartrigeCoverRightOpenError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS224.
        /// </summary>
        public static string PS224_TopCoverError {
            get {
                return ResourceManager.GetString("PS224_TopCoverError", culture);
            }
        }

        /// <summary>
        /// Partner of PS224_TopCoverError.
        /// </summary>
        public static string PS224_TopCoverError_Comment {
            get {
                return ResourceManager.GetString("PS224_TopCoverError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS225.
        /// </summary>
        public static string PS225_RearCoverError {
            get {
                return ResourceManager.GetString("PS225_RearCoverError", culture);
            }
        }

        /// <summary>
        /// Partner of PS225_RearCoverError.
        /// </summary>
        public static string PS225_RearCoverError_Comment {
            get {
                return ResourceManager.GetString("PS225_RearCoverError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS226.
        /// </summary>
        public static string PS226_InkCartridgeError {
            get {
                return ResourceManager.GetString("PS226_InkCartridgeError", culture);
            }
        }

        /// <summary>
        /// Partner of PS226_InkCartridgeError.
        /// </summary>
        public static string PS226_InkCartridgeError_Comment {
            get {
                return ResourceManager.GetString("PS226_InkCartridgeError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS227. It has no _Comment partner here; the next property belongs to
        /// PS228.
        /// </summary>
        public static string PS227_ReplaceCartrigeError {
            get {
                return ResourceManager.GetString("PS227_ReplaceCartrigeError", culture);
            }
        }

        /// <summary>
        /// Base entry for PS228.
        /// </summary>
        public static string PS228_InkCartridgeReinstalError {
            get {
                return ResourceManager.GetString("PS228_InkCartridgeReinstalError", culture);
            }
        }

        /// <summary>
        /// Partner of PS228_InkCartridgeReinstalError.
        /// </summary>
        public static string PS228_InkCartridgeReinstalError_Comment {
            get {
                return ResourceManager.GetString("PS228_InkCartridgeReinstalError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS229.
        /// </summary>
        public static string PS229_InkCartrigeInstallError {
            get {
                return ResourceManager.GetString("PS229_InkCartrigeInstallError", culture);
            }
        }

        /// <summary>
        /// Partner of PS229_InkCartrigeInstallError.
        /// </summary>
        public static string PS229_InkCartrigeInstallError_Comment {
            get {
                return ResourceManager.GetString("PS229_InkCartrigeInstallError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS230.
        /// </summary>
        public static string PS230_InsufficientInkError {
            get {
                return ResourceManager.GetString("PS230_InsufficientInkError", culture);
            }
        }

        /// <summary>
        /// Partner of PS230_InsufficientInkError.
        /// </summary>
        public static string PS230_InsufficientInkError_Comment {
            get {
                return ResourceManager.GetString("PS230_InsufficientInkError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS231; the numbering then skips to PS236, which has no bearing on lookup.
        /// </summary>
        public static string PS231_CannotPerform1Error {
            get {
                return ResourceManager.GetString("PS231_CannotPerform1Error", culture);
            }
        }

        /// <summary>
        /// Partner of PS231_CannotPerform1Error.
        /// </summary>
        public static string PS231_CannotPerform1Error_Comment {
            get {
                return ResourceManager.GetString("PS231_CannotPerform1Error_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS236.
        /// </summary>
        public static string PS236_CloggedNozzleError {
            get {
                return ResourceManager.GetString("PS236_CloggedNozzleError", culture);
            }
        }

        /// <summary>
        /// Partner of PS236_CloggedNozzleError.
        /// </summary>
        public static string PS236_CloggedNozzleError_Comment {
            get {
                return ResourceManager.GetString("PS236_CloggedNozzleError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS237, the first of four maintenance-cartridge pairs (PS237 to PS240)
        /// with separate keys.
        /// </summary>
        public static string PS237_NoMainteneceCartridgeError {
            get {
                return ResourceManager.GetString("PS237_NoMainteneceCartridgeError", culture);
            }
        }

        /// <summary>
        /// Partner of PS237_NoMainteneceCartridgeError.
        /// </summary>
        public static string PS237_NoMainteneceCartridgeError_Comment {
            get {
                return ResourceManager.GetString("PS237_NoMainteneceCartridgeError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS238.
        /// </summary>
        public static string PS238_MaintenanceCartridgeUsageError {
            get {
                return ResourceManager.GetString("PS238_MaintenanceCartridgeUsageError", culture);
            }
        }

        /// <summary>
        /// Partner of PS238_MaintenanceCartridgeUsageError.
        /// </summary>
        public static string PS238_MaintenanceCartridgeUsageError_Comment {
            get {
                return ResourceManager.GetString("PS238_MaintenanceCartridgeUsageError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS239.
        /// </summary>
        public static string PS239_MaintenanceCartridgeRecognizeError {
            get {
                return ResourceManager.GetString("PS239_MaintenanceCartridgeRecognizeError", culture);
            }
        }

        /// <summary>
        /// Partner of PS239_MaintenanceCartridgeRecognizeError.
        /// </summary>
        public static string PS239_MaintenanceCartridgeRecognizeError_Comment {
            get {
                return ResourceManager.GetString("PS239_MaintenanceCartridgeRecognizeError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS240.
        /// </summary>
        public static string PS240_MaintenanceCartridgeSpaceError {
            get {
                return ResourceManager.GetString("PS240_MaintenanceCartridgeSpaceError", culture);
            }
        }

        /// <summary>
        /// Partner of PS240_MaintenanceCartridgeSpaceError.
        /// </summary>
        public static string PS240_MaintenanceCartridgeSpaceError_Comment {
            get {
                return ResourceManager.GetString("PS240_MaintenanceCartridgeSpaceError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS241.
        /// </summary>
        public static string PS241_PaperMismatchError {
            get {
                return ResourceManager.GetString("PS241_PaperMismatchError", culture);
            }
        }

        /// <summary>
        /// Partner of PS241_PaperMismatchError.
        /// </summary>
        public static string PS241_PaperMismatchError_Comment {
            get {
                return ResourceManager.GetString("PS241_PaperMismatchError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS243, first of four keys (PS243 to PS246) that differ in one digit
        /// inside the name as well as in the prefix.
        /// </summary>
        public static string PS243_PartyTimeEnd1Error {
            get {
                return ResourceManager.GetString("PS243_PartyTimeEnd1Error", culture);
            }
        }

        /// <summary>
        /// Partner of PS243_PartyTimeEnd1Error.
        /// </summary>
        public static string PS243_PartyTimeEnd1Error_Comment {
            get {
                return ResourceManager.GetString("PS243_PartyTimeEnd1Error_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS244.
        /// </summary>
        public static string PS244_PartyTimeEnd2Error {
            get {
                return ResourceManager.GetString("PS244_PartyTimeEnd2Error", culture);
            }
        }

        /// <summary>
        /// Partner of PS244_PartyTimeEnd2Error.
        /// </summary>
        public static string PS244_PartyTimeEnd2Error_Comment {
            get {
                return ResourceManager.GetString("PS244_PartyTimeEnd2Error_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS245.
        /// </summary>
        public static string PS245_PartyTimeEnd3Error {
            get {
                return ResourceManager.GetString("PS245_PartyTimeEnd3Error", culture);
            }
        }

        /// <summary>
        /// Partner of PS245_PartyTimeEnd3Error.
        /// </summary>
        public static string PS245_PartyTimeEnd3Error_Comment {
            get {
                return ResourceManager.GetString("PS245_PartyTimeEnd3Error_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS246.
        /// </summary>
        public static string PS246_PartyTimeEnd4Error {
            get {
                return ResourceManager.GetString("PS246_PartyTimeEnd4Error", culture);
            }
        }

        /// <summary>
        /// Partner of PS246_PartyTimeEnd4Error.
        /// </summary>
        public static string PS246_PartyTimeEnd4Error_Comment {
            get {
                return ResourceManager.GetString("PS246_PartyTimeEnd4Error_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS247.
        /// </summary>
        public static string PS247_PrinterDisconnectedError {
            get {
                return ResourceManager.GetString("PS247_PrinterDisconnectedError", culture);
            }
        }

        /// <summary>
        /// Partner of PS247_PrinterDisconnectedError.
        /// </summary>
        public static string PS247_PrinterDisconnectedError_Comment {
            get {
                return ResourceManager.GetString("PS247_PrinterDisconnectedError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS248; see PS124_SystemError for the other system-error key.
        /// </summary>
        public static string PS248_PrinterSystemError {
            get {
                return ResourceManager.GetString("PS248_PrinterSystemError", culture);
            }
        }

        /// <summary>
        /// Partner of PS248_PrinterSystemError.
        /// </summary>
        public static string PS248_PrinterSystemError_Comment {
            get {
                return ResourceManager.GetString("PS248_PrinterSystemError_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS249, which has no _Comment property in this class.
        /// </summary>
        public static string PS249_PrinterWaitingForAction {
            get {
                return ResourceManager.GetString("PS249_PrinterWaitingForAction", culture);
            }
        }

        /// <summary>
        /// PS296_Four, PS297_Five and PS298_One stand alone, with no _Comment partners, and each
        /// reads its own entry.
        /// </summary>
        public static string PS296_Four {
            get {
                return ResourceManager.GetString("PS296_Four", culture);
            }
        }

        public static string PS297_Five {
            get {
                return ResourceManager.GetString("PS297_Five", culture);
            }
        }

        public static string PS298_One {
            get {
                return ResourceManager.GetString("PS298_One", culture);
            }
        }

        /// <summary>
        /// Base entry for PS400; resolved separately from PS104_Idle.
        /// </summary>
        public static string PS400_IdleWithWarning {
            get {
                return ResourceManager.GetString("PS400_IdleWithWarning", culture);
            }
        }

        /// <summary>
        /// Partner of PS400_IdleWithWarning.
        /// </summary>
        public static string PS400_IdleWithWarning_Comment {
            get {
                return ResourceManager.GetString("PS400_IdleWithWarning_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS00002714, the first of the keys with a longer eight-character segment
        /// after PS. That segment is part of the literal and must match the resource name character
        /// for character.
        /// </summary>
        public static string PS00002714_Automaticheadmaintenance {
            get {
                return ResourceManager.GetString("PS00002714_Automaticheadmaintenance", culture);
            }
        }

        /// <summary>
        /// Partner of PS00002714_Automaticheadmaintenance.
        /// </summary>
        public static string PS00002714_Automaticheadmaintenance_Comment {
            get {
                return ResourceManager.GetString("PS00002714_Automaticheadmaintenance_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS00002758, first of four keys (PS00002758 to PS0000275b) whose names
        /// differ in one letter of the colour word and in the last character of the segment.
        /// </summary>
        public static string PS00002758_InkKis {
            get {
                return ResourceManager.GetString("PS00002758_InkKis", culture);
            }
        }

        /// <summary>
        /// Partner of PS00002758_InkKis.
        /// </summary>
        public static string PS00002758_InkKis_Comment {
            get {
                return ResourceManager.GetString("PS00002758_InkKis_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS00002759.
        /// </summary>
        public static string PS00002759_InkCis {
            get {
                return ResourceManager.GetString("PS00002759_InkCis", culture);
            }
        }

        /// <summary>
        /// Partner of PS00002759_InkCis.
        /// </summary>
        public static string PS00002759_InkCis_Comment {
            get {
                return ResourceManager.GetString("PS00002759_InkCis_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0000275a; the lowercase a in the segment must match the resource name
        /// exactly under a case-sensitive lookup.
        /// </summary>
        public static string PS0000275a_InkMis {
            get {
                return ResourceManager.GetString("PS0000275a_InkMis", culture);
            }
        }

        /// <summary>
        /// Partner of PS0000275a_InkMis.
        /// </summary>
        public static string PS0000275a_InkMis_Comment {
            get {
                return ResourceManager.GetString("PS0000275a_InkMis_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0000275b.
        /// </summary>
        public static string PS0000275b_InkYis {
            get {
                return ResourceManager.GetString("PS0000275b_InkYis", culture);
            }
        }

        /// <summary>
        /// Partner of PS0000275b_InkYis.
        /// </summary>
        public static string PS0000275b_InkYis_Comment {
            get {
                return ResourceManager.GetString("PS0000275b_InkYis_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS00002730. PS00009c4b_Maintenancecartridgeis further down ends with the
        /// same text but is a different key.
        /// </summary>
        public static string PS00002730_Maintenancecartridgeis {
            get {
                return ResourceManager.GetString("PS00002730_Maintenancecartridgeis", culture);
            }
        }

        /// <summary>
        /// Partner of PS00002730_Maintenancecartridgeis.
        /// </summary>
        public static string PS00002730_Maintenancecartridgeis_Comment {
            get {
                return ResourceManager.GetString("PS00002730_Maintenancecartridgeis_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS000077a2.
        /// </summary>
        public static string PS000077a2_Headmaintenancehas {
            get {
                return ResourceManager.GetString("PS000077a2_Headmaintenancehas", culture);
            }
        }

        /// <summary>
        /// Partner of PS000077a2_Headmaintenancehas.
        /// </summary>
        public static string PS000077a2_Headmaintenancehas_Comment {
            get {
                return ResourceManager.GetString("PS000077a2_Headmaintenancehas_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS00009c4c, first of four colour keys (9c4c to 9c4f) separate from the
        /// PS0000275x keys above.
        /// </summary>
        public static string PS00009c4c_InkKran {
            get {
                return ResourceManager.GetString("PS00009c4c_InkKran", culture);
            }
        }

        /// <summary>
        /// Partner of PS00009c4c_InkKran.
        /// </summary>
        public static string PS00009c4c_InkKran_Comment {
            get {
                return ResourceManager.GetString("PS00009c4c_InkKran_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS00009c4d.
        /// </summary>
        public static string PS00009c4d_InkCran {
            get {
                return ResourceManager.GetString("PS00009c4d_InkCran", culture);
            }
        }

        /// <summary>
        /// Partner of PS00009c4d_InkCran.
        /// </summary>
        public static string PS00009c4d_InkCran_Comment {
            get {
                return ResourceManager.GetString("PS00009c4d_InkCran_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS00009c4e.
        /// </summary>
        public static string PS00009c4e_InkMran {
            get {
                return ResourceManager.GetString("PS00009c4e_InkMran", culture);
            }
        }

        /// <summary>
        /// Partner of PS00009c4e_InkMran.
        /// </summary>
        public static string PS00009c4e_InkMran_Comment {
            get {
                return ResourceManager.GetString("PS00009c4e_InkMran_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS00009c4f.
        /// </summary>
        public static string PS00009c4f_InkYran {
            get {
                return ResourceManager.GetString("PS00009c4f_InkYran", culture);
            }
        }

        /// <summary>
        /// Partner of PS00009c4f_InkYran.
        /// </summary>
        public static string PS00009c4f_InkYran_Comment {
            get {
                return ResourceManager.GetString("PS00009c4f_InkYran_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS00009c42, first of four keys (9c42 to 9c45) that end in a single colour
        /// letter; each letter selects a different entry.
        /// </summary>
        public static string PS00009c42_ExhaustedcartridgeK {
            get {
                return ResourceManager.GetString("PS00009c42_ExhaustedcartridgeK", culture);
            }
        }

        /// <summary>
        /// Partner of PS00009c42_ExhaustedcartridgeK.
        /// </summary>
        public static string PS00009c42_ExhaustedcartridgeK_Comment {
            get {
                return ResourceManager.GetString("PS00009c42_ExhaustedcartridgeK_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS00009c43.
        /// </summary>
        public static string PS00009c43_ExhaustedcartridgeC {
            get {
                return ResourceManager.GetString("PS00009c43_ExhaustedcartridgeC", culture);
            }
        }

        /// <summary>
        /// Partner of PS00009c43_ExhaustedcartridgeC.
        /// </summary>
        public static string PS00009c43_ExhaustedcartridgeC_Comment {
            get {
                return ResourceManager.GetString("PS00009c43_ExhaustedcartridgeC_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS00009c44.
        /// </summary>
        public static string PS00009c44_ExhaustedcartridgeM {
            get {
                return ResourceManager.GetString("PS00009c44_ExhaustedcartridgeM", culture);
            }
        }

        /// <summary>
        /// Partner of PS00009c44_ExhaustedcartridgeM.
        /// </summary>
        public static string PS00009c44_ExhaustedcartridgeM_Comment {
            get {
                return ResourceManager.GetString("PS00009c44_ExhaustedcartridgeM_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS00009c45.
        /// </summary>
        public static string PS00009c45_ExhaustedcartridgeY {
            get {
                return ResourceManager.GetString("PS00009c45_ExhaustedcartridgeY", culture);
            }
        }

        /// <summary>
        /// Partner of PS00009c45_ExhaustedcartridgeY.
        /// </summary>
        public static string PS00009c45_ExhaustedcartridgeY_Comment {
            get {
                return ResourceManager.GetString("PS00009c45_ExhaustedcartridgeY_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS00009ca5. Five keys in a row (9ca5 to 9ca9) share the Cannotdetectthe
        /// text and differ only in the last character of the segment, so copy-and-edit mistakes
        /// here pick the wrong entry without any error.
        /// </summary>
        public static string PS00009ca5_Cannotdetectthe {
            get {
                return ResourceManager.GetString("PS00009ca5_Cannotdetectthe", culture);
            }
        }

        /// <summary>
        /// Partner of PS00009ca5_Cannotdetectthe.
        /// </summary>
        public static string PS00009ca5_Cannotdetectthe_Comment {
            get {
                return ResourceManager.GetString("PS00009ca5_Cannotdetectthe_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS00009ca6.
        /// </summary>
        public static string PS00009ca6_Cannotdetectthe {
            get {
                return ResourceManager.GetString("PS00009ca6_Cannotdetectthe", culture);
            }
        }

        /// <summary>
        /// Partner of PS00009ca6_Cannotdetectthe.
        /// </summary>
        public static string PS00009ca6_Cannotdetectthe_Comment {
            get {
                return ResourceManager.GetString("PS00009ca6_Cannotdetectthe_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS00009ca7.
        /// </summary>
        public static string PS00009ca7_Cannotdetectthe {
            get {
                return ResourceManager.GetString("PS00009ca7_Cannotdetectthe", culture);
            }
        }

        /// <summary>
        /// Partner of PS00009ca7_Cannotdetectthe.
        /// </summary>
        public static string PS00009ca7_Cannotdetectthe_Comment {
            get {
                return ResourceManager.GetString("PS00009ca7_Cannotdetectthe_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS00009ca8.
        /// </summary>
        public static string PS00009ca8_Cannotdetectthe {
            get {
                return ResourceManager.GetString("PS00009ca8_Cannotdetectthe", culture);
            }
        }

        /// <summary>
        /// Partner of PS00009ca8_Cannotdetectthe.
        /// </summary>
        public static string PS00009ca8_Cannotdetectthe_Comment {
            get {
                return ResourceManager.GetString("PS00009ca8_Cannotdetectthe_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS00009ca9.
        /// </summary>
        public static string PS00009ca9_Cannotdetectthe {
            get {
                return ResourceManager.GetString("PS00009ca9_Cannotdetectthe", culture);
            }
        }

        /// <summary>
        /// Partner of PS00009ca9_Cannotdetectthe.
        /// </summary>
        public static string PS00009ca9_Cannotdetectthe_Comment {
            get {
                return ResourceManager.GetString("PS00009ca9_Cannotdetectthe_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0000a799.
        /// </summary>
        public static string PS0000a799_Apaperjam {
            get {
                return ResourceManager.GetString("PS0000a799_Apaperjam", culture);
            }
        }

        /// <summary>
        /// Partner of PS0000a799_Apaperjam.
        /// </summary>
        public static string PS0000a799_Apaperjam_Comment {
            get {
                return ResourceManager.GetString("PS0000a799_Apaperjam_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS00009c4b, declared after PS0000a799 though its segment sorts earlier;
        /// order is irrelevant to lookup.
        /// </summary>
        public static string PS00009c4b_Maintenancecartridgeis {
            get {
                return ResourceManager.GetString("PS00009c4b_Maintenancecartridgeis", culture);
            }
        }

        /// <summary>
        /// Partner of PS00009c4b_Maintenancecartridgeis.
        /// </summary>
        public static string PS00009c4b_Maintenancecartridgeis_Comment {
            get {
                return ResourceManager.GetString("PS00009c4b_Maintenancecartridgeis_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS00009c5e.
        /// </summary>
        public static string PS00009c5e_Usedmaintenancecartridge {
            get {
                return ResourceManager.GetString("PS00009c5e_Usedmaintenancecartridge", culture);
            }
        }

        /// <summary>
        /// Partner of PS00009c5e_Usedmaintenancecartridge.
        /// </summary>
        public static string PS00009c5e_Usedmaintenancecartridge_Comment {
            get {
                return ResourceManager.GetString("PS00009c5e_Usedmaintenancecartridge_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS00009cdf, a sixth Cannotdetectthe key separate from the 9ca5 to 9ca9
        /// run.
        /// </summary>
        public static string PS00009cdf_Cannotdetectthe {
            get {
                return ResourceManager.GetString("PS00009cdf_Cannotdetectthe", culture);
            }
        }

        /// <summary>
        /// Partner of PS00009cdf_Cannotdetectthe.
        /// </summary>
        public static string PS00009cdf_Cannotdetectthe_Comment {
            get {
                return ResourceManager.GetString("PS00009cdf_Cannotdetectthe_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0000a2e4; PS0000a32a_DetectedPEboard below ends the same way but is its
        /// own key.
        /// </summary>
        public static string PS0000a2e4_DetectedPEboard {
            get {
                return ResourceManager.GetString("PS0000a2e4_DetectedPEboard", culture);
            }
        }

        /// <summary>
        /// Partner of PS0000a2e4_DetectedPEboard.
        /// </summary>
        public static string PS0000a2e4_DetectedPEboard_Comment {
            get {
                return ResourceManager.GetString("PS0000a2e4_DetectedPEboard_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0000a2ee; separate from PS0000a333_Detectedinksupply.
        /// </summary>
        public static string PS0000a2ee_Detectedinksupply {
            get {
                return ResourceManager.GetString("PS0000a2ee_Detectedinksupply", culture);
            }
        }

        /// <summary>
        /// Partner of PS0000a2ee_Detectedinksupply.
        /// </summary>
        public static string PS0000a2ee_Detectedinksupply_Comment {
            get {
                return ResourceManager.GetString("PS0000a2ee_Detectedinksupply_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0000a328.
        /// </summary>
        public static string PS0000a328_Detectedcommunicationabnormality {
            get {
                return ResourceManager.GetString("PS0000a328_Detectedcommunicationabnormality", culture);
            }
        }

        /// <summary>
        /// Partner of PS0000a328_Detectedcommunicationabnormality.
        /// </summary>
        public static string PS0000a328_Detectedcommunicationabnormality_Comment {
            get {
                return ResourceManager.GetString("PS0000a328_Detectedcommunicationabnormality_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0000a333.
        /// </summary>
        public static string PS0000a333_Detectedinksupply {
            get {
                return ResourceManager.GetString("PS0000a333_Detectedinksupply", culture);
            }
        }

        /// <summary>
        /// Partner of PS0000a333_Detectedinksupply.
        /// </summary>
        public static string PS0000a333_Detectedinksupply_Comment {
            get {
                return ResourceManager.GetString("PS0000a333_Detectedinksupply_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0000a337.
        /// </summary>
        public static string PS0000a337_Detectedprinterinternal {
            get {
                return ResourceManager.GetString("PS0000a337_Detectedprinterinternal", culture);
            }
        }

        /// <summary>
        /// Partner of PS0000a337_Detectedprinterinternal.
        /// </summary>
        public static string PS0000a337_Detectedprinterinternal_Comment {
            get {
                return ResourceManager.GetString("PS0000a337_Detectedprinterinternal_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0000a339.
        /// </summary>
        public static string PS0000a339_Detectedheadsensor {
            get {
                return ResourceManager.GetString("PS0000a339_Detectedheadsensor", culture);
            }
        }

        /// <summary>
        /// Partner of PS0000a339_Detectedheadsensor.
        /// </summary>
        public static string PS0000a339_Detectedheadsensor_Comment {
            get {
                return ResourceManager.GetString("PS0000a339_Detectedheadsensor_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0000a344.
        /// </summary>
        public static string PS0000a344_DetectedCRencoder {
            get {
                return ResourceManager.GetString("PS0000a344_DetectedCRencoder", culture);
            }
        }

        /// <summary>
        /// Partner of PS0000a344_DetectedCRencoder.
        /// </summary>
        public static string PS0000a344_DetectedCRencoder_Comment {
            get {
                return ResourceManager.GetString("PS0000a344_DetectedCRencoder_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0000a347.
        /// </summary>
        public static string PS0000a347_Detectedheadmaintenance {
            get {
                return ResourceManager.GetString("PS0000a347_Detectedheadmaintenance", culture);
            }
        }

        /// <summary>
        /// Partner of PS0000a347_Detectedheadmaintenance.
        /// </summary>
        public static string PS0000a347_Detectedheadmaintenance_Comment {
            get {
                return ResourceManager.GetString("PS0000a347_Detectedheadmaintenance_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0000a32a.
        /// </summary>
        public static string PS0000a32a_DetectedPEboard {
            get {
                return ResourceManager.GetString("PS0000a32a_DetectedPEboard", culture);
            }
        }

        /// <summary>
        /// Partner of PS0000a32a_DetectedPEboard.
        /// </summary>
        public static string PS0000a32a_DetectedPEboard_Comment {
            get {
                return ResourceManager.GetString("PS0000a32a_DetectedPEboard_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PSd0033001. The next pair, PSc0033002, has the same trailing text; the
        /// letter right after PS and the final digit both differ, and both are part of the key.
        /// </summary>
        public static string PSd0033001_Scrappaperbox {
            get {
                return ResourceManager.GetString("PSd0033001_Scrappaperbox", culture);
            }
        }

        /// <summary>
        /// Partner of PSd0033001_Scrappaperbox.
        /// </summary>
        public static string PSd0033001_Scrappaperbox_Comment {
            get {
                return ResourceManager.GetString("PSd0033001_Scrappaperbox_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PSc0033002.
        /// </summary>
        public static string PSc0033002_Scrappaperbox {
            get {
                return ResourceManager.GetString("PSc0033002_Scrappaperbox", culture);
            }
        }

        /// <summary>
        /// Partner of PSc0033002_Scrappaperbox.
        /// </summary>
        public static string PSc0033002_Scrappaperbox_Comment {
            get {
                return ResourceManager.GetString("PSc0033002_Scrappaperbox_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PSc0033003.
        /// </summary>
        public static string PSc0033003_Checkthescrap {
            get {
                return ResourceManager.GetString("PSc0033003_Checkthescrap", culture);
            }
        }

        /// <summary>
        /// Partner of PSc0033003_Checkthescrap.
        /// </summary>
        public static string PSc0033003_Checkthescrap_Comment {
            get {
                return ResourceManager.GetString("PSc0033003_Checkthescrap_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PSc0123004, the first of five keys ending in Itisnearly (with PSc011300f,
        /// PSc0113011, PSc0113013, PSc0113015), each read on its own.
        /// </summary>
        public static string PSc0123004_Itisnearly {
            get {
                return ResourceManager.GetString("PSc0123004_Itisnearly", culture);
            }
        }

        /// <summary>
        /// Partner of PSc0123004_Itisnearly.
        /// </summary>
        public static string PSc0123004_Itisnearly_Comment {
            get {
                return ResourceManager.GetString("PSc0123004_Itisnearly_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS1012e143.
        /// </summary>
        public static string PS1012e143_Reachedthecarriage {
            get {
                return ResourceManager.GetString("PS1012e143_Reachedthecarriage", culture);
            }
        }

        /// <summary>
        /// Partner of PS1012e143_Reachedthecarriage.
        /// </summary>
        public static string PS1012e143_Reachedthecarriage_Comment {
            get {
                return ResourceManager.GetString("PS1012e143_Reachedthecarriage_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PSd013300b.
        /// </summary>
        public static string PSd013300b_Underheadmaintenance {
            get {
                return ResourceManager.GetString("PSd013300b_Underheadmaintenance", culture);
            }
        }

        /// <summary>
        /// Partner of PSd013300b_Underheadmaintenance.
        /// </summary>
        public static string PSd013300b_Underheadmaintenance_Comment {
            get {
                return ResourceManager.GetString("PSd013300b_Underheadmaintenance_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PSd003500c.
        /// </summary>
        public static string PSd003500c_Pausebuttonhas {
            get {
                return ResourceManager.GetString("PSd003500c_Pausebuttonhas", culture);
            }
        }

        /// <summary>
        /// Partner of PSd003500c_Pausebuttonhas.
        /// </summary>
        public static string PSd003500c_Pausebuttonhas_Comment {
            get {
                return ResourceManager.GetString("PSd003500c_Pausebuttonhas_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PSc011300f.
        /// </summary>
        public static string PSc011300f_Itisnearly {
            get {
                return ResourceManager.GetString("PSc011300f_Itisnearly", culture);
            }
        }

        /// <summary>
        /// Partner of PSc011300f_Itisnearly.
        /// </summary>
        public static string PSc011300f_Itisnearly_Comment {
            get {
                return ResourceManager.GetString("PSc011300f_Itisnearly_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS1011e144, one of three Reachedthewaste keys (e144, e145, e147) that
        /// differ only in the segment.
        /// </summary>
        public static string PS1011e144_Reachedthewaste {
            get {
                return ResourceManager.GetString("PS1011e144_Reachedthewaste", culture);
            }
        }

        /// <summary>
        /// Partner of PS1011e144_Reachedthewaste.
        /// </summary>
        public static string PS1011e144_Reachedthewaste_Comment {
            get {
                return ResourceManager.GetString("PS1011e144_Reachedthewaste_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PSc0113011.
        /// </summary>
        public static string PSc0113011_Itisnearly {
            get {
                return ResourceManager.GetString("PSc0113011_Itisnearly", culture);
            }
        }

        /// <summary>
        /// Partner of PSc0113011_Itisnearly.
        /// </summary>
        public static string PSc0113011_Itisnearly_Comment {
            get {
                return ResourceManager.GetString("PSc0113011_Itisnearly_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS1011e145.
        /// </summary>
        public static string PS1011e145_Reachedthewaste {
            get {
                return ResourceManager.GetString("PS1011e145_Reachedthewaste", culture);
            }
        }

        /// <summary>
        /// Partner of PS1011e145_Reachedthewaste.
        /// </summary>
        public static string PS1011e145_Reachedthewaste_Comment {
            get {
                return ResourceManager.GetString("PS1011e145_Reachedthewaste_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PSc0113013.
        /// </summary>
        public static string PSc0113013_Itisnearly {
            get {
                return ResourceManager.GetString("PSc0113013_Itisnearly", culture);
            }
        }

        /// <summary>
        /// Partner of PSc0113013_Itisnearly.
        /// </summary>
        public static string PSc0113013_Itisnearly_Comment {
            get {
                return ResourceManager.GetString("PSc0113013_Itisnearly_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS1011e146.
        /// </summary>
        public static string PS1011e146_Reachedtheflushing {
            get {
                return ResourceManager.GetString("PS1011e146_Reachedtheflushing", culture);
            }
        }

        /// <summary>
        /// Partner of PS1011e146_Reachedtheflushing.
        /// </summary>
        public static string PS1011e146_Reachedtheflushing_Comment {
            get {
                return ResourceManager.GetString("PS1011e146_Reachedtheflushing_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PSc0113015.
        /// </summary>
        public static string PSc0113015_Itisnearly {
            get {
                return ResourceManager.GetString("PSc0113015_Itisnearly", culture);
            }
        }

        /// <summary>
        /// Partner of PSc0113015_Itisnearly.
        /// </summary>
        public static string PSc0113015_Itisnearly_Comment {
            get {
                return ResourceManager.GetString("PSc0113015_Itisnearly_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS1011e147.
        /// </summary>
        public static string PS1011e147_Reachedthewaste {
            get {
                return ResourceManager.GetString("PS1011e147_Reachedthewaste", culture);
            }
        }

        /// <summary>
        /// Partner of PS1011e147_Reachedthewaste.
        /// </summary>
        public static string PS1011e147_Reachedthewaste_Comment {
            get {
                return ResourceManager.GetString("PS1011e147_Reachedthewaste_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS80029211; PS80029212 below differs in the last digit only and reads a
        /// different entry.
        /// </summary>
        public static string PS80029211_Apaperjam {
            get {
                return ResourceManager.GetString("PS80029211_Apaperjam", culture);
            }
        }

        /// <summary>
        /// Partner of PS80029211_Apaperjam.
        /// </summary>
        public static string PS80029211_Apaperjam_Comment {
            get {
                return ResourceManager.GetString("PS80029211_Apaperjam_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS80029212.
        /// </summary>
        public static string PS80029212_Apaperjam {
            get {
                return ResourceManager.GetString("PS80029212_Apaperjam", culture);
            }
        }

        /// <summary>
        /// Partner of PS80029212_Apaperjam.
        /// </summary>
        public static string PS80029212_Apaperjam_Comment {
            get {
                return ResourceManager.GetString("PS80029212_Apaperjam_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS80029015; PS80029014_Paperisnot, declared further down, is the
        /// neighbouring key with the same trailing text.
        /// </summary>
        public static string PS80029015_Paperisnot {
            get {
                return ResourceManager.GetString("PS80029015_Paperisnot", culture);
            }
        }

        /// <summary>
        /// Partner of PS80029015_Paperisnot.
        /// </summary>
        public static string PS80029015_Paperisnot_Comment {
            get {
                return ResourceManager.GetString("PS80029015_Paperisnot_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PSc0113017.
        /// </summary>
        public static string PSc0113017_Theprinteris {
            get {
                return ResourceManager.GetString("PSc0113017_Theprinteris", culture);
            }
        }

        /// <summary>
        /// Partner of PSc0113017_Theprinteris.
        /// </summary>
        public static string PSc0113017_Theprinteris_Comment {
            get {
                return ResourceManager.GetString("PSc0113017_Theprinteris_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS1003e148.
        /// </summary>
        public static string PS1003e148_Theprinterhas {
            get {
                return ResourceManager.GetString("PS1003e148_Theprinterhas", culture);
            }
        }

        /// <summary>
        /// Partner of PS1003e148_Theprinterhas.
        /// </summary>
        public static string PS1003e148_Theprinterhas_Comment {
            get {
                return ResourceManager.GetString("PS1003e148_Theprinterhas_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS80029416.
        /// </summary>
        public static string PS80029416_Paperisout {
            get {
                return ResourceManager.GetString("PS80029416_Paperisout", culture);
            }
        }

        /// <summary>
        /// Partner of PS80029416_Paperisout.
        /// </summary>
        public static string PS80029416_Paperisout_Comment {
            get {
                return ResourceManager.GetString("PS80029416_Paperisout_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS80029014.
        /// </summary>
        public static string PS80029014_Paperisnot {
            get {
                return ResourceManager.GetString("PS80029014_Paperisnot", culture);
            }
        }

        /// <summary>
        /// Partner of PS80029014_Paperisnot.
        /// </summary>
        public static string PS80029014_Paperisnot_Comment {
            get {
                return ResourceManager.GetString("PS80029014_Paperisnot_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS8003911b.
        /// </summary>
        public static string PS8003911b_Innercoverhas {
            get {
                return ResourceManager.GetString("PS8003911b_Innercoverhas", culture);
            }
        }

        /// <summary>
        /// Partner of PS8003911b_Innercoverhas.
        /// </summary>
        public static string PS8003911b_Innercoverhas_Comment {
            get {
                return ResourceManager.GetString("PS8003911b_Innercoverhas_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS8013911c; the right and left cartridge-cover keys here are separate
        /// from PS222 and PS223 above.
        /// </summary>
        public static string PS8013911c_Cartridgecoverright {
            get {
                return ResourceManager.GetString("PS8013911c_Cartridgecoverright", culture);
            }
        }

        /// <summary>
        /// Partner of PS8013911c_Cartridgecoverright.
        /// </summary>
        public static string PS8013911c_Cartridgecoverright_Comment {
            get {
                return ResourceManager.GetString("PS8013911c_Cartridgecoverright_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS8013911d.
        /// </summary>
        public static string PS8013911d_Cartridgecoverleft {
            get {
                return ResourceManager.GetString("PS8013911d_Cartridgecoverleft", culture);
            }
        }

        /// <summary>
        /// Partner of PS8013911d_Cartridgecoverleft.
        /// </summary>
        public static string PS8013911d_Cartridgecoverleft_Comment {
            get {
                return ResourceManager.GetString("PS8013911d_Cartridgecoverleft_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS8013911e.
        /// </summary>
        public static string PS8013911e_Topcoveropen {
            get {
                return ResourceManager.GetString("PS8013911e_Topcoveropen", culture);
            }
        }

        /// <summary>
        /// Partner of PS8013911e_Topcoveropen.
        /// </summary>
        public static string PS8013911e_Topcoveropen_Comment {
            get {
                return ResourceManager.GetString("PS8013911e_Topcoveropen_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS8003911f.
        /// </summary>
        public static string PS8003911f_Rearcoveropen {
            get {
                return ResourceManager.GetString("PS8003911f_Rearcoveropen", culture);
            }
        }

        /// <summary>
        /// Partner of PS8003911f_Rearcoveropen.
        /// </summary>
        public static string PS8003911f_Rearcoveropen_Comment {
            get {
                return ResourceManager.GetString("PS8003911f_Rearcoveropen_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS80039120.
        /// </summary>
        public static string PS80039120_Leftcoveropen {
            get {
                return ResourceManager.GetString("PS80039120_Leftcoveropen", culture);
            }
        }

        /// <summary>
        /// Partner of PS80039120_Leftcoveropen.
        /// </summary>
        public static string PS80039120_Leftcoveropen_Comment {
            get {
                return ResourceManager.GetString("PS80039120_Leftcoveropen_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS9003900c.
        /// </summary>
        public static string PS9003900c_Failedtoaccept {
            get {
                return ResourceManager.GetString("PS9003900c_Failedtoaccept", culture);
            }
        }

        /// <summary>
        /// Partner of PS9003900c_Failedtoaccept.
        /// </summary>
        public static string PS9003900c_Failedtoaccept_Comment {
            get {
                return ResourceManager.GetString("PS9003900c_Failedtoaccept_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS8002901a.
        /// </summary>
        public static string PS8002901a_Detectedincorrectpaper {
            get {
                return ResourceManager.GetString("PS8002901a_Detectedincorrectpaper", culture);
            }
        }

        /// <summary>
        /// Partner of PS8002901a_Detectedincorrectpaper.
        /// </summary>
        public static string PS8002901a_Detectedincorrectpaper_Comment {
            get {
                return ResourceManager.GetString("PS8002901a_Detectedincorrectpaper_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0003e050, one of four DetectedMCboard keys (e050, e027, e055, e053),
        /// each mapping to its own entry.
        /// </summary>
        public static string PS0003e050_DetectedMCboard {
            get {
                return ResourceManager.GetString("PS0003e050_DetectedMCboard", culture);
            }
        }

        /// <summary>
        /// Partner of PS0003e050_DetectedMCboard.
        /// </summary>
        public static string PS0003e050_DetectedMCboard_Comment {
            get {
                return ResourceManager.GetString("PS0003e050_DetectedMCboard_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0001e130.
        /// </summary>
        public static string PS0001e130_Detectedhotair {
            get {
                return ResourceManager.GetString("PS0001e130_Detectedhotair", culture);
            }
        }

        /// <summary>
        /// Partner of PS0001e130_Detectedhotair.
        /// </summary>
        public static string PS0001e130_Detectedhotair_Comment {
            get {
                return ResourceManager.GetString("PS0001e130_Detectedhotair_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0003e131.
        /// </summary>
        public static string PS0003e131_Detectedplatenvacuum {
            get {
                return ResourceManager.GetString("PS0003e131_Detectedplatenvacuum", culture);
            }
        }

        /// <summary>
        /// Partner of PS0003e131_Detectedplatenvacuum.
        /// </summary>
        public static string PS0003e131_Detectedplatenvacuum_Comment {
            get {
                return ResourceManager.GetString("PS0003e131_Detectedplatenvacuum_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0002e138.
        /// </summary>
        public static string PS0002e138_DetectedPFmotor {
            get {
                return ResourceManager.GetString("PS0002e138_DetectedPFmotor", culture);
            }
        }

        /// <summary>
        /// Partner of PS0002e138_DetectedPFmotor.
        /// </summary>
        public static string PS0002e138_DetectedPFmotor_Comment {
            get {
                return ResourceManager.GetString("PS0002e138_DetectedPFmotor_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0002e139.
        /// </summary>
        public static string PS0002e139_Detectedrollmotor {
            get {
                return ResourceManager.GetString("PS0002e139_Detectedrollmotor", culture);
            }
        }

        /// <summary>
        /// Partner of PS0002e139_Detectedrollmotor.
        /// </summary>
        public static string PS0002e139_Detectedrollmotor_Comment {
            get {
                return ResourceManager.GetString("PS0002e139_Detectedrollmotor_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0003e135.
        /// </summary>
        public static string PS0003e135_Detectedcutterassembly {
            get {
                return ResourceManager.GetString("PS0003e135_Detectedcutterassembly", culture);
            }
        }

        /// <summary>
        /// Partner of PS0003e135_Detectedcutterassembly.
        /// </summary>
        public static string PS0003e135_Detectedcutterassembly_Comment {
            get {
                return ResourceManager.GetString("PS0003e135_Detectedcutterassembly_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0003e137.
        /// </summary>
        public static string PS0003e137_Detectedplatenshutter {
            get {
                return ResourceManager.GetString("PS0003e137_Detectedplatenshutter", culture);
            }
        }

        /// <summary>
        /// Partner of PS0003e137_Detectedplatenshutter.
        /// </summary>
        public static string PS0003e137_Detectedplatenshutter_Comment {
            get {
                return ResourceManager.GetString("PS0003e137_Detectedplatenshutter_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0001e12e.
        /// </summary>
        public static string PS0001e12e_Detectedplateheater {
            get {
                return ResourceManager.GetString("PS0001e12e_Detectedplateheater", culture);
            }
        }

        /// <summary>
        /// Partner of PS0001e12e_Detectedplateheater.
        /// </summary>
        public static string PS0001e12e_Detectedplateheater_Comment {
            get {
                return ResourceManager.GetString("PS0001e12e_Detectedplateheater_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0003e132.
        /// </summary>
        public static string PS0003e132_Detectedexhaustfan {
            get {
                return ResourceManager.GetString("PS0003e132_Detectedexhaustfan", culture);
            }
        }

        /// <summary>
        /// Partner of PS0003e132_Detectedexhaustfan.
        /// </summary>
        public static string PS0003e132_Detectedexhaustfan_Comment {
            get {
                return ResourceManager.GetString("PS0003e132_Detectedexhaustfan_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0003e133; PS0003e13e_Detectedintakefan below shares the trailing text
        /// under a different segment.
        /// </summary>
        public static string PS0003e133_Detectedintakefan {
            get {
                return ResourceManager.GetString("PS0003e133_Detectedintakefan", culture);
            }
        }

        /// <summary>
        /// Partner of PS0003e133_Detectedintakefan.
        /// </summary>
        public static string PS0003e133_Detectedintakefan_Comment {
            get {
                return ResourceManager.GetString("PS0003e133_Detectedintakefan_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0003e027.
        /// </summary>
        public static string PS0003e027_DetectedMCboard {
            get {
                return ResourceManager.GetString("PS0003e027_DetectedMCboard", culture);
            }
        }

        /// <summary>
        /// Partner of PS0003e027_DetectedMCboard.
        /// </summary>
        public static string PS0003e027_DetectedMCboard_Comment {
            get {
                return ResourceManager.GetString("PS0003e027_DetectedMCboard_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0003e055.
        /// </summary>
        public static string PS0003e055_DetectedMCboard {
            get {
                return ResourceManager.GetString("PS0003e055_DetectedMCboard", culture);
            }
        }

        /// <summary>
        /// Partner of PS0003e055_DetectedMCboard.
        /// </summary>
        public static string PS0003e055_DetectedMCboard_Comment {
            get {
                return ResourceManager.GetString("PS0003e055_DetectedMCboard_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0003e053.
        /// </summary>
        public static string PS0003e053_DetectedMCboard {
            get {
                return ResourceManager.GetString("PS0003e053_DetectedMCboard", culture);
            }
        }

        /// <summary>
        /// Partner of PS0003e053_DetectedMCboard.
        /// </summary>
        public static string PS0003e053_DetectedMCboard_Comment {
            get {
                return ResourceManager.GetString("PS0003e053_DetectedMCboard_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0003e13e.
        /// </summary>
        public static string PS0003e13e_Detectedintakefan {
            get {
                return ResourceManager.GetString("PS0003e13e_Detectedintakefan", culture);
            }
        }

        /// <summary>
        /// Partner of PS0003e13e_Detectedintakefan.
        /// </summary>
        public static string PS0003e13e_Detectedintakefan_Comment {
            get {
                return ResourceManager.GetString("PS0003e13e_Detectedintakefan_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0003e13f.
        /// </summary>
        public static string PS0003e13f_Detectedpowersupply {
            get {
                return ResourceManager.GetString("PS0003e13f_Detectedpowersupply", culture);
            }
        }

        /// <summary>
        /// Partner of PS0003e13f_Detectedpowersupply.
        /// </summary>
        public static string PS0003e13f_Detectedpowersupply_Comment {
            get {
                return ResourceManager.GetString("PS0003e13f_Detectedpowersupply_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS0003e14b.
        /// </summary>
        public static string PS0003e14b_DetectedRFboard {
            get {
                return ResourceManager.GetString("PS0003e14b_DetectedRFboard", culture);
            }
        }

        /// <summary>
        /// Partner of PS0003e14b_DetectedRFboard.
        /// </summary>
        public static string PS0003e14b_DetectedRFboard_Comment {
            get {
                return ResourceManager.GetString("PS0003e14b_DetectedRFboard_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PSd0013027; PSd0013028 below differs in its last digit only.
        /// </summary>
        public static string PSd0013027_Printerisused {
            get {
                return ResourceManager.GetString("PSd0013027_Printerisused", culture);
            }
        }

        /// <summary>
        /// Partner of PSd0013027_Printerisused.
        /// </summary>
        public static string PSd0013027_Printerisused_Comment {
            get {
                return ResourceManager.GetString("PSd0013027_Printerisused_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PSd0013028.
        /// </summary>
        public static string PSd0013028_Printerisused {
            get {
                return ResourceManager.GetString("PSd0013028_Printerisused", culture);
            }
        }

        /// <summary>
        /// Partner of PSd0013028_Printerisused.
        /// </summary>
        public static string PSd0013028_Printerisused_Comment {
            get {
                return ResourceManager.GetString("PSd0013028_Printerisused_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS9001901e.
        /// </summary>
        public static string PS9001901e_CannotprintTemperature {
            get {
                return ResourceManager.GetString("PS9001901e_CannotprintTemperature", culture);
            }
        }

        /// <summary>
        /// Partner of PS9001901e_CannotprintTemperature.
        /// </summary>
        public static string PS9001901e_CannotprintTemperature_Comment {
            get {
                return ResourceManager.GetString("PS9001901e_CannotprintTemperature_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS1001e149; PS1001e14a below carries the same trailing text under the
        /// next segment.
        /// </summary>
        public static string PS1001e149_Temperatureisoutside {
            get {
                return ResourceManager.GetString("PS1001e149_Temperatureisoutside", culture);
            }
        }

        /// <summary>
        /// Partner of PS1001e149_Temperatureisoutside.
        /// </summary>
        public static string PS1001e149_Temperatureisoutside_Comment {
            get {
                return ResourceManager.GetString("PS1001e149_Temperatureisoutside_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS1001e14a.
        /// </summary>
        public static string PS1001e14a_Temperatureisoutside {
            get {
                return ResourceManager.GetString("PS1001e14a_Temperatureisoutside", culture);
            }
        }

        /// <summary>
        /// Partner of PS1001e14a_Temperatureisoutside.
        /// </summary>
        public static string PS1001e14a_Temperatureisoutside_Comment {
            get {
                return ResourceManager.GetString("PS1001e14a_Temperatureisoutside_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS1003e01d; the uppercase USB in the name is part of the exact key.
        /// </summary>
        public static string PS1003e01d_TheUSBcable {
            get {
                return ResourceManager.GetString("PS1003e01d_TheUSBcable", culture);
            }
        }

        /// <summary>
        /// Partner of PS1003e01d_TheUSBcable.
        /// </summary>
        public static string PS1003e01d_TheUSBcable_Comment {
            get {
                return ResourceManager.GetString("PS1003e01d_TheUSBcable_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS50210001, opening a run of PS5021 keys.
        /// </summary>
        public static string PS50210001_Paperdifferentfrom {
            get {
                return ResourceManager.GetString("PS50210001_Paperdifferentfrom", culture);
            }
        }

        /// <summary>
        /// Partner of PS50210001_Paperdifferentfrom.
        /// </summary>
        public static string PS50210001_Paperdifferentfrom_Comment {
            get {
                return ResourceManager.GetString("PS50210001_Paperdifferentfrom_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS50210002.
        /// </summary>
        public static string PS50210002_Printinghasbeen {
            get {
                return ResourceManager.GetString("PS50210002_Printinghasbeen", culture);
            }
        }

        /// <summary>
        /// Partner of PS50210002_Printinghasbeen.
        /// </summary>
        public static string PS50210002_Printinghasbeen_Comment {
            get {
                return ResourceManager.GetString("PS50210002_Printinghasbeen_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS50210006.
        /// </summary>
        public static string PS50210006_Printerisnow {
            get {
                return ResourceManager.GetString("PS50210006_Printerisnow", culture);
            }
        }

        /// <summary>
        /// Partner of PS50210006_Printerisnow.
        /// </summary>
        public static string PS50210006_Printerisnow_Comment {
            get {
                return ResourceManager.GetString("PS50210006_Printerisnow_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS50210007; PS5021003b_Failedtoacquire below ends the same way under a
        /// different key.
        /// </summary>
        public static string PS50210007_Failedtoacquire {
            get {
                return ResourceManager.GetString("PS50210007_Failedtoacquire", culture);
            }
        }

        /// <summary>
        /// Partner of PS50210007_Failedtoacquire.
        /// </summary>
        public static string PS50210007_Failedtoacquire_Comment {
            get {
                return ResourceManager.GetString("PS50210007_Failedtoacquire_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS50210010.
        /// </summary>
        public static string PS50210010_Printcannotbe {
            get {
                return ResourceManager.GetString("PS50210010_Printcannotbe", culture);
            }
        }

        /// <summary>
        /// Partner of PS50210010_Printcannotbe.
        /// </summary>
        public static string PS50210010_Printcannotbe_Comment {
            get {
                return ResourceManager.GetString("PS50210010_Printcannotbe_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS50210011.
        /// </summary>
        public static string PS50210011_Driverpackageabnormality {
            get {
                return ResourceManager.GetString("PS50210011_Driverpackageabnormality", culture);
            }
        }

        /// <summary>
        /// Partner of PS50210011_Driverpackageabnormality.
        /// </summary>
        public static string PS50210011_Driverpackageabnormality_Comment {
            get {
                return ResourceManager.GetString("PS50210011_Driverpackageabnormality_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS50210012.
        /// </summary>
        public static string PS50210012_Driverpackagememory {
            get {
                return ResourceManager.GetString("PS50210012_Driverpackagememory", culture);
            }
        }

        /// <summary>
        /// Partner of PS50210012_Driverpackagememory.
        /// </summary>
        public static string PS50210012_Driverpackagememory_Comment {
            get {
                return ResourceManager.GetString("PS50210012_Driverpackagememory_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS50210029.
        /// </summary>
        public static string PS50210029_USBcommunicationabnormality {
            get {
                return ResourceManager.GetString("PS50210029_USBcommunicationabnormality", culture);
            }
        }

        /// <summary>
        /// Partner of PS50210029_USBcommunicationabnormality.
        /// </summary>
        public static string PS50210029_USBcommunicationabnormality_Comment {
            get {
                return ResourceManager.GetString("PS50210029_USBcommunicationabnormality_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS50210039.
        /// </summary>
        public static string PS50210039_Printersetupin {
            get {
                return ResourceManager.GetString("PS50210039_Printersetupin", culture);
            }
        }

        /// <summary>
        /// Partner of PS50210039_Printersetupin.
        /// </summary>
        public static string PS50210039_Printersetupin_Comment {
            get {
                return ResourceManager.GetString("PS50210039_Printersetupin_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS5021003a.
        /// </summary>
        public static string PS5021003a_Printersetupfailed {
            get {
                return ResourceManager.GetString("PS5021003a_Printersetupfailed", culture);
            }
        }

        /// <summary>
        /// Partner of PS5021003a_Printersetupfailed.
        /// </summary>
        public static string PS5021003a_Printersetupfailed_Comment {
            get {
                return ResourceManager.GetString("PS5021003a_Printersetupfailed_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS5021003b.
        /// </summary>
        public static string PS5021003b_Failedtoacquire {
            get {
                return ResourceManager.GetString("PS5021003b_Failedtoacquire", culture);
            }
        }

        /// <summary>
        /// Partner of PS5021003b_Failedtoacquire.
        /// </summary>
        public static string PS5021003b_Failedtoacquire_Comment {
            get {
                return ResourceManager.GetString("PS5021003b_Failedtoacquire_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS5021003c.
        /// </summary>
        public static string PS5021003c_Automaticprintermaintenance {
            get {
                return ResourceManager.GetString("PS5021003c_Automaticprintermaintenance", culture);
            }
        }

        /// <summary>
        /// Partner of PS5021003c_Automaticprintermaintenance.
        /// </summary>
        public static string PS5021003c_Automaticprintermaintenance_Comment {
            get {
                return ResourceManager.GetString("PS5021003c_Automaticprintermaintenance_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS5021003d; separate from PS203_PrintJobsDeletedError.
        /// </summary>
        public static string PS5021003d_Printjobsdeleted {
            get {
                return ResourceManager.GetString("PS5021003d_Printjobsdeleted", culture);
            }
        }

        /// <summary>
        /// Partner of PS5021003d_Printjobsdeleted.
        /// </summary>
        public static string PS5021003d_Printjobsdeleted_Comment {
            get {
                return ResourceManager.GetString("PS5021003d_Printjobsdeleted_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS5021003e.
        /// </summary>
        public static string PS5021003e_Maintenanceinprogress {
            get {
                return ResourceManager.GetString("PS5021003e_Maintenanceinprogress", culture);
            }
        }

        /// <summary>
        /// Partner of PS5021003e_Maintenanceinprogress.
        /// </summary>
        public static string PS5021003e_Maintenanceinprogress_Comment {
            get {
                return ResourceManager.GetString("PS5021003e_Maintenanceinprogress_Comment", culture);
            }
        }

        /// <summary>
        /// Base entry for PS5021003f, which has no _Comment partner in this class.
        /// </summary>
        public static string PS5021003f_Detectedprintererror {
            get {
                return ResourceManager.GetString("PS5021003f_Detectedprintererror", culture);
            }
        }

        /// <summary>
        /// Base entry for PSffffffff, the last pair in the class, read the same way as every other
        /// key.
        /// </summary>
        public static string PSffffffff_Detectedprogramerror {
            get {
                return ResourceManager.GetString("PSffffffff_Detectedprogramerror", culture);
            }
        }

        /// <summary>
        /// Partner of PSffffffff_Detectedprogramerror; like every getter here it returns whatever
        /// GetString yields for culture at the moment of the call, with no fallback text of its
        /// own.
        /// </summary>
        public static string PSffffffff_Detectedprogramerror_Comment {
            get {
                return ResourceManager.GetString("PSffffffff_Detectedprogramerror_Comment", culture);
            }
        }
    }
}
