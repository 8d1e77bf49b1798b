/*
 * Describes a monitor's colour setup for printing: default printer and paper names, an ICC profile
 * path and a print-colour matching flag, added to the corrections kept by BaseProfile.
 * XmlSerializer stores only the path and flag; the ICC transform is marked XmlIgnore and is built
 * lazily from them, then cached. Assign and Dispose release that cache. After setting
 * IcmProfilePath or IcmMatchPrintsColor directly, a caller must call ClearCachedIcmTransformation
 * for the change to reach the transform.
 */
using MelnoLia.Imaging;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Xml.Serialization;

namespace IdPhotos.HelperClasses
{
    /// <summary>
    /// Профиль монитора (цветокоррекция и цветовой профиль)
    /// </summary>
    [Serializable]
    public class MonitorProfile : BaseProfile, IDisposable
    {
        /// <summary>
        /// Cached transform owned by this profile; it is disposed and nulled only through
        /// ClearCachedIcmTransformation.
        /// </summary>
        private IcmDisplayTransform icmTransform;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string defaultPrinterName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string defaultPaperName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool icmMatchPrintsColor;

        /// <summary>
        /// Both arguments default to the empty string; a new profile for that printer and paper.
        /// </summary>
        public static MonitorProfile Zero(string defPrinter = "", string defPaper = "")
        {
            MonitorProfile profile = new MonitorProfile();
            profile.DefaultPrinterName = defPrinter;
            profile.DefaultPaperName = defPaper;
            return profile;
        }

        public static MonitorProfile ImportFromFile(string path)
        {
            // Reads the whole file as text and parses it as ImportFromXml does; the new profile
            // has no cached transform yet.
            return ImportFromXml(System.IO.File.ReadAllText(path));
        }

        public static MonitorProfile ImportFromXml(string xml)
        {
            using (System.IO.StringReader reader = new System.IO.StringReader(xml))
            {
                // XML whose root element does not match MonitorProfile makes Deserialize throw
                // InvalidOperationException.
                return (MonitorProfile)new XmlSerializer(typeof(MonitorProfile)).Deserialize(reader);
            }
        }

        public override void ExportToFile(string path)
        {
            System.IO.File.WriteAllText(path, ExportToXml());
        }

        public override string ExportToXml()
        {
            using (System.IO.StringWriter writer = new System.IO.StringWriter())
            {
                new XmlSerializer(typeof(MonitorProfile)).Serialize(writer, this);
                // StringWriter reports UTF-16, so the XML declaration names that encoding even
                // though File.WriteAllText then writes the text as UTF-8.
                return writer.ToString();
            }
        }

        public override void Assign(BaseProfile bp)
        {
            base.Assign(bp);
            // When bp is another kind of BaseProfile, only the fields copied by base.Assign
            // change.
            MonitorProfile mp = bp as MonitorProfile;
            if (mp != null)
            {
                DefaultPrinterName = mp.DefaultPrinterName;
                DefaultPaperName = mp.DefaultPaperName;
                IcmMatchPrintsColor = mp.IcmMatchPrintsColor;
                IcmProfilePath = mp.IcmProfilePath;
            }
            // Runs even when bp is not a MonitorProfile, so the next read of IcmTransformation
            // rebuilds from the current path and flag instead of reusing a transform built from
            // old values.
            ClearCachedIcmTransformation();
        }

        /// <summary>
        /// Equal when the other is a monitor profile with the same corrections, ICC profile and print matching.
        /// </summary>
        public override bool IsCorrectionAndIccEqual(BaseProfile bOther)
        {
            MonitorProfile other = bOther as MonitorProfile;
            return other != null && IsCorrectionEqual(other) && IcmProfilePath == other.IcmProfilePath && IcmMatchPrintsColor == other.IcmMatchPrintsColor;
        }

        public void ClearCachedIcmTransformation()
        {
            if (icmTransform != null)
            {
                icmTransform.Dispose();
                icmTransform = null;
            }
        }

        /// <summary>
        /// The source itself when no ICC transform applies, otherwise a new transformed bitmap.
        /// </summary>
        public Bitmap TransformBitmap(Bitmap source)
        {
            if (IcmTransformation == null)
            {
                // The caller gets the same object back here, so it must not dispose both argument
                // and result when they are identical.
                return source;
            }
            return IcmTransformation.TranslateToNewBitmap(source);
        }

        /// <summary>The monitor's ICC profile file; empty when the monitor is not calibrated.</summary>
        public string IcmProfilePath { get; set; }

        public void Dispose()
        {
            ClearCachedIcmTransformation();
        }

        public string DefaultPrinterName
        {
            get
            {
                return defaultPrinterName;
            }
            set
            {
                defaultPrinterName = value;
            }
        }

        public string DefaultPaperName
        {
            get
            {
                return defaultPaperName;
            }
            set
            {
                defaultPaperName = value;
            }
        }

        public bool IcmMatchPrintsColor
        {
            get
            {
                return icmMatchPrintsColor;
            }
            set
            {
                icmMatchPrintsColor = value;
            }
        }

        /// <summary>
        /// The cached transform, built from IcmProfilePath when that file exists; null otherwise.
        /// </summary>
        [XmlIgnore]
        public IcmDisplayTransform IcmTransformation
        {
            get
            {
                // A missing file leaves the field null, so the existence check repeats on every
                // read; once built, the transform is reused even if the path changes later.
                if (icmTransform == null && !string.IsNullOrEmpty(IcmProfilePath) && System.IO.File.Exists(IcmProfilePath))
                {
                    icmTransform = new IcmDisplayTransform();
                    icmTransform.MonitorProfile = new IcmProfile(IcmProfilePath);
                    icmTransform.MatchPrintColors = IcmMatchPrintsColor;
                }
                return icmTransform;
            }
        }

        [XmlIgnore]
        public BitmapCorrections BmpCorrection
        {
            get
            {
                // Created once by CreateBmpCorrection on first read and kept in bmpCorr; XmlIgnore
                // keeps it out of the exported XML.
                return bmpCorr ?? (bmpCorr = CreateBmpCorrection());
            }
        }
    }
}
