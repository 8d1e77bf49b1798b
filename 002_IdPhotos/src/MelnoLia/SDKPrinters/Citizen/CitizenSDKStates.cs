using MelnoLia.SDKPrinters.Enums;

namespace MelnoLia.SDKPrinters.Citizen
{
    internal static class CitizenSDKStates
    {
        /// <summary>
        /// Maps a raw SDK state code to the shared status and state pair. Returns false for any
        /// code not listed, leaving both outputs at Unknown.
        /// </summary>
        public static bool ToUniversalState(int sdkState, out PrinterStatus status, out PrinterState state)
        {
            var ok = true;
            status = PrinterStatus.Unknown;
            state = PrinterState.Unknown;

            switch (sdkState)
            {
                // Only three codes are recognised; every other value, including combined bit
                // patterns such as 0x0005, falls to the default branch.
                case 0x0000:
                    status = PrinterStatus.Online;
                    state = PrinterState.Ready;
                    break;
                case 0x0001:
                    status = PrinterStatus.Online;
                    // The printer stays Online here, so callers can keep reporting it as reachable
                    // while asking for new media.
                    state = PrinterState.NeedChangeConsumable;
                    break;
                case 0x0004:
                    status = PrinterStatus.Online;
                    state = PrinterState.PrintQueueFull;
                    break;
                default:
                    ok = false;
                    break;
            }
            return ok;
        }
    }
}
