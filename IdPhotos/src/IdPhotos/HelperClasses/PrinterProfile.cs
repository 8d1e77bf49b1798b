/*
 * Extends the shared profile with printer-side colour management (an ICC profile file, rendering
 * intent, black-point compensation and sharpness) plus the printer and paper it is meant for.
 * Whole profiles move to and from XML text or files through XmlSerializer. Copying goes through
 * Assign, which Clone also uses, and comparison goes through IsCorrectionAndIccEqual.
 * BmpCorrection builds the corrections the imaging code applies on first read and keeps them in
 * the inherited cache until Assign or ResetBmpCorrection clears it. GetIcmMethodForDevmode decides
 * whether the printer driver keeps its own colour matching.
 */
using MelnoLia.Imaging;
using MelnoLia.Printer;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace IdPhotos.HelperClasses;

[Serializable]
public partial class PrinterProfile : BaseProfile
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
            return icmProfilePath;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            icmProfilePath = value;
        }
    }

    public IcmIntent IcmIntent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return icmIntent;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            icmIntent = value;
        }
    }

    public bool IcmBlackPointCompensation
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return icmBlackPointCompensation;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            icmBlackPointCompensation = value;
        }
    }

    public string IcmProfileName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return icmProfileName;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            icmProfileName = value;
        }
    }

    public string IcmProfileGroup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return icmProfileGroup;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            icmProfileGroup = value;
        }
    }

    public string TargetPrinterName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return targetPrinterName;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            targetPrinterName = value;
        }
    }

    public string TargetPaperName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return targetPaperName;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            targetPaperName = value;
        }
    }

    public int Sharpness
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return sharpness;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            sharpness = value;
        }
    }

    /// <summary>
    /// Starting profile for one printer and paper: every adjustment is 0, IcmProcessor is Disabled,
    /// and all other strings stay null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static PrinterProfile Zero(string printer, string paper)
    {
        PrinterProfile profile = new PrinterProfile();
        profile.TargetPrinterName = printer;
        profile.TargetPaperName = paper;
        return profile;
    }

    /// <summary>
    /// A copy of this profile.
    /// </summary>
    public PrinterProfile Clone()
    {
        // Assign copies every shared and printer-specific value and leaves the copy without a
        // cached correction object, so the copy builds its own on first use.
        PrinterProfile copy = new PrinterProfile();
        copy.Assign(this);
        return copy;
    }

    /// <summary>
    /// Reads the whole file as text and deserializes it. File and XML errors are not caught here
    /// and reach the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static PrinterProfile ImportFromFile(string path)
    {
        return ImportFromXml(System.IO.File.ReadAllText(path));
    }

    /// <summary>
    /// Only public read-write properties are restored. BmpCorrection is skipped because of
    /// XmlIgnore and the cache stays null, so corrections are rebuilt from the loaded values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static PrinterProfile ImportFromXml(string xml)
    {
        using (System.IO.StringReader reader = new System.IO.StringReader(xml))
        {
            return (PrinterProfile)new XmlSerializer(typeof(PrinterProfile)).Deserialize(reader);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void ExportToFile(string path)
    {
        System.IO.File.WriteAllText(path, ExportToXml());
    }

    /// <summary>
    /// Writes every public read-write property, inherited ones included; the cached corrections are
    /// not part of the XML, so ImportFromXml reads back exactly these values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string ExportToXml()
    {
        using (System.IO.StringWriter writer = new System.IO.StringWriter())
        {
            new XmlSerializer(typeof(PrinterProfile)).Serialize(writer, this);
            return writer.ToString();
        }
    }

    /// <summary>
    /// The shared values are copied first, which also clears the cache. The printer-specific values
    /// are copied only when bp is a PrinterProfile; for any other profile they keep their current
    /// values.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void Assign(BaseProfile bp)
    {
        base.Assign(bp);
        PrinterProfile pp = bp as PrinterProfile;
        if (pp != null)
        {
            IcmProfilePath = pp.IcmProfilePath;
            IcmIntent = pp.IcmIntent;
            IcmBlackPointCompensation = pp.IcmBlackPointCompensation;
            IcmProfileName = pp.IcmProfileName;
            IcmProfileGroup = pp.IcmProfileGroup;
            TargetPrinterName = pp.TargetPrinterName;
            TargetPaperName = pp.TargetPaperName;
            Sharpness = pp.Sharpness;
        }
    }

    /// <summary>
    /// Returns false for null or a non-printer profile. Besides the shared corrections, only the
    /// ICC file path, intent, black-point compensation and sharpness are compared, so printer,
    /// paper and the ICC name and group may differ.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool IsCorrectionAndIccEqual(BaseProfile bOther)
    {
        PrinterProfile other = bOther as PrinterProfile;
        return other != null && IsCorrectionEqual(other) && IcmProfilePath == other.IcmProfilePath && IcmIntent == other.IcmIntent
            && IcmBlackPointCompensation == other.IcmBlackPointCompensation && Sharpness == other.Sharpness;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public Printer.ForcedIcmMethod GetIcmMethodForDevmode(int dmICMMethod)
    {
        // With a profile of its own the program matches the colours itself, so the driver must not.
        if (!string.IsNullOrEmpty(IcmProfilePath))
        {
            return Printer.ForcedIcmMethod.None;
        }
        // With no path of its own, the driver's value is cast unchanged. For example, a
        // dmICMMethod of 2 becomes the ForcedIcmMethod member numbered 2, or an unnamed value if
        // no member has that number.
        return (Printer.ForcedIcmMethod)dmICMMethod;
    }

    [XmlIgnore]
    public BitmapCorrections BmpCorrection
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Built on first read and reused after that. Sharpness is added here because the base
            // builder only knows the shared adjustments. Changing a property afterwards does not
            // reach this object until ResetBmpCorrection or Assign clears it.
            if (bmpCorr == null)
            {
                bmpCorr = CreateBmpCorrection();
                bmpCorr.Sharpness = Sharpness;
            }
            return bmpCorr;
        }
    }

    /// <summary>
    /// XmlSerializer needs this public parameterless constructor to create instances in
    /// ImportFromXml.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public PrinterProfile()
    { }
}
