/*
 * Maps a raw Citizen SDK state code to the shared PrinterStatus and PrinterState enums and returns
 * whether the code is one it recognises.
 */
using MelnoLia.SDKPrinters.Enums;

namespace MelnoLia.SDKPrinters.Citizen
{
    internal static class CitizenSDKStates
    {
        public static bool ToUniversalState(int sdkState, out PrinterStatus status, out PrinterState state)
        {
            var ok = true;
            // Both out values start as unknown, so they still hold a value when the code reaches
            // the default branch.
            status = PrinterStatus.GS100_Unknown;
            state = PrinterState.PS102_Unknown;

            // Status is GS102_Idle in all three recognised cases; only the state differs. Example:
            // 0x0004 gives Idle with PS105_Printing and returns true. An unlisted code such as
            // 0x0002 returns false and leaves both values unknown.
            switch (sdkState)
            {
                case 0x0000:
                    status = PrinterStatus.GS102_Idle;
                    state = PrinterState.PS104_Idle;
                    break;
                case 0x0001:
                    status = PrinterStatus.GS102_Idle;
                    state = PrinterState.PS107_PaperEnd;
                    break;
                case 0x0004:
                    status = PrinterStatus.GS102_Idle;
                    state = PrinterState.PS105_Printing;
                    break;
                default:
                    ok = false;
                    break;
            }
            return ok;
        }
    }
}
