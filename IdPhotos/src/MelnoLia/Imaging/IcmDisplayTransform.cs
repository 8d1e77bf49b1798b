/*
 * Renames the profile, intent and proofing settings of IcmTransform for display use: the image
 * profile maps to InputProfile, the monitor to OutputProfile, the printer to ProofingProfile, the
 * two intents to OutputIntent and ProofingIntent, and MatchPrintColors to ProofingEnabled. The
 * constructor fills the image and printer profiles from its arguments and the monitor profile from
 * IcmProfile.GetDefault.
 */
using System.Runtime.CompilerServices;

namespace MelnoLia.Imaging
{
    public class IcmDisplayTransform : IcmTransform
    {
        /// <summary>
        /// Both arguments may be left null and are stored as given; MonitorProfile is always set
        /// from IcmProfile.GetDefault, so assign it afterwards to use another profile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IcmDisplayTransform( IcmProfile imageProfile = null, IcmProfile printerProfile = null )
        {
            ImageProfile = imageProfile;
            PrinterProfile = printerProfile;
            // without a calibration profile the monitor is taken as sRGB
            MonitorProfile = IcmProfile.GetDefault();
        }

        public IcmProfile ImageProfile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return InputProfile; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { InputProfile = value; }
        }

        public IcmProfile MonitorProfile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return OutputProfile; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { OutputProfile = value; }
        }

        public IcmProfile PrinterProfile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return ProofingProfile; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { ProofingProfile = value; }
        }

        public IcmIntent MonitorIntent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return OutputIntent; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { OutputIntent = value; }
        }

        public IcmIntent PrinterIntent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return ProofingIntent; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { ProofingIntent = value; }
        }

        /// <summary>
        /// Stores nothing itself; reads and writes go straight to ProofingEnabled.
        /// </summary>
        public bool MatchPrintColors
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return ProofingEnabled; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { ProofingEnabled = value; }
        }
    }
}
