/*
 * Holds fifteen integer photo-correction settings and applies them in place to a 32-bit ARGB
 * bitmap region. Each property setter stores its value and raises Changed, and the settings are
 * copied, compared and hashed as a group. Apply opens an update with BeginUpdate, which builds the
 * per-channel gamma table and the tone table from the settings at that moment, then walks the
 * locked rows in parallel four at a time, running gamma then contrast on each pixel, optionally
 * sharpening first against a cached mask and optionally collecting a histogram, and finally hands
 * the pixels to a colour transform. EndUpdate in the finally block releases the tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace MelnoLia.Imaging
{
    public partial class BitmapCorrections : IDisposable
    {
        /// <summary>
        /// Per-channel lookup: row i holds the output for input byte i, column 0 red, 1 green, 2
        /// blue. It exists only between BeginUpdate and the matching EndUpdate.
        /// </summary>
        private int[,] gammaCurve;

        /// <summary>
        /// Indexed 0..4095 with values from 0 to 4; of the four tone tables only this one is filled
        /// by initializeToneCurves.
        /// </summary>
        private double[] toneBlacksCurve;
        private double[] toneShadowsCurve;
        private double[] toneWhitesCurve;
        private double[] toneHighlightsCurve;

        /// <summary>
        /// Built by initializeSharpnessCurve and needed by opSharpness; entry i is never below i
        /// and never above 255.
        /// </summary>
        private int[] sharpnessCurve;

        /// <summary>
        /// Nesting depth of BeginUpdate calls; the tables are built when it leaves 0 and freed when
        /// EndUpdate brings it back to 0.
        /// </summary>
        private int updateLockCounter;

        /// <summary>
        /// When it has a value, Apply's loops also run opGrayClassic on each pixel, and histogram
        /// collection happens only inside that step.
        /// </summary>
        private RGB? gray128;

        /// <summary>
        /// The fifteen settings; Red, Green and Blue have no fields of their own and share cyan,
        /// magenta and yellow.
        /// </summary>
        private int temp;
        private int tint;
        private int exposure;
        private int contrast;
        private int highlights;
        private int shadows;
        private int whites;
        private int blacks;
        private int saturation;
        private int sharpness;
        private int yellow;
        private int magenta;
        private int cyan;
        private int deprecatedDensity;
        private int bwMode;

        private EventHandler eventChanged;

        /// <summary>
        /// Invoked by the property setters after a real change; CopyFrom, Zero and the constructors
        /// write the fields directly and raise nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void onChanged()
        {
            if (eventChanged != null)
            {
                eventChanged(this, new EventArgs());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initializeToneCurves()
        {
            toneBlacksCurve = new double[4096];
            for (int i = 0; i < 4096; i++)
            {
                // j maps the index onto 0..1, so (j/0.5)^2 gives 0 at index 0, about 1.0 at index
                // 2048 and 4 at index 4095.
                double j = i / 4095.0;
                toneBlacksCurve[i] = Math.Pow(j/0.5, 2.0);
            }
        }

        /// <summary>
        /// Raises each channel's 0..255 range to its own exponent and rescales so 0 stays 0 and 255
        /// stays 255. Example: exposure 100 with all else 0 gives exponent 0.5, so input 64 becomes
        /// (int)(√255·√64) = (int)(15.97·8) = 127.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initializeGammaCurve()
        {
            gammaCurve = new int[256, 3];

            // exposure brightens all channels; temperature, tint and the colour sliders move one channel
            // against the others (each in -100..100; +100 halves the exponent, so it lifts the mid-tones)
            double powR = Math.Pow(2, -(exposure + temp / 2.0 + cyan / 2.0) / 100.0);
            // Positive temp lowers the red exponent and raises the blue one by the same amount
            // (temp 100 alone: red 0.707, blue 1.414), lifting red and darkening blue; positive
            // tint raises the green exponent; positive cyan, magenta and yellow lower the red,
            // green and blue exponents.
            double powG = Math.Pow(2, -(exposure - tint / 2.0 + magenta / 2.0) / 100.0);
            double powB = Math.Pow(2, -(exposure - temp / 2.0 + yellow / 2.0) / 100.0);

            for (int i = 0; i <= 255; ++i)
            {
                // With all exponents at 1 (all settings 0), each channel is the identity mapping: entry i equals i.
                gammaCurve[i, 0] = (int)(( 255.0 / Math.Pow( 255.0, powR ) ) * Math.Pow( (double) i, powR));
                gammaCurve[i, 1] = (int)(( 255.0 / Math.Pow( 255.0, powG ) ) * Math.Pow( (double) i, powG));
                gammaCurve[i, 2] = (int)(( 255.0 / Math.Pow( 255.0, powB ) ) * Math.Pow( (double) i, powB));
            }
        }

        /// <summary>
        /// BeginUpdate calls this at depth 0; the tables reflect the settings as they are then, and
        /// setter calls made while an update is open do not rebuild them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initializeCurves()
        {
            initializeGammaCurve();
            initializeToneCurves();
            initializeGray128();
        }

        /// <summary>
        /// Nulls the tables so the next outermost BeginUpdate rebuilds them; sharpnessCurve and
        /// gray128 are left as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void deinitializeCurves()
        {
            gammaCurve = null;
            toneBlacksCurve = null;
            toneShadowsCurve = null;
            toneWhitesCurve = null;
            toneHighlightsCurve = null;
        }

        /// <summary>
        /// Each entry is 90% of the identity plus 10% of a raw value that from input 12 upward is i
        /// − 2 + 2·(i − 0.5)²/255, then clamped to i..255; inputs up to 11 come out as i. Example:
        /// i = 100 gives raw 175, then (int)(17.5 + 90) = 107.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initializeSharpnessCurve()
        {
            sharpnessCurve = new int[256];
            int divider = 10;
            double val;
            for (int i = 0; i < 256; i++)
            {
                val = Math.Pow(i - 0.5, 2.0)/255.0;
                if (val < 0.5)
                    sharpnessCurve[i] = (int) (i - 2 * val);
                else
                    sharpnessCurve[i] = (int) (i - 2*(1.0 - val));

                sharpnessCurve[i] = (int) ((1.0/divider)*sharpnessCurve[i] + (divider - 1.0)/divider*i);
                if (sharpnessCurve[i] < i)
                    sharpnessCurve[i] = i;
                if (sharpnessCurve[i] > 255)
                    sharpnessCurve[i] = 255;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void deinitializeSharpnessCurve()
        {
            sharpnessCurve = null;
        }

        /// <summary>
        /// Adds to each channel how far the curve lifts the matching blurred value, clamped to
        /// 0..255; because the curve never drops below its input, the pixel never gets darker.
        /// Example: blur red 100 maps to 107, so red 200 becomes 207.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void opSharpness(ref RGB rgb, RGB blur)
        {
            int r = rgb.Red,
                g = rgb.Green,
                b = rgb.Blue,
                blurR = sharpnessCurve[blur.Red],
                blurG = sharpnessCurve[blur.Green],
                blurB = sharpnessCurve[blur.Blue];


            r = Math.Max(Math.Min(r + blurR - blur.Red, 255), 0);
            g = Math.Max(Math.Min(g + blurG - blur.Green, 255), 0);
            b = Math.Max(Math.Min(b + blurB - blur.Blue, 255), 0);
            rgb.Red = (byte) r;
            rgb.Green = (byte) g;
            rgb.Blue = (byte) b;
        }

        /// <summary>
        /// Plain table lookup per channel; it needs gammaCurve, so call it only inside a
        /// BeginUpdate/EndUpdate pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void opGamma(ref RGB rgb)
        {
            rgb.Red = (byte)gammaCurve[rgb.Red, 0];
            rgb.Green = (byte)gammaCurve[rgb.Green, 1];
            rgb.Blue = (byte)gammaCurve[rgb.Blue, 2];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void opTone(ref RGB rgb)
        {
            // contrast spreads the values away from the middle grey (or pulls them to it)
            if (contrast == 0)
                return;
            // Negative settings move k half as far as positive ones, dividing by 200 instead of
            // 100.
            double k = contrast > 0 ? 1.0 + contrast / 100.0 : 1.0 + contrast / 200.0;
            rgb.Red = clamp(128 + (rgb.Red - 128) * k);
            rgb.Green = clamp(128 + (rgb.Green - 128) * k);
            rgb.Blue = clamp(128 + (rgb.Blue - 128) * k);
        }

        /// <summary>
        /// A sat of 1 leaves the pixel alone. Above 1 each channel moves toward the largest channel
        /// by at most 64/255 of the gap, less for brighter channels and larger sat; below 1 each
        /// channel is pushed away from a third of the maximum by the factor (1 − sat). Example: sat
        /// 2, red 0, max 255 gives red 64.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void opSaturation(ref RGB rgb, int sat)
        {
            if (sat == 1)
                return;

            int r = rgb.Red, g = rgb.Green, b = rgb.Blue;
            const double komp = 64.0;

            if (sat > 1)
            {
                int mx = Math.Max(Math.Max(r, g), b);
                r = (int) (r + (mx - r)*1.0/(1.0 + (sat*sat - 2*sat + 1)*Math.Pow((r/255.0), 2))*komp/255.0);
                g = (int) (g + (mx - g)*1.0/(1.0 + (sat*sat - 2*sat + 1)*Math.Pow((g/255.0), 2))*komp/255.0);
                b = (int) (b + (mx - b)*1.0/(1.0 + (sat*sat - 2*sat + 1)*Math.Pow((b/255.0), 2))*komp/255.0);
            }
            else
            {
                int mx = Math.Max(Math.Max(r, g), b);
                r = (int)( r - ( r - (mx / 3.0)) * (sat - 1 ));
                g = (int)( g - ( g - (mx / 3.0)) * (sat - 1 ));
                b = (int)( b - ( b - (mx / 3.0)) * (sat - 1 ));
            }

            rgb.Red = (byte) r;
            rgb.Green = (byte) g;
            rgb.Blue = (byte) b;
        }

        /// <summary>
        /// This setter and every one below share one shape: an equal value returns at once without
        /// an event, any other value is stored and Changed fires; none of them touch the lookup
        /// tables.
        /// </summary>
        public int Temp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return temp; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ( temp == value )
                    return;
                temp = value;

                onChanged();
            }
        }

        public int Tint
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return tint; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (tint == value)
                    return;
                tint = value;

                onChanged();
            }
        }

        public int Exposure
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return exposure; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ( exposure == value )
                    return;
                exposure = value;

                onChanged();
            }
        }

        public int Contrast
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return contrast; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (contrast == value)
                    return;
                contrast = value;

                onChanged();
            }
        }

        public int Highlights
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return highlights; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ( highlights == value )
                    return;
                highlights = value;

                onChanged();
            }
        }

        public int Shadows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return shadows; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ( shadows == value )
                    return;
                shadows = value;

                onChanged();
            }
        }

        public int Whites
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return whites;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ( whites == value )
                    return;
                whites = value;

                onChanged();
            }
        }

        public int Blacks
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return blacks; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ( blacks == value )
                    return;
                blacks = value;

                onChanged();
            }
        }

        public int Yellow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return yellow;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ( yellow == value )
                    return;
                yellow = value;

                onChanged();
            }
        }

        public int Magenta
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return magenta; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ( magenta == value )
                    return;
                magenta = value;

                onChanged();
            }
        }

        public int Cyan
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return cyan; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ( cyan == value )
                    return;
                cyan = value;

                onChanged();
            }
        }

        /// <summary>
        /// Same field as Yellow, so setting either changes both and raises one Changed; Green and
        /// Red below likewise share magenta and cyan.
        /// </summary>
        public int Blue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return yellow; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ( yellow == value )
                    return;
                yellow = value;

                onChanged();
            }
        }

        public int Green
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return magenta; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ( magenta == value )
                    return;
                magenta = value;

                onChanged();
            }
        }


        public int Red
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return cyan; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ( cyan == value )
                    return;
                cyan = value;

                onChanged();
            }
        }

        /// <summary>
        /// Counted in IsZero, copying and equality like the other settings;
        /// ConvertDeprecatedDensityToExposure folds it into Exposure and resets it.
        /// </summary>
        public int DeprecatedDensity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return deprecatedDensity; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ( deprecatedDensity == value )
                    return;
                deprecatedDensity = value;

                onChanged();
            }
        }


        public int Saturation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return saturation; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ( saturation == value )
                    return;
                saturation = value;

                onChanged();
            }
        }

        public int Sharpness
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return sharpness; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ( sharpness == value )
                    return;
                sharpness = value;

                onChanged();
            }
        }

        public int BWMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return bwMode; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ( bwMode == value )
                    return;
                bwMode = value;

                onChanged();
            }
        }

        /// <summary>
        /// True only when all fifteen setting fields are 0; Test1 to Test3 are not consulted. Apply
        /// returns at once when it is true.
        /// </summary>
        public bool IsZero
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 
                    temp == 0 &&
                    tint == 0 &&
                    exposure == 0 &&
                    contrast == 0 &&
                    highlights == 0 &&
                    shadows == 0 &&
                    whites == 0 &&
                    blacks == 0 &&
                    yellow == 0 &&
                    magenta == 0 &&
                    cyan == 0 &&
                    saturation == 0 &&
                    sharpness == 0 &&
                    deprecatedDensity == 0 &&
                    bwMode == 0;
            }
        }

        /// <summary>
        /// Test1, Test2 and Test3 are plain stored values: they raise no Changed event, are not
        /// copied by CopyFrom and take no part in equality or the hash.
        /// </summary>
        public int Test1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public int Test2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public int Test3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Custom accessors combine handlers into and remove them from eventChanged; removing the
        /// last one leaves it null, which onChanged checks before invoking.
        /// </summary>
        public event EventHandler Changed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                eventChanged = (EventHandler) Delegate.Combine(eventChanged, value);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                eventChanged = (EventHandler) Delegate.Remove(eventChanged, value);
            }
        }

        /// <summary>
        /// Zero writes the values the fields already start with and raises no event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BitmapCorrections()
        {
            Zero();
        }

        /// <summary>
        /// Starts with the settings of src; subscribers, tables, the mask cache and the Test values
        /// are not taken over.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BitmapCorrections(BitmapCorrections src)
        {
            CopyFrom(src);
        }

        /// <summary>
        /// Reads src through its public getters and writes the fields directly, so no Changed event
        /// fires even when values differ; src must not be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CopyFrom(BitmapCorrections src)
        {
            temp = src.Temp;
            tint = src.Tint;
            exposure = src.Exposure;
            contrast = src.Contrast;
            highlights = src.Highlights;
            shadows = src.Shadows;
            whites = src.Whites;
            blacks = src.Blacks;
            yellow = src.Yellow;
            magenta = src.Magenta;
            cyan = src.Cyan;
            saturation = src.Saturation;
            sharpness = src.Sharpness;
            deprecatedDensity = src.DeprecatedDensity;
            bwMode = src.BWMode;
        }
        
        /// <summary>
        /// A new instance holding the same fifteen settings, built through the copy constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BitmapCorrections ShallowCopy()
        {
            return new BitmapCorrections(this);
        }

        /// <summary>
        /// Resets the fifteen settings without raising Changed, so listeners are not told; the Test
        /// values stay as they were.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Zero()
        {
            temp = 0;
            tint = 0;
            exposure = 0;
            contrast = 0;
            highlights = 0;
            shadows = 0;
            whites = 0;
            blacks = 0;
            yellow = 0;
            magenta = 0;
            cyan = 0;
            saturation = 0;
            sharpness = 0;
            deprecatedDensity = 0;
            bwMode = 0;
        }

        /// <summary>
        /// Drops the reference to the cached mask; Apply with caching and sharpness above 0 then
        /// relies on ensureUnsharpMask before it locks the mask.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearUnsharpMaskCache()
        {
            unsharpMask = null;
        }

        /// <summary>
        /// Builds the tables only on the outermost call. Example: Begin, Begin, End, End builds
        /// once on the first call and frees on the last.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BeginUpdate()
        {
            if ( updateLockCounter == 0 )
            {
                initializeCurves();
            }

            updateLockCounter++;
        }

        /// <summary>
        /// An extra call when the depth is already 0 keeps it at 0 and just frees the tables again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EndUpdate()
        {
            updateLockCounter--;
            if ( updateLockCounter <= 0 )
            {
                updateLockCounter = 0;
                deinitializeCurves();
            }
        }

        /// <summary>
        /// Piecewise fit that turns a density into an exposure step added to Exposure; densities of
        /// 355.5 and above add nothing, yet every non-zero density is reset to 0. Both writes go
        /// through the properties, so up to two Changed events fire. Example: density 100 takes the
        /// second branch, 5·log base 2.73 of 101 − 9.983 ≈ 12.99, so Exposure grows by 13.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ConvertDeprecatedDensityToExposure()
        {
            if ( DeprecatedDensity == 0 )
                return;

            if ( DeprecatedDensity < 100 )
            {
                Exposure += (int) Math.Round( 5.028 * Math.Log( DeprecatedDensity + 1.0, 55.3 ) - 0.016 * DeprecatedDensity - 7.012 );
            }
            else if ( DeprecatedDensity < 209.5 )
            {
                Exposure += (int)Math.Round( 5 * Math.Log( DeprecatedDensity + 1.0, 2.73 ) - 9.983 );
            }
            else if ( DeprecatedDensity < 283.88 )
            {
                Exposure += (int)Math.Round( 3.316 * Math.Log( DeprecatedDensity + 1.0, 1.57E+20 ) - 10.935 );
            }
            else if ( DeprecatedDensity < 355.5 )
            {
                Exposure += (int)Math.Round( 3.886 * Math.Log( DeprecatedDensity + 1.0, 7.6E+15 ) - 15.341 );
            }

            DeprecatedDensity = 0;
        }

        /// <summary>
        /// Carries the start of the locked unsharp-mask bits together with the ThreadData for the
        /// sharpening loop.
        /// </summary>
        struct ThreadDataPointer
        {
            public unsafe byte* pointer;
            public ThreadData td;
        }

        /// <summary>
        /// Groups the locked target bits, this instance and the optional histogram that the
        /// parallel row loops read.
        /// </summary>
        struct ThreadData
        {
            public BitmapData data;
            public BitmapCorrections bc;
            public HistogramRgbd histogram;
        }
        
        /// <summary>
        /// applyRect is in bitmap coordinates and must lie within bmp; the pixels are locked as
        /// 32-bit ARGB, which in memory is blue, green, red, alpha, hence byte indexes 0, 1, 2 and
        /// 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Apply(Bitmap bmp, Rectangle applyRect, bool cachingUnsharpMask, IcmTransform icmTransform = null, HistogramRgbd histogram = null )
        {
            // With all settings zero nothing else happens: no lock, no colour transform and no
            // histogram, even when icmTransform is given.
            if ( IsZero )
                return;
#pragma warning disable CA1416
#pragma warning disable CS0162
            unsafe
            {
                // ensureUnsharpMask runs before the target is locked; without caching no
                // sharpening happens in this method, since the plain loop has no sharpness step.
                if (sharpness > 0 && cachingUnsharpMask)
                {
                    ensureUnsharpMask(bmp, applyRect);
                }
            
                // Captured by the lambdas and so shared by all row threads; the plain loop stops
                // collecting the histogram once a collection call returns false.
                bool untouched = true;
                // the curves are built from the current settings for this pass
                BeginUpdate();
                ThreadData td = new ThreadData();
                // Scan0 points at applyRect's top-left pixel, so row offsets below are taken
                // relative to applyRect.Top.
                td.data = bmp.LockBits( applyRect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb );
                td.bc = this;
                td.histogram = histogram;
                try
                {

                    int leftCornerCut = applyRect.Left;
                    int topCornerCut = applyRect.Top;
                    ThreadDataPointer tdp = new ThreadDataPointer();
                    tdp.td = td;
                    // Rows are handed out in blocks of four: a height of 10 gives
                    // Math.Ceiling(10/4.0) = 3 blocks, rows 0–3, 4–7 and 8–9, the last cut short
                    // by the rank < Height test.
                    const int linesPerThread = 4;

                    // Sharpening against the cached unsharp mask has its own pass; otherwise the
                    // plain per-pixel loop below runs.
                    if (cachingUnsharpMask && sharpness > 0)
                    {
                        if (cachingUnsharpMask && sharpness > 0)
                        {
                            // The mask is locked read-only as 24-bit, three bytes per pixel, so
                            // its pointer advances by 3 while the target's advances by 4.
                            BitmapData unsharpData = unsharpMask.LockBits(effectivePluginArea(applyRect, unsharpMask), ImageLockMode.ReadOnly,
                                PixelFormat.Format24bppRgb);
                            try
                            {
                                byte* unsharpPointer = (byte*)unsharpData.Scan0;
                                tdp.pointer = unsharpPointer;
                                Parallel.For(0, (int)Math.Ceiling(applyRect.Height / (double)linesPerThread), (from) =>
                                {
                                    int to = (from + 1) * linesPerThread;
                                    for (int rank = from * linesPerThread; rank < to && rank < applyRect.Height; rank++)
                                    {
                                        // y − applyRect.Top equals rank, the row's offset inside
                                        // the locked region.
                                        int y = rank + topCornerCut;

                                        byte* dataPointer = (byte*)td.data.Scan0
                                                            + (y - applyRect.Top) * td.data.Stride;
                                        byte* unsharpLinePointer = tdp.pointer + (y - applyRect.Top) * unsharpData.Stride;
                                        // x only counts Width pixels; addressing is done by
                                        // advancing the pointers.
                                        for (int x = leftCornerCut; x < applyRect.Width + leftCornerCut; x++)
                                        {
                                            // Alpha is forced opaque in both loops, whatever it
                                            // held before.
                                            dataPointer[3] = 255;
                                            // Sharpening runs before gamma and contrast, so they
                                            // act on the sharpened values.
                                            opSharpnessClassic(ref dataPointer[2], ref dataPointer[1], ref dataPointer[0], unsharpLinePointer[2], unsharpLinePointer[1], unsharpLinePointer[0]);
                                            // exposure, colour and contrast as in the plain loop
                                            RGB rgb = new RGB(dataPointer[2], dataPointer[1], dataPointer[0]);
                                            td.bc.opGamma(ref rgb);
                                            td.bc.opTone(ref rgb);
                                            dataPointer[2] = rgb.Red;
                                            dataPointer[1] = rgb.Green;
                                            dataPointer[0] = rgb.Blue;
                                            if (td.bc.gray128 != null)
                                            {
                                                opGrayClassic(ref dataPointer[2], ref dataPointer[1], ref dataPointer[0], td.bc.gray128);
                                                if (td.histogram != null)
                                                {
                                                    // Unlike the plain loop this collects for every
                                                    // pixel, passing untouched by reference.
                                                    atomicCollectHistogram(dataPointer[2], dataPointer[1], dataPointer[0], td.histogram, ref untouched);
                                                }
                                            }

                                            dataPointer += 4;
                                            unsharpLinePointer += 3;
                                        }
                                    }
                                });

                            }
                            finally
                            {
                                unsharpMask.UnlockBits(unsharpData);
                            }
                        }
                    }
                    else
                    {
                        // Same row blocking as above; each pixel gets gamma, then contrast, then
                        // the grey step when gray128 has a value.
                        Parallel.For(0, (int)Math.Ceiling(applyRect.Height / (double)linesPerThread), (from) =>
                        {
                            int to = (from + 1) * linesPerThread;
                            for (int rank = from * linesPerThread; rank < to && rank < applyRect.Height; rank++)
                            {
                                int y = rank + topCornerCut;

                                byte* dataPointer = (byte*)td.data.Scan0
                                                    + (y - applyRect.Top) * td.data.Stride;

                                for (int x = leftCornerCut; x < applyRect.Width + leftCornerCut; x++)
                                {
                                    RGB rgb;
                                    rgb.Red = dataPointer[2];
                                    rgb.Green = dataPointer[1];
                                    rgb.Blue = dataPointer[0];

                                    td.bc.opGamma(ref rgb);
                                    td.bc.opTone(ref rgb);
                                    if (td.bc.gray128 != null)
                                    {
                                        opGrayClassic(ref rgb.Red, ref rgb.Green, ref rgb.Blue, td.bc.gray128);
                                        if (td.histogram != null && untouched)
                                        {
                                            untouched = atomicCollectHistogram(rgb.Red, rgb.Green, rgb.Blue, td.histogram);
                                        }
                                    }

                                    // The local copy is written back only after all steps, so each
                                    // step works on the previous one's output.
                                    dataPointer[2] = rgb.Red;
                                    dataPointer[1] = rgb.Green;
                                    dataPointer[0] = rgb.Blue;
                                    dataPointer[3] = 255;
                                    
                                    dataPointer += 4;
                                }
                            }
                        });
                    }

                    // the corrected pixels are then converted by the colour transform, if one is given
                    if (icmTransform != null)
                        icmTransform.TranslateBitmapBits(td.data);
                }
                finally
                {
                    // Unlock and EndUpdate run even when a loop or the colour transform throws, so
                    // the tables are released and the bitmap is usable again.
                    bmp.UnlockBits( td.data );
                    EndUpdate();
                }
            }
#pragma warning restore CA1416
#pragma warning restore CS0162
        }

        /// <summary>
        /// Covers the whole bitmap.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Apply(Bitmap bmp, bool cachingUnsharpMask, IcmTransform icmTransform = null, HistogramRgbd histogram = null)
        {
            Apply(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height), cachingUnsharpMask, icmTransform, histogram);
        }

        /// <summary>
        /// Works on a clone, so srcBmp keeps its pixels; the returned bitmap is a new object for
        /// the caller to dispose.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Bitmap ApplyToNewBitmap(Bitmap srcBmp, bool cachingUnsharpMask, IcmTransform icmTransform = null, HistogramRgbd histogram = null)
        {
            Bitmap newBmp = (Bitmap)srcBmp.Clone();
            Apply(newBmp, cachingUnsharpMask, icmTransform, histogram );

            return newBmp;
        }

        /// <summary>
        /// Goes through the Temp and Tint setters, so each changed value raises its own Changed
        /// event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetWhiteBalance( WhiteBalance wb )
        {
            Temp = wb.Temp;
            Tint = wb.Tint;
        }

        /// <summary>
        /// Only clears the mask reference; the bitmaps passed to Apply are not disposed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            ClearUnsharpMaskCache();
        }

        #region equality
        /// <summary>
        /// Compares the fifteen settings; other must not be null, which Equals(object) checks
        /// before calling it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool Equals(BitmapCorrections other)
        {
            return
                temp == other.Temp &&
                tint == other.Tint &&
                exposure == other.Exposure &&
                contrast == other.Contrast &&
                highlights == other.Highlights &&
                shadows == other.Shadows &&
                whites == other.Whites &&
                blacks == other.Blacks &&
                yellow == other.Yellow &&
                magenta == other.Magenta &&
                cyan == other.Cyan &&
                saturation == other.Saturation &&
                sharpness == other.Sharpness &&
                deprecatedDensity == other.DeprecatedDensity &&
                bwMode == other.BWMode;
        }

        /// <summary>
        /// Requires the exact same runtime type, so a derived instance never equals a base one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.GetType() == this.GetType() && Equals((BitmapCorrections) obj);
        }

        /// <summary>
        /// Folds the settings in the same order as Equals, multiplying by 397 and XOR-ing each in,
        /// with unchecked letting the products wrap. Since the settings can change, so can the hash
        /// of an instance already stored in a hashed collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 0;
                hashCode = (hashCode*397) ^ temp;
                hashCode = (hashCode*397) ^ tint;
                hashCode = (hashCode*397) ^ exposure;
                hashCode = (hashCode*397) ^ contrast;
                hashCode = (hashCode*397) ^ highlights;
                hashCode = (hashCode*397) ^ shadows;
                hashCode = (hashCode*397) ^ whites;
                hashCode = (hashCode*397) ^ blacks;
                hashCode = (hashCode*397) ^ yellow;
                hashCode = (hashCode*397) ^ magenta;
                hashCode = (hashCode*397) ^ cyan;
                hashCode = (hashCode*397) ^ saturation;
                hashCode = (hashCode*397) ^ sharpness;
                hashCode = (hashCode*397) ^ deprecatedDensity;
                hashCode = (hashCode*397) ^ bwMode;
                return hashCode;
            }
        }

        /// <summary>
        /// object.Equals handles nulls first: two nulls are equal, one null is not, otherwise the
        /// virtual Equals(object) decides.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool operator ==(BitmapCorrections left, BitmapCorrections right)
        {
            return Equals(left, right);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool operator !=(BitmapCorrections left, BitmapCorrections right)
        {
            return !Equals(left, right);
        }
        #endregion equality
    }
}
