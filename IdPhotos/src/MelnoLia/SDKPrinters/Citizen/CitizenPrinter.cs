using System;
using System.Linq;
using MelnoLia.SDKPrinters.Enums;

namespace MelnoLia.SDKPrinters.Citizen
{
    /// <summary>
    /// The port a Citizen/DNP printer is reached on, as its status library opened it.
    /// </summary>
    public class CitizenPortInfo
    {
        public string PortName { get; internal set; }

        public int PortNumber { get; internal set; } = -1;
    }

    /// <summary>
    /// A Citizen or DNP dye-sublimation printer read through its status library (SDK).
    /// </summary>
    public abstract class CitizenPrinter : Printer
    {
        private readonly CitizenPortInfo portInfo = new CitizenPortInfo();

        protected CitizenPrinter() : this(null)
        {
        }

        protected CitizenPrinter(string printerName) : base(printerName)
        {
            PortName = printerName ?? SDK.Driver.ToString();
            HasSerialNumber = true;
            HasFirmwareVersion = true;
            HasLifeCounter = true;
        }

        internal abstract CitizenSDKWrapper SDK { get; }

        /// <summary>
        /// Every media the SDK knows; each model keeps the ones of its family.
        /// </summary>
        protected PrinterMedia[] PrinterMedias => SDK.SupportedMedias;

        /// <summary>
        /// The port, opened on first use.
        /// </summary>
        protected CitizenPortInfo CitizenPrinterInfo
        {
            get
            {
                if (portInfo.PortNumber < 0)
                {
                    portInfo.PortName = PortName;
                    portInfo.PortNumber = SDK.PortInitialize(PortName);
                }
                return portInfo;
            }
        }

        internal override string GetPrinterModelText()
        {
            return SDK.Driver.ToString();
        }

        public override void Refresh()
        {
            bool swex;
            PrinterStatus pst;
            PrinterState pss;
            Exception ex;
            PrinterStatus = GetPrinterStatus(CitizenPrinterInfo, out swex, out pst, out pss, out ex);
            if (ex != null)
            {
                Logger.Warn(ex, "Printer status failed");
            }
        }

        /// <summary>
        /// Reads state, media, buffer and counters from the SDK and keeps them on the printer.
        /// swex tells that the SDK call itself failed (ex holds why); an unopened port reads as offline.
        /// </summary>
        protected PrinterStatus GetPrinterStatus(CitizenPortInfo info, out bool swex, out PrinterStatus pst, out PrinterState pss, out Exception ex)
        {
            swex = false;
            ex = null;
            pst = PrinterStatus.GS101_Offline;
            pss = PrinterState.PS103_Offline;
            try
            {
                if (info.PortNumber >= 0)
                {
                    int port = info.PortNumber;
                    if (!CitizenSDKStates.ToUniversalState(SDK.GetState(port), out pst, out pss))
                    {
                        pst = PrinterStatus.GS105_Error;
                    }
                    var media = SDK.GetMedia(port);
                    CurrentMedia = media == null ? null : SupportedMedias.FirstOrDefault(m => m.Equals(media)) ?? media;
                    if (CurrentMedia != null && media != null)
                    {
                        CurrentMedia.RemainsCount = media.RemainsCount;
                        CurrentMedia.IsEmpty = media.RemainsCount == 0;
                    }
                    CurrentSpaceInBuffer = SDK.GetFreeBuffer(port);
                    SerialNumber = SDK.GetSerialNumber(port);
                    FirmwareVersion = SDK.GetFirmwareVersion(port);
                    LifeCounter = SDK.GetLifeCounter(port);
                }
            }
            catch (Exception e)
            {
                swex = true;
                ex = e;
                pst = PrinterStatus.GS105_Error;
                pss = PrinterState.PSffffffff_Detectedprogramerror;
            }
            PrinterState = pss;
            return pst;
        }
    }
}
