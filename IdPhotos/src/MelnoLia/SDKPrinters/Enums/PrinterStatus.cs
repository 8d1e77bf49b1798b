/*
 * Defines printer states whose display text comes from LocalizedDescription, keyed by each
 * member's own name in the LocRes resource class.
 */
using MelnoLia.SDKPrinters.LocRes;

namespace MelnoLia.SDKPrinters.Enums
{
    public enum PrinterStatus
    {
        /// <summary>
        /// The typeof is fully qualified because, inside this namespace, the name PrinterStatus
        /// resolves to this enum rather than to the imported resource class. GS100_Unknown is set
        /// to 0, so a default status reads as unknown; the others count up to GS106_Warning = 6.
        /// </summary>
        [LocalizedDescription("GS100_Unknown", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterStatus))]
        GS100_Unknown = 0,
        [LocalizedDescription("GS101_Offline", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterStatus))]
        GS101_Offline,
        [LocalizedDescription("GS102_Idle", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterStatus))]
        GS102_Idle,
        [LocalizedDescription("GS103_Printing", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterStatus))]
        GS103_Printing,
        [LocalizedDescription("GS104_Busy", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterStatus))]
        GS104_Busy,
        [LocalizedDescription("GS105_Error", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterStatus))]
        GS105_Error,
        [LocalizedDescription("GS106_Warning", NameResourceType = typeof(MelnoLia.SDKPrinters.LocRes.PrinterStatus))]
        GS106_Warning
    }
}
