/*
 * Holds the colour-correction settings that every print profile shares (a name, the ICM processing
 * choice and seven integer adjustments) and turns them into a BitmapCorrections object for the
 * imaging code. Subclasses add their own settings, extend Assign to copy them, and decide in
 * IsCorrectionAndIccEqual which values count when two profiles are compared. Subclasses cache the
 * built BitmapCorrections in bmpCorr. The property setters leave that cache alone, so a later read
 * picks up changed values only after Assign or ResetBmpCorrection clears it.
 */
using MelnoLia.Imaging;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace IdPhotos.HelperClasses;

[Serializable]
public abstract class BaseProfile
{
    /// <summary>
    /// The numbers are fixed explicitly, and Disabled is 0, so a newly created profile starts with
    /// ICM processing off.
    /// </summary>
    public enum IcmProcessors
    {
        Disabled = 0,
        Printer = 1,
        Software = 2
    }

    public enum PhotoTypes
    {
        Standard = 0,
        BW = 1,
        Sephia = 2
    }

    /// <summary>
    /// Cache of the corrections built from this profile's values; null means they are not built
    /// yet. Because the field is internal rather than public, XmlSerializer leaves it out of
    /// exported profiles.
    /// </summary>
    internal BitmapCorrections bmpCorr;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string profileName;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private IcmProcessors icmProcessor;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int yellow;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int magenta;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int cyan;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int gamma;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int contrast;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int brightnest;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int saturation;

    public string ProfileName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return profileName;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            profileName = value;
        }
    }

    public IcmProcessors IcmProcessor
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return icmProcessor;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            icmProcessor = value;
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
            yellow = value;
        }
    }

    public int Magenta
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return magenta;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            magenta = value;
        }
    }

    public int Cyan
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return cyan;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            cyan = value;
        }
    }

    public int Gamma
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return gamma;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            gamma = value;
        }
    }

    public int Contrast
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return contrast;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            contrast = value;
        }
    }

    public int Brightnest
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return brightnest;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            brightnest = value;
        }
    }

    public int Saturation
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return saturation;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            saturation = value;
        }
    }

    /// <summary>
    /// Each subclass decides here which of its own settings, besides the shared corrections, make
    /// two profiles print alike.
    /// </summary>
    public abstract bool IsCorrectionAndIccEqual(BaseProfile other);

    public abstract void ExportToFile(string path);

    public abstract string ExportToXml();

    /// <summary>
    /// Copies the name, the ICM choice and all seven adjustments from pp, then drops the cached
    /// corrections so the next read rebuilds them from the copied values. pp must not be null, or
    /// the first read fails.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void Assign(BaseProfile pp)
    {
        ProfileName = pp.ProfileName;
        IcmProcessor = pp.IcmProcessor;
        Yellow = pp.Yellow;
        Magenta = pp.Magenta;
        Cyan = pp.Cyan;
        Gamma = pp.Gamma;
        Contrast = pp.Contrast;
        Brightnest = pp.Brightnest;
        Saturation = pp.Saturation;
        ResetBmpCorrection();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ResetBmpCorrection()
    {
        bmpCorr = null;
    }

    /// <summary>
    /// The corrections of this profile as the imaging code applies them.
    /// </summary>
    protected BitmapCorrections CreateBmpCorrection()
    {
        // Brightnest reaches the imaging code as Exposure. A subclass adds the values it owns
        // after this returns, as PrinterProfile does with sharpness.
        BitmapCorrections corrections = new BitmapCorrections();
        corrections.Yellow = Yellow;
        corrections.Magenta = Magenta;
        corrections.Cyan = Cyan;
        corrections.Contrast = Contrast;
        corrections.Exposure = Brightnest;
        corrections.Saturation = Saturation;
        return corrections;
    }

    /// <summary>
    /// True when the colour corrections of both profiles are the same.
    /// </summary>
    protected bool IsCorrectionEqual(BaseProfile other)
    {
        // A null other gives false. The name and IcmProcessor are not compared, so two profiles
        // with different names but the same seven values are equal here.
        return other != null && Yellow == other.Yellow && Magenta == other.Magenta && Cyan == other.Cyan && Gamma == other.Gamma
            && Contrast == other.Contrast && Brightnest == other.Brightnest && Saturation == other.Saturation;
    }

    /// <summary>
    /// Protected and empty: only subclasses create profiles, and every field starts at its default
    /// (null strings, zeros, Disabled).
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected BaseProfile()
    { }
}
