/*
 * Declares six adapters that derive from the Citizen SDK wrapper base. Each overrides the same
 * queries: port setup, state, serial number, firmware version, life counter, loaded media, free
 * buffer and the supported media list. The integer queries take the port number as their argument.
 * Only CsjCx2StsWrapper adds panorama members, for status, printability, cutter mode and
 * continuous panorama overlap. As written, every override returns a constant (0, null or true), so
 * GetState yields 0, which CitizenSDKStates maps to idle status with idle state.
 */
using MelnoLia.SDKPrinters.Enums;
using System.Drawing.Imaging;

namespace MelnoLia.SDKPrinters.Citizen
{
    /// <summary>
    /// Adapter that adds four panorama members on top of the base overrides. They are declared
    /// without override, so callers reach them through this concrete type.
    /// </summary>
    internal class CsjCx2StsWrapper : CitizenSDKWrapper
    {
        private readonly CitizenMedia[] supportedMedias;

        public override int PortInitialize(string portName)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 for any port. Passed to CitizenSDKStates.ToUniversalState, this gives
        /// GS102_Idle and PS104_Idle with a true result.
        /// </summary>
        public override int GetState(int portNumber)
        {
            return 0;
        }

        public override string GetSerialNumber(int portNumber)
        {
            return null;
        }

        public override string GetFirmwareVersion(int portNumber)
        {
            return null;
        }

        public override int GetLifeCounter(int portNumber)
        {
            return 0;
        }

        /// <summary>
        /// Returns null, so a caller that reads the loaded media gets no media object from this
        /// adapter.
        /// </summary>
        public override CitizenMedia GetMedia(int portNumber)
        {
            return null;
        }

        public override int GetFreeBuffer(int portNumber)
        {
            return 0;
        }

        public override CitizenMedia[] SupportedMedias
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Returns 0 for any port number.
        /// </summary>
        public int GetPanoramaStatus(int portNumber)
        {
            return 0;
        }

        /// <summary>
        /// Reports a panorama as printable (true) for any port.
        /// </summary>
        public bool IsPanoramaPrintable(int portNumber)
        {
            return true;
        }

        /// <summary>
        /// Reports success (true) for any port and cutter mode value.
        /// </summary>
        public bool SetCutterMode(int portNumber, uint cutterMode)
        {
            return true;
        }

        /// <summary>
        /// Reports success (true) for any port, mode and overlap value. The overlap is passed as an
        /// int.
        /// </summary>
        public bool SetContPanorama(int portNumber, uint contPanoramaMode, int overlapHundredOfInches)
        {
            return true;
        }
    }

    /// <summary>
    /// Adapter with only the base overrides: its integer queries return 0, and its string, media
    /// and media-list queries return null.
    /// </summary>
    internal class Cx2WStatWrapper : CitizenSDKWrapper
    {
        private readonly CitizenMedia[] supportedMedias;

        public override int PortInitialize(string portName)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0, which ToUniversalState reads as idle with a true result.
        /// </summary>
        public override int GetState(int portNumber)
        {
            return 0;
        }

        public override string GetSerialNumber(int portNumber)
        {
            return null;
        }

        public override string GetFirmwareVersion(int portNumber)
        {
            return null;
        }

        public override int GetLifeCounter(int portNumber)
        {
            return 0;
        }

        public override CitizenMedia GetMedia(int portNumber)
        {
            return null; // Not supported
        }

        public override int GetFreeBuffer(int portNumber)
        {
            return 0;
        }

        public override CitizenMedia[] SupportedMedias
        {
            get
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Adapter with the same set of overrides and the same constant results as Cx2WStatWrapper.
    /// </summary>
    internal class CxStatWrapper : CitizenSDKWrapper
    {
        private readonly CitizenMedia[] supportedMedias;

        public override int PortInitialize(string portName)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0, the code that maps to idle status and idle state.
        /// </summary>
        public override int GetState(int portNumber)
        {
            return 0;
        }

        public override string GetSerialNumber(int portNumber)
        {
            return null;
        }

        public override string GetFirmwareVersion(int portNumber)
        {
            return null;
        }

        public override int GetLifeCounter(int portNumber)
        {
            return 0;
        }

        public override CitizenMedia GetMedia(int portNumber)
        {
            return null; // Not supported
        }

        public override int GetFreeBuffer(int portNumber)
        {
            return 0;
        }

        public override CitizenMedia[] SupportedMedias
        {
            get
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Adapter with only the base overrides. Its serial number and firmware version queries return
    /// null, so callers get no text from them.
    /// </summary>
    internal class CyStatWrapper : CitizenSDKWrapper
    {
        private readonly CitizenMedia[] supportedMedias;

        public override int PortInitialize(string portName)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 for any port, the idle code in CitizenSDKStates.
        /// </summary>
        public override int GetState(int portNumber)
        {
            return 0;
        }

        public override string GetSerialNumber(int portNumber)
        {
            return null;
        }

        public override string GetFirmwareVersion(int portNumber)
        {
            return null;
        }

        public override int GetLifeCounter(int portNumber)
        {
            return 0;
        }

        public override CitizenMedia GetMedia(int portNumber)
        {
            return null; // Not supported
        }

        public override int GetFreeBuffer(int portNumber)
        {
            return 0;
        }

        public override CitizenMedia[] SupportedMedias
        {
            get
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Adapter with only the base overrides. GetLifeCounter and GetFreeBuffer both return 0 for any
    /// port.
    /// </summary>
    internal class Cw2StatWrapper : CitizenSDKWrapper
    {
        private readonly CitizenMedia[] supportedMedias;

        public override int PortInitialize(string portName)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0, so ToUniversalState gives GS102_Idle and PS104_Idle.
        /// </summary>
        public override int GetState(int portNumber)
        {
            return 0;
        }

        public override string GetSerialNumber(int portNumber)
        {
            return null;
        }

        public override string GetFirmwareVersion(int portNumber)
        {
            return null;
        }

        public override int GetLifeCounter(int portNumber)
        {
            return 0;
        }

        public override CitizenMedia GetMedia(int portNumber)
        {
            return null; // Not supported
        }

        public override int GetFreeBuffer(int portNumber)
        {
            return 0;
        }

        public override CitizenMedia[] SupportedMedias
        {
            get
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Adapter with only the base overrides. PortInitialize returns 0 whatever port name it is
    /// given.
    /// </summary>
    internal class Cz01StatWrapper : CitizenSDKWrapper
    {
        private readonly CitizenMedia[] supportedMedias;

        public override int PortInitialize(string portName)
        {
            return 0;
        }

        /// <summary>
        /// Returns 0 for any port, which ToUniversalState treats as idle.
        /// </summary>
        public override int GetState(int portNumber)
        {
            return 0;
        }

        public override string GetSerialNumber(int portNumber)
        {
            return null;
        }

        public override string GetFirmwareVersion(int portNumber)
        {
            return null;
        }

        public override int GetLifeCounter(int portNumber)
        {
            return 0;
        }

        public override CitizenMedia GetMedia(int portNumber)
        {
            return null; // Not supported
        }

        public override int GetFreeBuffer(int portNumber)
        {
            return 0;
        }

        public override CitizenMedia[] SupportedMedias
        {
            get
            {
                // Returns null rather than the supportedMedias field, so callers get no media list
                // from this adapter.
                return null;
            }
        }
    }
}
