/*
 * Wraps a LittleCMS colour transform from an input profile to an output profile, optionally
 * soft-proofing through a third profile, and applies it to raw pixel buffers, BitmapData or whole
 * Bitmaps. Each setter that affects the transform stores its value and then calls ReleaseHandle,
 * so the native handle is dropped and rebuilt lazily by CreateHandle the next time pixels are
 * translated. The TranslateBitmapBits overloads all lead to the pointer-and-stride overload, which
 * returns early when IsTransparent, otherwise creates the handle if needed and runs the
 * line-stride transform. Creation flags come from littleCmsParamsToTransformFlag and pixel layouts
 * from littleCmsPixelFormat, both read at creation time.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;

namespace MelnoLia.Imaging;

/// <summary>
/// Colour conversion between an input profile and an output profile, with optional soft-proofing
/// through a third profile. It holds native transform handles, so it must be disposed;
/// ReleaseHandle frees them.
/// </summary>
public abstract class IcmTransform : IcmDisposableObject, ICloneable
{
    /// <summary>
    /// Subclasses may write these two fields directly. Doing so skips the ReleaseHandle call the
    /// properties make, so an existing handle keeps the formats it was built with.
    /// </summary>
    protected PixelFormat inputFormat;

    protected PixelFormat outputFormat;

    private IcmProfile inputProfile;

    private IcmProfile outputProfile;

    private IcmProfile proofingProfile;

    private IcmIntent outputIntent;

    private IcmIntent proofingIntent;

    /// <summary>
    /// Counts in IsTransparent and in the creation flags. CreateHandle uses the proofing transform
    /// only when proofingProfile is also set.
    /// </summary>
    private bool proofingEnabled;

    /// <summary>
    /// Two native handles are kept: one for the plain transform and one for the proofing transform
    /// used when proofing is enabled.
    /// </summary>
    private IntPtr transformHandle;

    /// <summary>
    /// Freed by ReleaseHandle when non-zero and cleared by Clone. CreateHandle stores the proofing
    /// transform in transformHandle, not here.
    /// </summary>
    private IntPtr proofingTransformHandle;

    /// <summary>
    /// Quality, gamut checking and the flags below feed the creation flags. Changing them has
    /// effect only when a handle is created.
    /// </summary>
    private IcmQuality quality;

    private bool enableGamutChecking;

    private bool useRelativeColorimetric;

    private bool fastTranslate;

    private bool preserveBlack;

    private bool wcsAlways;

    private bool sequentialTransform;

    /// <summary>
    /// Only the GamutCheck value changes anything: with proofing enabled it adds the Gamutcheck
    /// flag next to Softproofing.
    /// </summary>
    private IcmProofingMethod proofingMethod;

    private bool blackPointCompensation;

    public bool IsTransparent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // without both profiles, or with the same profile twice, the colours pass unchanged
            return this.inputProfile == null || this.outputProfile == null || (this.inputProfile.Equals(this.outputProfile) && !this.proofingEnabled);
        }
    }

    /// <summary>
    /// Best adds the high-resolution precalculation flag and Draft the low-resolution one. Normal,
    /// the constructor default, adds neither.
    /// </summary>
    public IcmQuality Quality
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.quality;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.quality = value;
            // Dropping the handle is what makes the new value take effect, because CreateHandle
            // builds a handle only while transformHandle is zero.
            this.ReleaseHandle();
        }
    }

    /// <summary>
    /// Matters only while proofing is enabled. Then it adds Gamutcheck even when ProofingMethod is
    /// not GamutCheck.
    /// </summary>
    public bool EnableGamutChecking
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.enableGamutChecking;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.enableGamutChecking = value;
            this.ReleaseHandle();
        }
    }

    public bool UseRelativeColorimetric
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { }
    }

    public bool FastTranslate
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { }
    }

    public bool PreserveBlack
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { }
    }

    public bool WcsAlways
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { }
    }

    public bool SequentialTransform
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { }
    }

    /// <summary>
    /// Adds the Blackpointcompensation flag to both plain and proofing transforms.
    /// </summary>
    public bool BlackPointCompensation
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.blackPointCompensation;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.blackPointCompensation = value;
            this.ReleaseHandle();
        }
    }

    /// <summary>
    /// Besides choosing the LittleCMS input layout, this is the format the Bitmap overloads pass to
    /// LockBits, so GDI+ converts the pixels into it for the lock.
    /// </summary>
    public PixelFormat InputFormat
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.inputFormat;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.inputFormat = value;
            this.ReleaseHandle();
        }
    }

    public PixelFormat OutputFormat
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.outputFormat;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.outputFormat = value;
            this.ReleaseHandle();
        }
    }

    /// <summary>
    /// Null here, or on OutputProfile, makes IsTransparent true, and every translation becomes a
    /// no-op.
    /// </summary>
    protected IcmProfile InputProfile
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.inputProfile;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.inputProfile = value;
            this.ReleaseHandle();
        }
    }

    protected IcmProfile OutputProfile
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.outputProfile;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.outputProfile = value;
            this.ReleaseHandle();
        }
    }

    protected IcmProfile ProofingProfile
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.proofingProfile;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.proofingProfile = value;
            this.ReleaseHandle();
        }
    }

    protected IcmIntent OutputIntent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.outputIntent;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.outputIntent = value;
            this.ReleaseHandle();
        }
    }

    protected IcmIntent ProofingIntent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.proofingIntent;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.proofingIntent = value;
            this.ReleaseHandle();
        }
    }

    /// <summary>
    /// Enabling proofing without a proofing profile still makes identical input and output profiles
    /// non-transparent and adds Softproofing to the flags, but CreateHandle then builds a plain
    /// transform.
    /// </summary>
    protected bool ProofingEnabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.proofingEnabled;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.proofingEnabled = value;
            this.ReleaseHandle();
        }
    }

    protected IcmProofingMethod ProofingMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.proofingMethod;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.proofingMethod = value;
            this.ReleaseHandle();
        }
    }

    /// <summary>
    /// Chooses the native backend. The winCms* methods call Windows colour management and the
    /// littleCms* methods call LittleCMS. Each backend has its own format, intent and flag mapping.
    /// </summary>
    protected IcmEngine Engine
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return IcmEngine.LittleCMS;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static WinCmsApi.Intents winCmsIntentToIcmApiIntent(IcmIntent intent)
    {
        return default;
    }

    /// <summary>
    /// Maps a GDI+ PixelFormat to the Windows CMS bitmap format. littleCmsPixelFormat below does
    /// the same job for LittleCMS.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static WinCmsApi.BmFormat winCmsPixelFormat(PixelFormat format)
    {
        return default;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private uint winCmsParamsToTransformFlag()
    {
        return 0u;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private IntPtr winCmsApiCreateTransform(IcmProfile inputProfile, IcmProfile outputProfile, IcmIntent intent)
    {
        return default;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private IntPtr winCmsCreateProofingTransform()
    {
        return default;
    }

    /// <summary>
    /// The Windows path passes both pixel formats on every call. The LittleCMS path does not,
    /// because its formats are fixed when the transform is created.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void winCmsApiTranslateBitmapBits(IntPtr transformationHandle, IntPtr inBuffer, PixelFormat inFormat, int width, int height, int inStride, IntPtr outBuffer, PixelFormat outFormat, int outStride)
    { }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static LittleCmsApi.Format littleCmsPixelFormat(PixelFormat format)
    {
        // GDI+ stores 24-bit pixels as B, G, R, hence BGR_8. An 8bpp indexed buffer is read as one
        // grey byte per pixel. Every other format, 16-bit and 48/64-bit ones included, falls
        // through to BGRA_8.
        switch (format)
        {
            case PixelFormat.Format24bppRgb:
                return LittleCmsApi.Format.BGR_8;
            case PixelFormat.Format8bppIndexed:
                return LittleCmsApi.Format.GRAY_8;
            default:
                // 32-bit GDI+ pixels are B, G, R, A in memory
                return LittleCmsApi.Format.BGRA_8;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private LittleCmsApi.TransformFlags littleCmsParamsToTransformFlag()
    {
        // Example: black point compensation on, quality Best, proofing on with a method other than
        // GamutCheck and gamut checking off, both formats 32bppArgb, gives Blackpointcompensation
        // | HighResPreCalc | Softproofing | CopyAlpha.
        LittleCmsApi.TransformFlags flags = LittleCmsApi.TransformFlags.None;
        if (this.blackPointCompensation)
            flags |= LittleCmsApi.TransformFlags.Blackpointcompensation;
        if (this.quality == IcmQuality.Best)
            flags |= LittleCmsApi.TransformFlags.HighResPreCalc;
        else if (this.quality == IcmQuality.Draft)
            flags |= LittleCmsApi.TransformFlags.LowResPreCalc;
        if (this.proofingEnabled)
            flags |= this.proofingMethod == IcmProofingMethod.GamutCheck || this.enableGamutChecking ? LittleCmsApi.TransformFlags.Softproofing | LittleCmsApi.TransformFlags.Gamutcheck : LittleCmsApi.TransformFlags.Softproofing;
        // Alpha is copied only when both sides carry it. With Format32bppRgb on either side the
        // flag stays off.
        if (Image.IsAlphaPixelFormat(this.inputFormat) && Image.IsAlphaPixelFormat(this.outputFormat))
            flags |= LittleCmsApi.TransformFlags.CopyAlpha;
        return flags;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private IntPtr littleCmsCreateTransform(IcmProfile inputProfile, IcmProfile outputProfile, IcmIntent intent)
    {
        // Formats and flags are read from the fields at the moment of creation. That is why every
        // relevant setter has to release the handle.
        return LittleCmsApi.CreateTransform(inputProfile.GetHandle(), littleCmsPixelFormat(this.inputFormat),
            outputProfile.GetHandle(), littleCmsPixelFormat(this.outputFormat), intent, this.littleCmsParamsToTransformFlag());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private IntPtr littleCmsCreateProofingTransform()
    {
        // Reads the three profiles from fields rather than parameters. proofingProfile must be
        // non-null, which CreateHandle checks before choosing this path.
        return LittleCmsApi.CreateProofingTransform(this.inputProfile.GetHandle(), littleCmsPixelFormat(this.inputFormat),
            this.outputProfile.GetHandle(), littleCmsPixelFormat(this.outputFormat), this.proofingProfile.GetHandle(),
            this.outputIntent, this.proofingIntent, this.littleCmsParamsToTransformFlag());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void littleCmsApiTranslateBitmapBits(IntPtr transformationHandle, IntPtr inBuffer, int width, int height, int inStride, IntPtr outBuffer, int outStride)
    {
        // The two trailing zeros are the bytes-per-plane values LittleCMS uses for planar layouts.
        // The interleaved formats chosen by littleCmsPixelFormat do not need them.
        LittleCmsApi.DoTransformLineStride(transformationHandle, inBuffer, outBuffer, (uint)width, (uint)height, (uint)inStride, (uint)outStride, 0, 0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void ReleaseHandle()
    {
        // Each handle is zeroed right after deletion, so a run of setters followed by disposal
        // deletes every native transform at most once.
        if (this.transformHandle != IntPtr.Zero)
        {
            LittleCmsApi.DeleteTransform(this.transformHandle);
            this.transformHandle = IntPtr.Zero;
        }
        if (this.proofingTransformHandle != IntPtr.Zero)
        {
            LittleCmsApi.DeleteTransform(this.proofingTransformHandle);
            this.proofingTransformHandle = IntPtr.Zero;
        }
    }

    /// <summary>
    /// Builds the native handle or handles from the current profiles, intents and flags.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void CreateHandle()
    {
        // An existing handle is reused across translations. A transparent setup never gets a
        // handle, which matches the early return in TranslateBitmapBits.
        if (this.transformHandle != IntPtr.Zero || this.IsTransparent)
        {
            return;
        }
        // The proofing transform is chosen only when proofing is enabled and a proofing profile is
        // present. Either way the result lands in transformHandle.
        this.transformHandle = this.proofingEnabled && this.proofingProfile != null
            ? this.littleCmsCreateProofingTransform()
            : this.littleCmsCreateTransform(this.inputProfile, this.outputProfile, this.outputIntent);
        if (this.transformHandle == IntPtr.Zero)
        {
            // A zero handle means LittleCMS refused the combination, for instance a GRAY_8 layout
            // paired with an RGB profile.
            throw new IcmException("The colour transform cannot be created.");
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual object Clone()
    {
        // MemberwiseClone copies the profile references, so copy and original point at the same
        // IcmProfile objects. The handles are cleared so the copy builds its own in CreateHandle.
        IcmTransform copy = (IcmTransform)this.MemberwiseClone();
        copy.transformHandle = IntPtr.Zero;
        copy.proofingTransformHandle = IntPtr.Zero;
        return copy;
    }

    /// <summary>
    /// Typed wrapper over Clone. The copy needs its own native handle, because sharing one would
    /// free it twice on dispose.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public IcmTransform CloneTransform()
    {
        return (IcmTransform)this.Clone();
    }

    /// <summary>
    /// Strides are bytes per row and may include padding. GDI+ BitmapData strides can be negative
    /// for bottom-up images.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TranslateBitmapBits(IntPtr inBuffer, int width, int height, int inStride, IntPtr outBuffer, int outStride)
    {
        // Nothing is written when transparent. In place that means no change, but with separate
        // buffers the output keeps its old bytes, which is why TranslateToNewBitmap copies rows
        // itself.
        if (this.IsTransparent)
        {
            return;
        }
        this.CreateHandle();
        littleCmsApiTranslateBitmapBits(this.transformHandle, inBuffer, width, height, inStride, outBuffer, outStride);
    }

    /// <summary>
    /// Takes one buffer and one stride, so input and output share the same memory and layout.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TranslateBitmapBits(IntPtr buffer, int width, int height, int stride)
    {
        // One stride serves both sides, so input and output formats need the same bytes per pixel,
        // as with the default 32bppArgb both ways.
        this.TranslateBitmapBits(buffer, width, height, stride, buffer, stride);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TranslateBitmapBits(Bitmap bmp)
    {
        // Output is written back into the same locked buffer and is treated as inputFormat when
        // UnlockBits converts it back into the bitmap.
        BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadWrite, this.inputFormat);
        try
        {
            this.TranslateBitmapBits(data);
        }
        finally
        {
            bmp.UnlockBits(data);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TranslateBitmapBits(BitmapData data)
    {
        // Width and height come from the locked area, which for the Bitmap overload is the whole
        // image.
        this.TranslateBitmapBits(data.Scan0, data.Width, data.Height, data.Stride);
    }

    /// <summary>
    /// Source and destination may differ in size per pixel, which is why each side carries its own
    /// stride.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TranslateBitmapBits(BitmapData inData, BitmapData outData)
    {
        this.TranslateBitmapBits(inData.Scan0, inData.Width, inData.Height, inData.Stride, outData.Scan0, outData.Stride);
    }

    /// <summary>
    /// Returns a new Bitmap, which the caller must dispose. The source bitmap is a separate object.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Bitmap TranslateToNewBitmap(Bitmap bmp)
    {
        // The result is created in outputFormat, while the source is locked in inputFormat below,
        // so GDI+ does any conversion of the source before the transform sees it.
        Bitmap result = new Bitmap(bmp.Width, bmp.Height, this.outputFormat);
        Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
        BitmapData inData = bmp.LockBits(rect, ImageLockMode.ReadOnly, this.inputFormat);
        BitmapData outData = result.LockBits(rect, ImageLockMode.WriteOnly, this.outputFormat);
        try
        {
            if (this.IsTransparent)
            {
                // Transparent path: rows are copied as raw bytes. Using the smaller stride keeps
                // both sides in bounds, e.g. 101 pixels at 24bpp (stride 304) into 32bpp (stride
                // 404) copies 304 bytes per row.
                for (int y = 0; y < bmp.Height; y++)
                {
                    byte[] row = new byte[Math.Min(inData.Stride, outData.Stride)];
                    System.Runtime.InteropServices.Marshal.Copy(inData.Scan0 + y * inData.Stride, row, 0, row.Length);
                    System.Runtime.InteropServices.Marshal.Copy(row, 0, outData.Scan0 + y * outData.Stride, row.Length);
                }
            }
            else
            {
                this.TranslateBitmapBits(inData, outData);
            }
        }
        finally
        {
            // Both locks are released even when the transform throws, for example from
            // IcmException in CreateHandle.
            bmp.UnlockBits(inData);
            result.UnlockBits(outData);
        }
        return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected IcmTransform()
    {
        // Defaults: 32bppArgb on both sides, so CopyAlpha is set; perceptual rendering for output
        // and absolute colorimetric for proofing; Normal quality, which adds no precalculation
        // flag.
        this.inputFormat = PixelFormat.Format32bppArgb;
        this.outputFormat = PixelFormat.Format32bppArgb;
        this.outputIntent = IcmIntent.Perceptual;
        this.proofingIntent = IcmIntent.AbsoluteColorimetric;
        this.quality = IcmQuality.Normal;
    }
}
