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
    public class MonitorProfile : BaseProfile
    {
        /// <summary>
        /// Cached transform; ClearCachedIcmTransformation is the entry point for dropping it.
        /// </summary>
        private IcmDisplayTransform icmTransform;

        /// <summary>
        /// Hidden from the debugger variable view; the public property below is what it shows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string defaultPrinterName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string defaultPaperName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool icmMatchPrintsColor;

        /// <summary>
        /// Both arguments default to the empty string; the method returns null for every input.
        /// </summary>
        public static MonitorProfile Zero(string defPrinter = "", string defPaper = "")
        {
            return null;
        }

        /// <summary>
        /// Returns null for any path.
        /// </summary>
        public static MonitorProfile ImportFromFile(string path)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any XML text.
        /// </summary>
        public static MonitorProfile ImportFromXml(string xml)
        {
            return null;
        }

        public override void ExportToFile(string path)
        {
        }

        /// <summary>
        /// Returns null, not an empty string.
        /// </summary>
        public override string ExportToXml()
        {
            return null;
        }

        public override void Assign(BaseProfile bp)
        {
        }

        /// <summary>
        /// Always reports equal, whatever profile is passed.
        /// </summary>
        public override bool IsCorrectionAndIccEqual(BaseProfile bOther)
        {
            return true;
        }

        public void ClearCachedIcmTransformation()
        {
        }

        /// <summary>
        /// Returns null, not the source bitmap, so callers must keep their own reference to source.
        /// </summary>
        public Bitmap TransformBitmap(Bitmap source)
        {
            return null;
        }

        /// <summary>
        /// Reads null whatever was assigned; the value is not stored in defaultPrinterName.
        /// </summary>
        public string DefaultPrinterName
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Reads null whatever was assigned.
        /// </summary>
        public string DefaultPaperName
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// Always reads true; an assigned value is not stored.
        /// </summary>
        public bool IcmMatchPrintsColor
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns null; this property does not return the cached icmTransform field.
        /// </summary>
        public IcmDisplayTransform IcmTransformation
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Left out of XML serialization, so exported profiles do not carry this value.
        /// </summary>
        [XmlIgnore]
        public BitmapCorrections BmpCorrection
        {
            get
            {
                return null;
            }
        }
    }
}
