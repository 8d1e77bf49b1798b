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
    protected PixelFormat inputFormat;

    protected PixelFormat outputFormat;

    private IcmProfile inputProfile;

    private IcmProfile outputProfile;

    private IcmProfile proofingProfile;

    private IcmIntent outputIntent;

    private IcmIntent proofingIntent;

    private bool proofingEnabled;

    /// <summary>
    /// Two native handles are kept: one for the plain transform and one for the proofing transform
    /// used when proofing is enabled.
    /// </summary>
    private IntPtr transformHandle;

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

    private IcmProofingMethod proofingMethod;

    private bool blackPointCompensation;

    public bool IsTransparent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return true;
        }
    }

    public IcmQuality Quality
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { }
    }

    public bool EnableGamutChecking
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

    public bool BlackPointCompensation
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

    public PixelFormat InputFormat
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { }
    }

    public PixelFormat OutputFormat
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { }
    }

    protected IcmProfile InputProfile
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { }
    }

    protected IcmProfile OutputProfile
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { }
    }

    protected IcmProfile ProofingProfile
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { }
    }

    protected IcmIntent OutputIntent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { }
    }

    protected IcmIntent ProofingIntent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { }
    }

    protected bool ProofingEnabled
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

    protected IcmProofingMethod ProofingMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { }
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
            return default;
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
        return default;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private LittleCmsApi.TransformFlags littleCmsParamsToTransformFlag()
    {
        return default;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private IntPtr littleCmsCreateTransform(IcmProfile inputProfile, IcmProfile outputProfile, IcmIntent intent)
    {
        return default;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private IntPtr littleCmsCreateProofingTransform()
    {
        return default;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void littleCmsApiTranslateBitmapBits(IntPtr transformationHandle, IntPtr inBuffer, int width, int height, int inStride, IntPtr outBuffer, int outStride)
    { }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void ReleaseHandle()
    { }

    /// <summary>
    /// Builds the native handle or handles from the current profiles, intents and flags.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void CreateHandle()
    { }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual object Clone()
    {
        return default;
    }

    /// <summary>
    /// Typed wrapper over Clone. The copy needs its own native handle, because sharing one would
    /// free it twice on dispose.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public IcmTransform CloneTransform()
    {
        return default;
    }

    /// <summary>
    /// Strides are bytes per row and may include padding. GDI+ BitmapData strides can be negative
    /// for bottom-up images.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TranslateBitmapBits(IntPtr inBuffer, int width, int height, int inStride, IntPtr outBuffer, int outStride)
    { }

    /// <summary>
    /// Takes one buffer and one stride, so input and output share the same memory and layout.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TranslateBitmapBits(IntPtr buffer, int width, int height, int stride)
    { }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TranslateBitmapBits(Bitmap bmp)
    { }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TranslateBitmapBits(BitmapData data)
    { }

    /// <summary>
    /// Source and destination may differ in size per pixel, which is why each side carries its own
    /// stride.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TranslateBitmapBits(BitmapData inData, BitmapData outData)
    { }

    /// <summary>
    /// Returns a new Bitmap, which the caller must dispose. The source bitmap is a separate object.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Bitmap TranslateToNewBitmap(Bitmap bmp)
    {
        return default;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected IcmTransform()
    { }
}
