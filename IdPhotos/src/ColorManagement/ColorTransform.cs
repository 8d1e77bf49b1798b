/*
 * Exposes the base transform's profile and rendering-intent getters and setters as properties; all
 * state lives in the base class.
 */
namespace ColorManagement {
    public class ColorTransform : ColorTransformBase {
        /// <summary>
        /// Profiles default to null and go to the base setters unchanged; intent and quality then
        /// start as relative colorimetric and best.
        /// </summary>
        public ColorTransform(ColorProfile sourceProfile = null, ColorProfile destinationProfile = null) {
            SourceProfile = sourceProfile;
            DestinationProfile = destinationProfile;
            SetIntent(MelnoLia.Imaging.IcmIntent.RelativeColorimetric);
            SetQuality(MelnoLia.Imaging.IcmQuality.Best);
        }

        public ColorProfile SourceProfile {
            get {
                ColorProfile profile = GetInputProfile();
                return profile;
            }
            set {
                SetInputProfile(value);
            }
        }

        public ColorProfile DestinationProfile {
            get {
                ColorProfile profile = GetOutputProfile();
                return profile;
            }
            set {
                SetOutputProfile(value);
            }
        }

        /// <summary>
        /// Quality has no property here, so it keeps the constructor's setting unless SetQuality is
        /// called.
        /// </summary>
        public MelnoLia.Imaging.IcmIntent RenderingIntent {
            get {
                MelnoLia.Imaging.IcmIntent intent = GetIntent();
                return intent;
            }
            set {
                SetIntent(value);
            }
        }
    }
}
