using MelnoLia.Imaging;
using MelnoLia.Printer;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace IdPhotos.HelperClasses;

/// <summary>
/// Profile tied to one printer and paper. It adds colour-management and sharpness settings to the
/// colour corrections held in the base profile.
/// </summary>
[Serializable]
public class PrinterProfile : BaseProfile
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string icmProfilePath;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private IcmIntent icmIntent;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool icmBlackPointCompensation;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string icmProfileName;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string icmProfileGroup;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string targetPrinterName;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string targetPaperName;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int sharpness;

    public string IcmProfilePath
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

    public IcmIntent IcmIntent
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

    public bool IcmBlackPointCompensation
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

    public string IcmProfileName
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

    public string IcmProfileGroup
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

    public string TargetPrinterName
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

    public string TargetPaperName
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

    public int Sharpness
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
    /// Factory that takes a printer name and a paper name. It is the counterpart of the import
    /// methods for when no stored profile exists.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static PrinterProfile Zero(string printer, string paper)
    {
        return default;
    }

    /// <summary>
    /// Reads a profile from a file path. ImportFromXml does the same from a string.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static PrinterProfile ImportFromFile(string path)
    {
        return default;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static PrinterProfile ImportFromXml(string xml)
    {
        return default;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void ExportToFile(string path)
    { }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string ExportToXml()
    {
        return default;
    }

    /// <summary>
    /// Overrides the base copy so the ICC and target fields can be handled as well as the shared
    /// corrections.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void Assign(BaseProfile bp)
    { }

    /// <summary>
    /// Compares only correction and ICC settings, not names. Two profiles for different printers
    /// can therefore compare equal.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool IsCorrectionAndIccEqual(BaseProfile bOther)
    {
        return true;
    }

    /// <summary>
    /// Takes the raw ICM method value from a printer DEVMODE and maps it to the method this profile
    /// forces.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Printer.ForcedIcmMethod GetIcmMethodForDevmode(int dmICMMethod)
    {
        return default;
    }

    /// <summary>
    /// XmlSerializer skips this member, so exported XML never carries it. It is get-only, so it
    /// could not be read back in anyway.
    /// </summary>
    [XmlIgnore]
    public BitmapCorrections BmpCorrection
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return null;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public PrinterProfile()
    { }
}
