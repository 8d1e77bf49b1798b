/*
 * Names a fixed set of printer conditions, from idle and printing through paper, cover, ink,
 * cartridge, temperature, board and communication faults, each with an integer code and a
 * localized-description key. Every member carries a LocalizedDescription attribute. Its first
 * argument repeats the member name, and its NameResourceType points at the LocRes.PrinterState
 * resource class, which pairs each member with its own key in that class. Values are explicit hex
 * literals, and the number or tag after PS in a name is never the value. Code that stores,
 * compares or maps these states must therefore go through the members themselves.
 */
namespace MelnoLia.SDKPrinters.Enums
{
    /// <summary>
    /// The underlying type is the default int, and every member sets its value explicitly. Checked
    /// one by one, the values cover 0x00 through 0xB6 with no gap and no repeat. Inserting or
    /// reordering members does not shift any neighbour's number, but a new member needs an unused
    /// value, and the next free one is 0xB7. Casting an int outside the range compiles:
    /// (PrinterState)0xB7 is an unnamed value whose ToString is "183" and for which Enum.IsDefined
    /// returns false.
    /// </summary>
    public enum PrinterState
    {
        /// <summary>
        /// This member has value 0, so default(PrinterState), a fresh array element or an
        /// unassigned field of this type all read as PS102_Unknown. The resource type is written
        /// fully qualified on every member because inside this enum the bare name PrinterState
        /// binds to the enum itself. Written that way, typeof(PrinterState) would name the enum,
        /// not the LocRes class of the same name.
        /// </summary>
        [LocalizedDescription("PS102_Unknown", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS102_Unknown = 0x00000000,
        /// <summary>
        /// From here to PS113 the values run 0x01 to 0x0B in declaration order, and the name number
        /// rises in step: PS103 is 1, PS104 is 2, and PS113 is 11. That lockstep breaks at PS114,
        /// which is 13 rather than 12, so the name number cannot be used to compute a value.
        /// </summary>
        [LocalizedDescription("PS103_Offline", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS103_Offline = 0x00000001,
        /// <summary>
        /// PS104_Idle is 0x02. PS400_IdleWithWarning further down has its own value, 0x51, so an
        /// equality test against this member alone does not match that state.
        /// </summary>
        [LocalizedDescription("PS104_Idle", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS104_Idle = 0x00000002,
        /// <summary>
        /// The key string is spelled like the member name, but it is an independent literal. A
        /// rename that leaves string literals untouched keeps the old key, and ToString on the
        /// value then no longer equals its key.
        /// </summary>
        [LocalizedDescription("PS105_Printing", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS105_Printing = 0x00000003,
        [LocalizedDescription("PS106_StandStill", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS106_StandStill = 0x00000004,
        [LocalizedDescription("PS107_PaperEnd", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS107_PaperEnd = 0x00000005,
        [LocalizedDescription("PS108_RibbonEnd", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS108_RibbonEnd = 0x00000006,
        [LocalizedDescription("PS109_HeadCoolingDown", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS109_HeadCoolingDown = 0x00000007,
        [LocalizedDescription("PS110_MotorCoolingDown", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS110_MotorCoolingDown = 0x00000008,
        [LocalizedDescription("PS111_CoverOpen", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS111_CoverOpen = 0x00000009,
        /// <summary>
        /// PS112_PaperJam (0x0A) is one of several jam members. PS213_PaperJamError,
        /// PS214_PaperJam2Error, PS0000a799_Apaperjam and the two PS8002921x members each have
        /// their own value, so code that groups jams must list every one.
        /// </summary>
        [LocalizedDescription("PS112_PaperJam", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS112_PaperJam = 0x0000000A,
        [LocalizedDescription("PS113_RibbonError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS113_RibbonError = 0x0000000B,
        /// <summary>
        /// Value 0x0C is skipped here: PS113 ends at 0x0B and PS114 starts at 0x0D.
        /// PS129_FrontDoorOpen, declared further down, holds 0x0C, so the range stays unbroken even
        /// though the declaration order hides it.
        /// </summary>
        [LocalizedDescription("PS114_PaperDefinitionError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS114_PaperDefinitionError = 0x0000000D,
        [LocalizedDescription("PS115_DataError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS115_DataError = 0x0000000E,
        /// <summary>
        /// PS116_ScrapBoxError is 0x0F. PS202_ScrapBoxError shares the suffix but has value 0x23
        /// and its own key, so the two are separate members, and a check for either condition needs
        /// both.
        /// </summary>
        [LocalizedDescription("PS116_ScrapBoxError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS116_ScrapBoxError = 0x0000000F,
        [LocalizedDescription("PS117_HeadVoltageError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS117_HeadVoltageError = 0x00000010,
        [LocalizedDescription("PS118_HeadPositionError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS118_HeadPositionError = 0x00000011,
        [LocalizedDescription("PS119_FanStopError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS119_FanStopError = 0x00000012,
        [LocalizedDescription("PS120_CutterError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS120_CutterError = 0x00000013,
        [LocalizedDescription("PS121_PinchRollerError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS121_PinchRollerError = 0x00000014,
        [LocalizedDescription("PS122_RibbonTensionError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS122_RibbonTensionError = 0x00000015,
        [LocalizedDescription("PS123_RFIDModuleError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS123_RFIDModuleError = 0x00000016,
        [LocalizedDescription("PS124_SystemError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS124_SystemError = 0x00000017,
        [LocalizedDescription("PS125_AbnormalHeadTemperature", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS125_AbnormalHeadTemperature = 0x00000018,
        [LocalizedDescription("PS126_AbnormalMediaTemperature", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS126_AbnormalMediaTemperature = 0x00000019,
        [LocalizedDescription("PS127_AbnormalMotorTemperature", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS127_AbnormalMotorTemperature = 0x0000001A,
        /// <summary>
        /// PS128 closes the 0x10 to 0x1B run that follows 0x0D, 0x0E and 0x0F. It is the largest
        /// value declared up to this point.
        /// </summary>
        [LocalizedDescription("PS128_FlashProgrammingMode", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS128_FlashProgrammingMode = 0x0000001B,
        /// <summary>
        /// This member is declared after PS128 (0x1B) yet takes 0x0C, the slot left between PS113
        /// and PS114. Enum.GetValues sorts by value, so it places PS129_FrontDoorOpen between
        /// PS113_RibbonError and PS114_PaperDefinitionError rather than where it appears here.
        /// Converting the integer 12 yields this member.
        /// </summary>
        [LocalizedDescription("PS129_FrontDoorOpen", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS129_FrontDoorOpen = 0x0000000C,
        /// <summary>
        /// Values resume at 0x1C, directly after PS128's 0x1B, while the name number jumps from 129
        /// to 160. PS160 is 28, unrelated to 160.
        /// </summary>
        [LocalizedDescription("PS160_CommunicationError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS160_CommunicationError = 0x0000001C,
        [LocalizedDescription("PS161_DisabledBidirectionalCommunication", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS161_DisabledBidirectionalCommunication = 0x0000001D,
        [LocalizedDescription("PS162_Standby", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS162_Standby = 0x0000001E,
        /// <summary>
        /// PS163 and PS164 take 0x1F and 0x20, closing the 0x1C to 0x20 block whose names use
        /// numbers in the 160s.
        /// </summary>
        [LocalizedDescription("PS163_RS422Error", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS163_RS422Error = 0x0000001F,
        [LocalizedDescription("PS164_UsbVoltageError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS164_UsbVoltageError = 0x00000020,
        /// <summary>
        /// Names jump to the 200s here while values continue without a gap at 0x21.
        /// PS200_Positioning is therefore 33, not anything derived from 200.
        /// </summary>
        [LocalizedDescription("PS200_Positioning", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS200_Positioning = 0x00000021,
        [LocalizedDescription("PS201_Initialization", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS201_Initialization = 0x00000022,
        /// <summary>
        /// This member has the same suffix as PS116_ScrapBoxError (0x0F) but takes 0x23 and key
        /// PS202_ScrapBoxError, so the resource class can give each a different text.
        /// </summary>
        [LocalizedDescription("PS202_ScrapBoxError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS202_ScrapBoxError = 0x00000023,
        [LocalizedDescription("PS203_PrintJobsDeletedError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS203_PrintJobsDeletedError = 0x00000024,
        /// <summary>
        /// PS204 through PS207 differ only by the digit before Error and take consecutive values
        /// 0x25 to 0x28, with one key each. They are four distinct states, not one state with a
        /// parameter.
        /// </summary>
        [LocalizedDescription("PS204_RepleacePart1Error", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS204_RepleacePart1Error = 0x00000025,
        [LocalizedDescription("PS205_RepleacePart2Error", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS205_RepleacePart2Error = 0x00000026,
        [LocalizedDescription("PS206_RepleacePart3Error", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS206_RepleacePart3Error = 0x00000027,
        [LocalizedDescription("PS207_RepleacePart4Error", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS207_RepleacePart4Error = 0x00000028,
        [LocalizedDescription("PS208_InkLowError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS208_InkLowError = 0x00000029,
        [LocalizedDescription("PS209_RoomTempError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS209_RoomTempError = 0x0000002A,
        [LocalizedDescription("PS210_CleaningPrintHeadError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS210_CleaningPrintHeadError = 0x0000002B,
        [LocalizedDescription("PS211_RepleaceMainCardrigeError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS211_RepleaceMainCardrigeError = 0x0000002C,
        [LocalizedDescription("PS212_LargePrintInOneOrderError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS212_LargePrintInOneOrderError = 0x0000002D,
        /// <summary>
        /// PS213 and PS214 take 0x2E and 0x2F, alongside PS112_PaperJam at 0x0A. None is an alias,
        /// so each integer maps back to only its own name.
        /// </summary>
        [LocalizedDescription("PS213_PaperJamError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS213_PaperJamError = 0x0000002E,
        [LocalizedDescription("PS214_PaperJam2Error", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS214_PaperJam2Error = 0x0000002F,
        [LocalizedDescription("PS215_PaperFeedError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS215_PaperFeedError = 0x00000030,
        [LocalizedDescription("PS216_PaperLoadError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS216_PaperLoadError = 0x00000031,
        [LocalizedDescription("PS217_PaperOutError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS217_PaperOutError = 0x00000032,
        /// <summary>
        /// PS218 (0x33) is its own member and not a combination of PS216 (0x31) and PS217 (0x32).
        /// The enum has no Flags attribute, and 0x31 | 0x32 equals 0x33 only by coincidence, so
        /// bitwise tests on these values carry no meaning.
        /// </summary>
        [LocalizedDescription("PS218_PaperOutOrLoadError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS218_PaperOutOrLoadError = 0x00000033,
        [LocalizedDescription("PS219_WidthError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS219_WidthError = 0x00000034,
        [LocalizedDescription("PS220_CannotRecognizePaperError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS220_CannotRecognizePaperError = 0x00000035,
        [LocalizedDescription("PS221_ScrapBoxCameOffError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS221_ScrapBoxCameOffError = 0x00000036,
        /// <summary>
        /// The left and right cartridge-cover members take 0x37 and 0x38. PS8013911c (right) and
        /// PS8013911d (left) later repeat the pair at 0x8A and 0x8B, in the reverse order.
        /// </summary>
        [LocalizedDescription("PS222_CartrigeCoverLeftOpenError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS222_CartrigeCoverLeftOpenError = 0x00000037,
        [LocalizedDescription("PS223_CartrigeCoverRightOpenError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS223_CartrigeCoverRightOpenError = 0x00000038,
        /// <summary>
        /// The top and rear cover members take 0x39 and 0x3A. PS8013911e_Topcoveropen (0x8C) and
        /// PS8003911f_Rearcoveropen (0x8D) are separate members with their own keys.
        /// </summary>
        [LocalizedDescription("PS224_TopCoverError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS224_TopCoverError = 0x00000039,
        [LocalizedDescription("PS225_RearCoverError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS225_RearCoverError = 0x0000003A,
        /// <summary>
        /// The ink-cartridge members PS226 through PS230 run 0x3B to 0x3F, each with its own key.
        /// </summary>
        [LocalizedDescription("PS226_InkCartridgeError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS226_InkCartridgeError = 0x0000003B,
        [LocalizedDescription("PS227_ReplaceCartrigeError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS227_ReplaceCartrigeError = 0x0000003C,
        [LocalizedDescription("PS228_InkCartridgeReinstalError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS228_InkCartridgeReinstalError = 0x0000003D,
        [LocalizedDescription("PS229_InkCartrigeInstallError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS229_InkCartrigeInstallError = 0x0000003E,
        [LocalizedDescription("PS230_InsufficientInkError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS230_InsufficientInkError = 0x0000003F,
        [LocalizedDescription("PS231_CannotPerform1Error", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS231_CannotPerform1Error = 0x00000040,
        /// <summary>
        /// The name number skips from 231 to 236, but the value goes straight from 0x40 to 0x41.
        /// Gaps in name numbering never leave gaps in values.
        /// </summary>
        [LocalizedDescription("PS236_CloggedNozzleError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS236_CloggedNozzleError = 0x00000041,
        /// <summary>
        /// The maintenance-cartridge members PS237 to PS240 take 0x42 to 0x45. PS241 follows at
        /// 0x46, and the name then skips 242 while the value continues.
        /// </summary>
        [LocalizedDescription("PS237_NoMainteneceCartridgeError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS237_NoMainteneceCartridgeError = 0x00000042,
        [LocalizedDescription("PS238_MaintenanceCartridgeUsageError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS238_MaintenanceCartridgeUsageError = 0x00000043,
        [LocalizedDescription("PS239_MaintenanceCartridgeRecognizeError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS239_MaintenanceCartridgeRecognizeError = 0x00000044,
        [LocalizedDescription("PS240_MaintenanceCartridgeSpaceError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS240_MaintenanceCartridgeSpaceError = 0x00000045,
        [LocalizedDescription("PS241_PaperMismatchError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS241_PaperMismatchError = 0x00000046,
        /// <summary>
        /// PS243 to PS246 differ only in the digit before Error and take 0x47 to 0x4A. They share
        /// no base value that code could offset from.
        /// </summary>
        [LocalizedDescription("PS243_PartyTimeEnd1Error", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS243_PartyTimeEnd1Error = 0x00000047,
        [LocalizedDescription("PS244_PartyTimeEnd2Error", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS244_PartyTimeEnd2Error = 0x00000048,
        [LocalizedDescription("PS245_PartyTimeEnd3Error", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS245_PartyTimeEnd3Error = 0x00000049,
        [LocalizedDescription("PS246_PartyTimeEnd4Error", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS246_PartyTimeEnd4Error = 0x0000004A,
        [LocalizedDescription("PS247_PrinterDisconnectedError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS247_PrinterDisconnectedError = 0x0000004B,
        /// <summary>
        /// PS248_PrinterSystemError is 0x4C, while PS124_SystemError is 0x17. These are different
        /// members that a system-error check would have to name separately.
        /// </summary>
        [LocalizedDescription("PS248_PrinterSystemError", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS248_PrinterSystemError = 0x0000004C,
        [LocalizedDescription("PS249_PrinterWaitingForAction", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS249_PrinterWaitingForAction = 0x0000004D,
        /// <summary>
        /// PS296, PS297 and PS298 take 0x4E, 0x4F and 0x50. The trailing word in each name has no
        /// numeric link to the value (0x4E is 78), so these are matched only by member.
        /// </summary>
        [LocalizedDescription("PS296_Four", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS296_Four = 0x0000004E,
        [LocalizedDescription("PS297_Five", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS297_Five = 0x0000004F,
        [LocalizedDescription("PS298_One", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS298_One = 0x00000050,
        /// <summary>
        /// PS400_IdleWithWarning at 0x51 is the last member whose name uses a short number. Code
        /// grouping idle states needs both this member and PS104_Idle (0x02).
        /// </summary>
        [LocalizedDescription("PS400_IdleWithWarning", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS400_IdleWithWarning = 0x00000051,
        /// <summary>
        /// From here each name carries an eight-character tag after PS instead of a short number,
        /// while values keep counting; this first member is 0x52, or 82. The tag appears only in
        /// the identifier and key, and nothing in this enum converts it to a value. The tags are
        /// not in ascending order either: PS00009c4b follows PS0000a799 below.
        /// </summary>
        [LocalizedDescription("PS00002714_Automaticheadmaintenance", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS00002714_Automaticheadmaintenance = 0x00000052,
        /// <summary>
        /// Four members ending in Kis, Cis, Mis and Yis take 0x53 to 0x56. Their tags rise by one
        /// in step, but only the declared literals set the values.
        /// </summary>
        [LocalizedDescription("PS00002758_InkKis", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS00002758_InkKis = 0x00000053,
        [LocalizedDescription("PS00002759_InkCis", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS00002759_InkCis = 0x00000054,
        [LocalizedDescription("PS0000275a_InkMis", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0000275a_InkMis = 0x00000055,
        [LocalizedDescription("PS0000275b_InkYis", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0000275b_InkYis = 0x00000056,
        /// <summary>
        /// PS00002730_Maintenancecartridgeis (0x57) and PS00009c4b_Maintenancecartridgeis (0x67)
        /// share their text part but differ in tag, value and key.
        /// </summary>
        [LocalizedDescription("PS00002730_Maintenancecartridgeis", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS00002730_Maintenancecartridgeis = 0x00000057,
        [LocalizedDescription("PS000077a2_Headmaintenancehas", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS000077a2_Headmaintenancehas = 0x00000058,
        /// <summary>
        /// The members ending in Kran, Cran, Mran and Yran take 0x59 to 0x5C, and the
        /// Exhaustedcartridge K, C, M and Y members that follow take 0x5D to 0x60.
        /// </summary>
        [LocalizedDescription("PS00009c4c_InkKran", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS00009c4c_InkKran = 0x00000059,
        [LocalizedDescription("PS00009c4d_InkCran", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS00009c4d_InkCran = 0x0000005A,
        [LocalizedDescription("PS00009c4e_InkMran", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS00009c4e_InkMran = 0x0000005B,
        [LocalizedDescription("PS00009c4f_InkYran", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS00009c4f_InkYran = 0x0000005C,
        [LocalizedDescription("PS00009c42_ExhaustedcartridgeK", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS00009c42_ExhaustedcartridgeK = 0x0000005D,
        [LocalizedDescription("PS00009c43_ExhaustedcartridgeC", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS00009c43_ExhaustedcartridgeC = 0x0000005E,
        [LocalizedDescription("PS00009c44_ExhaustedcartridgeM", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS00009c44_ExhaustedcartridgeM = 0x0000005F,
        [LocalizedDescription("PS00009c45_ExhaustedcartridgeY", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS00009c45_ExhaustedcartridgeY = 0x00000060,
        /// <summary>
        /// Five members with the same text part, Cannotdetectthe, are told apart only by their tag
        /// and take 0x61 to 0x65. A sixth, PS00009cdf_Cannotdetectthe, sits at 0x69. The keys all
        /// differ, so the resource class needs one entry per member even where the texts match.
        /// </summary>
        [LocalizedDescription("PS00009ca5_Cannotdetectthe", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS00009ca5_Cannotdetectthe = 0x00000061,
        [LocalizedDescription("PS00009ca6_Cannotdetectthe", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS00009ca6_Cannotdetectthe = 0x00000062,
        [LocalizedDescription("PS00009ca7_Cannotdetectthe", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS00009ca7_Cannotdetectthe = 0x00000063,
        [LocalizedDescription("PS00009ca8_Cannotdetectthe", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS00009ca8_Cannotdetectthe = 0x00000064,
        [LocalizedDescription("PS00009ca9_Cannotdetectthe", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS00009ca9_Cannotdetectthe = 0x00000065,
        /// <summary>
        /// PS0000a799_Apaperjam (0x66) shares its text part with PS80029211_Apaperjam and
        /// PS80029212_Apaperjam, which take 0x82 and 0x83.
        /// </summary>
        [LocalizedDescription("PS0000a799_Apaperjam", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0000a799_Apaperjam = 0x00000066,
        [LocalizedDescription("PS00009c4b_Maintenancecartridgeis", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS00009c4b_Maintenancecartridgeis = 0x00000067,
        [LocalizedDescription("PS00009c5e_Usedmaintenancecartridge", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS00009c5e_Usedmaintenancecartridge = 0x00000068,
        [LocalizedDescription("PS00009cdf_Cannotdetectthe", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS00009cdf_Cannotdetectthe = 0x00000069,
        /// <summary>
        /// The DetectedPEboard pair uses 0x6A and 0x72, and the Detectedinksupply pair uses 0x6B
        /// and 0x6D. Related members are not adjacent by value.
        /// </summary>
        [LocalizedDescription("PS0000a2e4_DetectedPEboard", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0000a2e4_DetectedPEboard = 0x0000006A,
        [LocalizedDescription("PS0000a2ee_Detectedinksupply", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0000a2ee_Detectedinksupply = 0x0000006B,
        [LocalizedDescription("PS0000a328_Detectedcommunicationabnormality", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0000a328_Detectedcommunicationabnormality = 0x0000006C,
        [LocalizedDescription("PS0000a333_Detectedinksupply", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0000a333_Detectedinksupply = 0x0000006D,
        [LocalizedDescription("PS0000a337_Detectedprinterinternal", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0000a337_Detectedprinterinternal = 0x0000006E,
        [LocalizedDescription("PS0000a339_Detectedheadsensor", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0000a339_Detectedheadsensor = 0x0000006F,
        [LocalizedDescription("PS0000a344_DetectedCRencoder", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0000a344_DetectedCRencoder = 0x00000070,
        [LocalizedDescription("PS0000a347_Detectedheadmaintenance", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0000a347_Detectedheadmaintenance = 0x00000071,
        [LocalizedDescription("PS0000a32a_DetectedPEboard", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0000a32a_DetectedPEboard = 0x00000072,
        /// <summary>
        /// The first character of the tag varies from member to member, for example d, c, 1, 8, 9,
        /// 5 and f, while values still advance by one from 0x73.
        /// </summary>
        [LocalizedDescription("PSd0033001_Scrappaperbox", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PSd0033001_Scrappaperbox = 0x00000073,
        [LocalizedDescription("PSc0033002_Scrappaperbox", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PSc0033002_Scrappaperbox = 0x00000074,
        [LocalizedDescription("PSc0033003_Checkthescrap", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PSc0033003_Checkthescrap = 0x00000075,
        [LocalizedDescription("PSc0123004_Itisnearly", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PSc0123004_Itisnearly = 0x00000076,
        [LocalizedDescription("PS1012e143_Reachedthecarriage", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS1012e143_Reachedthecarriage = 0x00000077,
        [LocalizedDescription("PSd013300b_Underheadmaintenance", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PSd013300b_Underheadmaintenance = 0x00000078,
        [LocalizedDescription("PSd003500c_Pausebuttonhas", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PSd003500c_Pausebuttonhas = 0x00000079,
        /// <summary>
        /// From 0x7A to 0x81 the members alternate between an Itisnearly member and a Reached
        /// member on consecutive values: 0x7A/0x7B, 0x7C/0x7D, 0x7E/0x7F and 0x80/0x81. The pairing
        /// exists only in declaration order, so code relating a pair must name both members.
        /// </summary>
        [LocalizedDescription("PSc011300f_Itisnearly", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PSc011300f_Itisnearly = 0x0000007A,
        [LocalizedDescription("PS1011e144_Reachedthewaste", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS1011e144_Reachedthewaste = 0x0000007B,
        [LocalizedDescription("PSc0113011_Itisnearly", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PSc0113011_Itisnearly = 0x0000007C,
        [LocalizedDescription("PS1011e145_Reachedthewaste", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS1011e145_Reachedthewaste = 0x0000007D,
        [LocalizedDescription("PSc0113013_Itisnearly", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PSc0113013_Itisnearly = 0x0000007E,
        [LocalizedDescription("PS1011e146_Reachedtheflushing", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS1011e146_Reachedtheflushing = 0x0000007F,
        [LocalizedDescription("PSc0113015_Itisnearly", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PSc0113015_Itisnearly = 0x00000080,
        [LocalizedDescription("PS1011e147_Reachedthewaste", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS1011e147_Reachedthewaste = 0x00000081,
        [LocalizedDescription("PS80029211_Apaperjam", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS80029211_Apaperjam = 0x00000082,
        [LocalizedDescription("PS80029212_Apaperjam", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS80029212_Apaperjam = 0x00000083,
        /// <summary>
        /// PS80029015_Paperisnot (0x84) is declared before PS80029014_Paperisnot (0x88), so tag
        /// order and value order disagree even within one text family.
        /// </summary>
        [LocalizedDescription("PS80029015_Paperisnot", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS80029015_Paperisnot = 0x00000084,
        [LocalizedDescription("PSc0113017_Theprinteris", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PSc0113017_Theprinteris = 0x00000085,
        [LocalizedDescription("PS1003e148_Theprinterhas", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS1003e148_Theprinterhas = 0x00000086,
        [LocalizedDescription("PS80029416_Paperisout", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS80029416_Paperisout = 0x00000087,
        [LocalizedDescription("PS80029014_Paperisnot", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS80029014_Paperisnot = 0x00000088,
        /// <summary>
        /// The cover members from PS8003911b to PS80039120 take 0x89 to 0x8E, each separate from
        /// the earlier PS222 to PS225 cover members.
        /// </summary>
        [LocalizedDescription("PS8003911b_Innercoverhas", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS8003911b_Innercoverhas = 0x00000089,
        [LocalizedDescription("PS8013911c_Cartridgecoverright", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS8013911c_Cartridgecoverright = 0x0000008A,
        [LocalizedDescription("PS8013911d_Cartridgecoverleft", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS8013911d_Cartridgecoverleft = 0x0000008B,
        [LocalizedDescription("PS8013911e_Topcoveropen", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS8013911e_Topcoveropen = 0x0000008C,
        [LocalizedDescription("PS8003911f_Rearcoveropen", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS8003911f_Rearcoveropen = 0x0000008D,
        [LocalizedDescription("PS80039120_Leftcoveropen", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS80039120_Leftcoveropen = 0x0000008E,
        [LocalizedDescription("PS9003900c_Failedtoaccept", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS9003900c_Failedtoaccept = 0x0000008F,
        [LocalizedDescription("PS8002901a_Detectedincorrectpaper", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS8002901a_Detectedincorrectpaper = 0x00000090,
        /// <summary>
        /// Four DetectedMCboard members exist, at 0x91, 0x9B, 0x9C and 0x9D. Their tags are not in
        /// value order: e050 is at 0x91, and e027 is at 0x9B.
        /// </summary>
        [LocalizedDescription("PS0003e050_DetectedMCboard", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0003e050_DetectedMCboard = 0x00000091,
        [LocalizedDescription("PS0001e130_Detectedhotair", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0001e130_Detectedhotair = 0x00000092,
        [LocalizedDescription("PS0003e131_Detectedplatenvacuum", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0003e131_Detectedplatenvacuum = 0x00000093,
        [LocalizedDescription("PS0002e138_DetectedPFmotor", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0002e138_DetectedPFmotor = 0x00000094,
        [LocalizedDescription("PS0002e139_Detectedrollmotor", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0002e139_Detectedrollmotor = 0x00000095,
        [LocalizedDescription("PS0003e135_Detectedcutterassembly", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0003e135_Detectedcutterassembly = 0x00000096,
        [LocalizedDescription("PS0003e137_Detectedplatenshutter", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0003e137_Detectedplatenshutter = 0x00000097,
        [LocalizedDescription("PS0001e12e_Detectedplateheater", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0001e12e_Detectedplateheater = 0x00000098,
        [LocalizedDescription("PS0003e132_Detectedexhaustfan", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0003e132_Detectedexhaustfan = 0x00000099,
        /// <summary>
        /// The two Detectedintakefan members take 0x9A and 0x9E, with three other members declared
        /// between them.
        /// </summary>
        [LocalizedDescription("PS0003e133_Detectedintakefan", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0003e133_Detectedintakefan = 0x0000009A,
        [LocalizedDescription("PS0003e027_DetectedMCboard", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0003e027_DetectedMCboard = 0x0000009B,
        [LocalizedDescription("PS0003e055_DetectedMCboard", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0003e055_DetectedMCboard = 0x0000009C,
        [LocalizedDescription("PS0003e053_DetectedMCboard", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0003e053_DetectedMCboard = 0x0000009D,
        [LocalizedDescription("PS0003e13e_Detectedintakefan", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0003e13e_Detectedintakefan = 0x0000009E,
        [LocalizedDescription("PS0003e13f_Detectedpowersupply", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0003e13f_Detectedpowersupply = 0x0000009F,
        [LocalizedDescription("PS0003e14b_DetectedRFboard", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS0003e14b_DetectedRFboard = 0x000000A0,
        /// <summary>
        /// The two Printerisused members take 0xA1 and 0xA2, differing only in the tag.
        /// </summary>
        [LocalizedDescription("PSd0013027_Printerisused", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PSd0013027_Printerisused = 0x000000A1,
        [LocalizedDescription("PSd0013028_Printerisused", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PSd0013028_Printerisused = 0x000000A2,
        /// <summary>
        /// The temperature members run 0xA3 to 0xA5, two of them sharing the text part
        /// Temperatureisoutside.
        /// </summary>
        [LocalizedDescription("PS9001901e_CannotprintTemperature", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS9001901e_CannotprintTemperature = 0x000000A3,
        [LocalizedDescription("PS1001e149_Temperatureisoutside", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS1001e149_Temperatureisoutside = 0x000000A4,
        [LocalizedDescription("PS1001e14a_Temperatureisoutside", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS1001e14a_Temperatureisoutside = 0x000000A5,
        /// <summary>
        /// PS1003e01d_TheUSBcable is 0xA6. PS50210029_USBcommunicationabnormality (0xAE) and
        /// PS164_UsbVoltageError (0x20) are other USB-named members with unrelated values.
        /// </summary>
        [LocalizedDescription("PS1003e01d_TheUSBcable", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS1003e01d_TheUSBcable = 0x000000A6,
        /// <summary>
        /// The fifteen members tagged 5021 run contiguously from 0xA7 to 0xB5, although their tags
        /// jump, for example from 50210002 to 50210006.
        /// </summary>
        [LocalizedDescription("PS50210001_Paperdifferentfrom", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS50210001_Paperdifferentfrom = 0x000000A7,
        [LocalizedDescription("PS50210002_Printinghasbeen", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS50210002_Printinghasbeen = 0x000000A8,
        [LocalizedDescription("PS50210006_Printerisnow", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS50210006_Printerisnow = 0x000000A9,
        /// <summary>
        /// The two Failedtoacquire members take 0xAA and 0xB1 and have separate keys.
        /// </summary>
        [LocalizedDescription("PS50210007_Failedtoacquire", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS50210007_Failedtoacquire = 0x000000AA,
        [LocalizedDescription("PS50210010_Printcannotbe", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS50210010_Printcannotbe = 0x000000AB,
        [LocalizedDescription("PS50210011_Driverpackageabnormality", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS50210011_Driverpackageabnormality = 0x000000AC,
        [LocalizedDescription("PS50210012_Driverpackagememory", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS50210012_Driverpackagememory = 0x000000AD,
        [LocalizedDescription("PS50210029_USBcommunicationabnormality", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS50210029_USBcommunicationabnormality = 0x000000AE,
        [LocalizedDescription("PS50210039_Printersetupin", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS50210039_Printersetupin = 0x000000AF,
        [LocalizedDescription("PS5021003a_Printersetupfailed", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS5021003a_Printersetupfailed = 0x000000B0,
        [LocalizedDescription("PS5021003b_Failedtoacquire", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS5021003b_Failedtoacquire = 0x000000B1,
        [LocalizedDescription("PS5021003c_Automaticprintermaintenance", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS5021003c_Automaticprintermaintenance = 0x000000B2,
        /// <summary>
        /// PS5021003d_Printjobsdeleted (0xB3) is separate from PS203_PrintJobsDeletedError (0x24),
        /// so code checking for deleted jobs must test both.
        /// </summary>
        [LocalizedDescription("PS5021003d_Printjobsdeleted", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS5021003d_Printjobsdeleted = 0x000000B3,
        [LocalizedDescription("PS5021003e_Maintenanceinprogress", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS5021003e_Maintenanceinprogress = 0x000000B4,
        [LocalizedDescription("PS5021003f_Detectedprintererror", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PS5021003f_Detectedprintererror = 0x000000B5,
        /// <summary>
        /// This last member is 0xB6, or 182, the highest value, and it has no trailing comma, so
        /// adding a member after it means adding one here. Its all-f tag has no link to its value.
        /// </summary>
        [LocalizedDescription("PSffffffff_Detectedprogramerror", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterState))]
        PSffffffff_Detectedprogramerror = 0x000000B6
    }
}
