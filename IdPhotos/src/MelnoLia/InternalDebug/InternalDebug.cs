using System;
using System.Runtime.CompilerServices;

namespace MelnoLia.InternalDebug
{
    /// <summary>
    /// Static build switches read from many places. Each getter is marked NoInlining, so every
    /// caller goes through the property instead of a copied constant.
    /// </summary>
    public static class InternalDebug
    {
        /// <summary>
        /// The nullable fields can hold a cached answer. The getters shown here never read them.
        /// </summary>
        static bool? isMelnoLiaMachine = null;
        public static bool IsMelnoLiaMachine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            { 
                // This always returns true, so every check of this switch takes the
                // MelnoLia-machine path.
                return true;
            }
        }

        static bool? showBetaFormats = null;
        public static bool ShowBetaFormats
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return true;
            }
        }

        static bool? calteLixExtLog = null;
        public static bool CalteLixExtLog
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                return true;
            }
        }

        static bool? showLegancyFormats = null;
        public static bool ShowLegancyFormats
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        static bool? isIcmMicrosoftEngine = null;
        public static bool IsIcmMicrosoftEngine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        /// <summary>
        /// This returns null for any exception and error type, so callers that display the result
        /// must handle a null message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string exceptionToMessage(Exception exception, string errorType)
        {
            return null;
        }

        public static bool ShowPanoramaInfoFrame
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }
    }
}
