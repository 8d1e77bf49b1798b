using System;
using System.Text;

namespace MelnoLia.SDKPrinters.Citizen
{
    /// <summary>
    /// The status SDK library each Citizen/DNP model ships with.
    /// </summary>
    public enum CitizenPrinterDriver
    {
        CX,
        CXW,
        CX2,
        CY,
        CZ01,
        DS620,
        OP900ii
    }

    /// <summary>
    /// Calls into the model's status library (CxStat, Cw2Stat, CyStat or CZ01Stat), picking the
    /// 64- or 32-bit build that matches the process.
    /// </summary>
    internal class CitizenSDKWrapper
    {
        private readonly Func<string, int> portInitialize;
        private readonly Func<int, int> getStatus;
        private readonly Func<int, int> getFreeBuffer;
        private readonly Func<int, int> getMediaCounter;
        private readonly Func<int, int> getCounterL;
        private readonly Func<int, StringBuilder, int> getMedia;
        private readonly Func<int, StringBuilder, int> getSerialNo;
        private readonly Func<int, StringBuilder, int> getFirmwVersion;

        /// <summary>
        /// Leaves every delegate null and Driver at CX, so a call that reaches a delegate throws
        /// NullReferenceException. A derived class using this must override each virtual member it
        /// calls.
        /// </summary>
        internal CitizenSDKWrapper()
        {
        }

        public CitizenSDKWrapper(CitizenPrinterDriver driver)
        {
            Driver = driver;
            // The process bitness decides this, not the OS. A 32-bit process on 64-bit Windows can
            // only load the x86 build.
            bool x64 = Environment.Is64BitProcess;
            switch (driver)
            {
                case CitizenPrinterDriver.CX:
                // CXW shares the CX library.
                case CitizenPrinterDriver.CXW:
                    // The cast gives the conditional a delegate type; the two bare method groups
                    // have none.
                    portInitialize = x64 ? (Func<string, int>)CxStat.x64.PortInitialize : CxStat.x86.PortInitialize;
                    getStatus = x64 ? (Func<int, int>)CxStat.x64.GetStatus : CxStat.x86.GetStatus;
                    getFreeBuffer = x64 ? (Func<int, int>)CxStat.x64.GetFreeBuffer : CxStat.x86.GetFreeBuffer;
                    getMediaCounter = x64 ? (Func<int, int>)CxStat.x64.GetMediaCounter : CxStat.x86.GetMediaCounter;
                    getCounterL = x64 ? (Func<int, int>)CxStat.x64.GetCounterL : CxStat.x86.GetCounterL;
                    getMedia = x64 ? (Func<int, StringBuilder, int>)CxStat.x64.GetMedia : CxStat.x86.GetMedia;
                    getSerialNo = x64 ? (Func<int, StringBuilder, int>)CxStat.x64.GetSerialNo : CxStat.x86.GetSerialNo;
                    getFirmwVersion = x64 ? (Func<int, StringBuilder, int>)CxStat.x64.GetFirmwVersion : CxStat.x86.GetFirmwVersion;
                    break;
                case CitizenPrinterDriver.CX2:
                    portInitialize = x64 ? (Func<string, int>)IDPhotos.Cw2Stat.x64.PortInitialize : IDPhotos.Cw2Stat.x86.PortInitialize;
                    getStatus = x64 ? (Func<int, int>)IDPhotos.Cw2Stat.x64.GetStatus : IDPhotos.Cw2Stat.x86.GetStatus;
                    getFreeBuffer = x64 ? (Func<int, int>)IDPhotos.Cw2Stat.x64.GetFreeBuffer : IDPhotos.Cw2Stat.x86.GetFreeBuffer;
                    getMediaCounter = x64 ? (Func<int, int>)IDPhotos.Cw2Stat.x64.GetMediaCounter : IDPhotos.Cw2Stat.x86.GetMediaCounter;
                    getCounterL = x64 ? (Func<int, int>)IDPhotos.Cw2Stat.x64.GetCounterL : IDPhotos.Cw2Stat.x86.GetCounterL;
                    getMedia = x64 ? (Func<int, StringBuilder, int>)IDPhotos.Cw2Stat.x64.GetMedia : IDPhotos.Cw2Stat.x86.GetMedia;
                    getSerialNo = x64 ? (Func<int, StringBuilder, int>)IDPhotos.Cw2Stat.x64.GetSerialNo : IDPhotos.Cw2Stat.x86.GetSerialNo;
                    getFirmwVersion = x64 ? (Func<int, StringBuilder, int>)IDPhotos.Cw2Stat.x64.GetFirmwVersion : IDPhotos.Cw2Stat.x86.GetFirmwVersion;
                    break;
                case CitizenPrinterDriver.CZ01:
                    portInitialize = x64 ? (Func<string, int>)Cz01Stat.x64.PortInitialize : Cz01Stat.x86.PortInitialize;
                    getStatus = x64 ? (Func<int, int>)Cz01Stat.x64.GetStatus : Cz01Stat.x86.GetStatus;
                    getFreeBuffer = x64 ? (Func<int, int>)Cz01Stat.x64.GetFreeBuffer : Cz01Stat.x86.GetFreeBuffer;
                    getMediaCounter = x64 ? (Func<int, int>)Cz01Stat.x64.GetMediaCounter : Cz01Stat.x86.GetMediaCounter;
                    getCounterL = x64 ? (Func<int, int>)Cz01Stat.x64.GetCounterL : Cz01Stat.x86.GetCounterL;
                    getMedia = x64 ? (Func<int, StringBuilder, int>)Cz01Stat.x64.GetMedia : Cz01Stat.x86.GetMedia;
                    getSerialNo = x64 ? (Func<int, StringBuilder, int>)Cz01Stat.x64.GetSerialNo : Cz01Stat.x86.GetSerialNo;
                    getFirmwVersion = x64 ? (Func<int, StringBuilder, int>)Cz01Stat.x64.GetFirmwVersion : Cz01Stat.x86.GetFirmwVersion;
                    break;
                // CY, DS620, OP900ii and any value added later without its own case all use
                // CyStat.
                default:
                    portInitialize = x64 ? (Func<string, int>)CyStat.x64.PortInitialize : CyStat.x86.PortInitialize;
                    getStatus = x64 ? (Func<int, int>)CyStat.x64.GetStatus : CyStat.x86.GetStatus;
                    getFreeBuffer = x64 ? (Func<int, int>)CyStat.x64.GetFreeBuffer : CyStat.x86.GetFreeBuffer;
                    getMediaCounter = x64 ? (Func<int, int>)CyStat.x64.GetMediaCounter : CyStat.x86.GetMediaCounter;
                    getCounterL = x64 ? (Func<int, int>)CyStat.x64.GetCounterL : CyStat.x86.GetCounterL;
                    getMedia = x64 ? (Func<int, StringBuilder, int>)CyStat.x64.GetMedia : CyStat.x86.GetMedia;
                    getSerialNo = x64 ? (Func<int, StringBuilder, int>)CyStat.x64.GetSerialNo : CyStat.x86.GetSerialNo;
                    getFirmwVersion = x64 ? (Func<int, StringBuilder, int>)CyStat.x64.GetFirmwVersion : CyStat.x86.GetFirmwVersion;
                    break;
            }
        }

        public CitizenPrinterDriver Driver { get; }

        /// <summary>
        /// Panorama calls of the CX2 print extension.
        /// </summary>
        public CitizenGDI GDI { get; } = new CitizenGDI();

        /// <summary>
        /// Opens the named port; the result is the port number the other calls take (negative: no printer).
        /// </summary>
        public virtual int PortInitialize(string portName)
        {
            return portInitialize(portName);
        }

        public virtual int GetState(int portNumber)
        {
            return getStatus(portNumber);
        }

        public virtual string GetSerialNumber(int portNumber)
        {
            return readText(getSerialNo, portNumber);
        }

        public virtual string GetFirmwareVersion(int portNumber)
        {
            return readText(getFirmwVersion, portNumber);
        }

        public virtual int GetLifeCounter(int portNumber)
        {
            return getCounterL(portNumber);
        }

        /// <summary>
        /// The loaded media with the prints it has left; null when the printer reports none.
        /// </summary>
        public virtual CitizenMedia GetMedia(int portNumber)
        {
            // A second library call reads the remaining count, and only when a media code was
            // recognised.
            var media = CitizenMedia.FromCode(readText(getMedia, portNumber));
            if (media != null)
            {
                media.RemainsCount = getMediaCounter(portNumber);
            }
            return media;
        }

        public virtual int GetFreeBuffer(int portNumber)
        {
            return getFreeBuffer(portNumber);
        }

        public virtual CitizenMedia[] SupportedMedias => CitizenMedia.All;

        private static string readText(Func<int, StringBuilder, int> call, int portNumber)
        {
            // The library writes its text into this 256-character buffer. A negative result gives
            // null, so serial number, firmware and media text can be null.
            var sb = new StringBuilder(256);
            return call(portNumber, sb) < 0 ? null : sb.ToString();
        }
    }

    public enum HR
    {
        GDIERR_NORMAL = 0,
        GDIERR_PARAMETER = 1
    }

    public enum GDIErrorCode
    {
        Normal = 0
    }

    public enum DirectionOverlapOptions
    {
        Default = 12,
        Right = 1
    }

    /// <summary>
    /// Panorama set-up of the CX2 print extension: it keeps the overlap the next pages are
    /// printed with.
    /// </summary>
    internal class CitizenGDI
    {
        public int ErrorCode { get; private set; }

        public int OverlapDirection { get; private set; }

        public int OverlapHundredOfInches { get; private set; }

        public void SetErrorCode(int code)
        {
            ErrorCode = code;
        }

        /// <summary>
        /// mode is not read. Only the overlap returns to 0, and OverlapDirection keeps its last
        /// value.
        /// </summary>
        public void TerminatePanorama(int mode)
        {
            OverlapHundredOfInches = 0;
        }

        public void ClearBuffer()
        {
        }

        public HR SetupOverlap(int direction, int overlapHundredOfInches)
        {
            // A negative overlap is refused and leaves the settings unchanged. Zero is accepted.
            // The unit is hundredths of an inch, so 50 means 0.5 in, or 12.7 mm.
            if (overlapHundredOfInches < 0)
            {
                return HR.GDIERR_PARAMETER;
            }
            OverlapDirection = direction;
            OverlapHundredOfInches = overlapHundredOfInches;
            return HR.GDIERR_NORMAL;
        }
    }
}
