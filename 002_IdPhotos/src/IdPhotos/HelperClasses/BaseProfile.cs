using MelnoLia.Imaging;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace IdPhotos.HelperClasses;

/// <summary>
/// Shared settings for every profile kind. Marked Serializable; exporting and the equality rule are
/// left to subclasses.
/// </summary>
[Serializable]
public abstract class BaseProfile
{
    /// <summary>
    /// Chooses where colour management runs: turned off, by the printer driver, or in this program.
    /// </summary>
    public enum IcmProcessors
    {
        /// <summary>
        /// Values are explicit. Anything stored as a number depends on these staying fixed, so add
        /// new members at the end.
        /// </summary>
        Disabled = 0,
        Printer = 1,
        Software = 2
    }

    /// <summary>
    /// Explicit values for the same reason as IcmProcessors. Keep the member names as they are if
    /// they are persisted by name.
    /// </summary>
    public enum PhotoTypes
    {
        Standard = 0,
        BW = 1,
        Sephia = 2
    }

    /// <summary>
    /// Internal field rather than a property, so XmlSerializer does not write it.
    /// </summary>
    internal BitmapCorrections bmpCorr;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string profileName;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private IcmProcessors icmProcessor;

    /// <summary>
    /// Per-channel and tone adjustments stored as plain ints. No range is enforced at this level.
    /// </summary>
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
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        { }
    }

    public IcmProcessors IcmProcessor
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

    public int Yellow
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

    public int Magenta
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

    public int Cyan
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

    public int Gamma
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

    public int Contrast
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

    public int Brightnest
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

    public int Saturation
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
    /// Decides whether two profiles would give the same output. Names and other metadata stay out
    /// of the test.
    /// </summary>
    public abstract bool IsCorrectionAndIccEqual(BaseProfile other);

    public abstract void ExportToFile(string path);

    public abstract string ExportToXml();

    /// <summary>
    /// Virtual copy-from-another-profile. Subclasses extend it to cover their own fields.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void Assign(BaseProfile pp)
    {
    }

    /// <summary>
    /// Clears the correction object held in bmpCorr.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ResetBmpCorrection()
    { }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected BaseProfile()
    { }
}
