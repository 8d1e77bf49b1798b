/*
 * Adds panorama (multi-panel) printing to a Citizen printer that runs through the CX2 SDK wrapper.
 * SetPanoramaMode stores the panel index, panel count and overlap, then raises a Request state. It
 * then awaits ctp, which polls the printer status and retries sendPanoramaCommands once a second
 * until the overlap setup succeeds. Refresh also calls sendPanoramaCommands after the base
 * refresh, and if that moves the state to Ready it starts ctp on the thread pool. The panorama
 * fields and panoramaState are shared by all of these methods, so SetPanoramaMode must set them
 * before any command can be sent.
 */
using MelnoLia.SDKPrinters.Enums;
using System.Threading.Tasks;

namespace MelnoLia.SDKPrinters.Citizen
{
    public class CitizenCX2Printer : CitizenPrinter
    {
        #region Methods

        public override void Refresh()
        {
            base.Refresh();

            // A Ready result comes back only when a request was pending and its overlap setup
            // succeeded. The state then stays Ready, so later refreshes get None and start
            // nothing.
            if (sendPanoramaCommands() == PanoramaState.Ready)
            {
                System.Diagnostics.Debug.WriteLine($"SetPanoramaMode {panoramaIndex} {panoramaCount} {overlapHundredOfInches}");
                Task.Run(ctp);
            }
        }

        /// <summary>
        /// Returns None without touching the SDK unless a request is pending. On success it moves
        /// the shared state to Ready. On failure it returns Error but leaves the state at Request,
        /// so the next call or the next ctp pass tries again.
        /// </summary>
        private PanoramaState sendPanoramaCommands()
        {
            var result = PanoramaState.None;

            if (panoramaState == PanoramaState.Request)
            {
                // Only the first panel (index 0) ends any running panorama and clears the SDK
                // buffer. Later panels keep what is already buffered.
                if (panoramaIndex == 0)
                {
                    SDK.GDI.SetErrorCode((int)GDIErrorCode.Normal);
                    System.Diagnostics.Debug.WriteLine("Terminate Panorama ");
                    this.SDK.GDI.TerminatePanorama(0);
                    System.Diagnostics.Debug.WriteLine("Clear Buffer   ");
                    this.SDK.GDI.ClearBuffer();
                }
                System.Diagnostics.Debug.WriteLine("Setup Overlap");
                SDK.GDI.SetErrorCode((int)GDIErrorCode.Normal);

                // Overlap is always set to the right. A null overlap falls back to
                // DirectionOverlapOptions.Default cast to int.
                var HR = SDK.GDI.SetupOverlap((int)DirectionOverlapOptions.Right, overlapHundredOfInches ?? (int)DirectionOverlapOptions.Default);
                if (HR == HR.GDIERR_NORMAL)
                {
                    System.Diagnostics.Debug.WriteLine("Setup Overlap OK");
                    result = PanoramaState.Ready;
                    panoramaState = PanoramaState.Ready;
                }
                else
                {
                    System.Diagnostics.Debug.WriteLine("Setup Overlap ERROR");
                    result = PanoramaState.Error;
                }
            }

            return result;
        }

        private enum PanoramaState
        {
            None,
            Request,
            Ready,
            Error
        }

        /// <summary>
        /// The fields are overwritten even while a request is pending, so a pending request is sent
        /// with the latest values. The awaited value comes from ctp, which returns its constant
        /// okFlag, so this method completes with true.
        /// </summary>
        public async Task<bool> SetPanoramaMode(int panoIndex, int panoCount, int? panoOverlapHundredOfInches)
        {
            var result = false;

            panoramaIndex = panoIndex;
            this.panoramaCount = panoCount;
            this.overlapHundredOfInches = panoOverlapHundredOfInches;


            // A request is raised unless one is already pending.
            if (panoramaState != PanoramaState.Request)
            {
                panoramaState = PanoramaState.Request;
                result = true;
            }

            return await Task.Run(ctp);
        }

        /// <summary>
        /// Reads the status once. If a request is pending, it loops: it sends the panorama
        /// commands, waits one second after any result other than Ready, and reads the status again
        /// on each pass. The loop ends only when the setup reaches Ready. In any other state it
        /// just updates the status.
        /// </summary>
        private async Task<bool> ctp()
        {
            var swex = false;
            PrinterStatus pst;
            PrinterState pss;
            System.Exception ex;

            const bool okFlag = true;

            // Only PrinterStatus is kept. The out values are discarded.
            PrinterStatus = GetPrinterStatus(CitizenPrinterInfo, out swex, out pst, out pss, out ex);

            switch (panoramaState)
            {
                case PanoramaState.Request:
                    var ook = false;

                    while (!ook)
                    {
                        if (sendPanoramaCommands() != PanoramaState.Ready)
                        {
                            await Task.Delay(1000);
                        }
                        else
                        {
                            ook = true;
                        }
                        System.Diagnostics.Debug.WriteLine(PrinterStatus);
                        PrinterStatus = GetPrinterStatus(CitizenPrinterInfo, out swex, out pst, out pss, out ex);
                    }

                    break;
            }



            return okFlag;

        }


        #endregion Methods

        #region Properties

        /// <summary>
        /// Built once per instance and bound to the CX2 driver.
        /// </summary>
        internal override Citizen.CitizenSDKWrapper SDK { get; } = new CitizenSDKWrapper(CitizenPrinterDriver.CX2);

        public override PrinterDriver PrinterDriver => PrinterDriver.Citizen;

        /// <summary>
        /// A new array is built on each read. Every entry carries ID 4.
        /// </summary>
        public override PrinterMedia[] SupportedMedias => new PrinterMedia[]
        {
            new CitizenMedia_4x6((4, "102x152 (4\"x6\")")),
            new CitizenMedia_5x7((4, "127x178 (5\"x7\")")),
            new CitizenMedia_6x9((4, "152x229 (6\"x9\")")),
            new CitizenMedia_5x3_5((4, "89x127 (5\"x3.5\")")),
            new CitizenMedia_4x7((4, "102x178 (4\"x7\")")), 
            new CitizenMedia_8x12_5((4, "203x318 (8\"x12.5\")")), 
            new CitizenMedia_4x3_5((4, "102x89 (4\"x3.5\")")), 
            new CitizenMedia_5x5((4, "127x127 (5\"x5\")")), 
            new CitizenMedia_5x8((4, "127x203 (5\"x8\")")) 
        };


        #endregion Properties

        #region Fields
        private int panoramaIndex;

        private int panoramaCount;

        private int? overlapHundredOfInches;

        /// <summary>
        /// Starts at None, so nothing is sent until SetPanoramaMode raises a request.
        /// </summary>
        private PanoramaState panoramaState = PanoramaState.None;
        #endregion Fields
    }
}
