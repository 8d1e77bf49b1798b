/*
 * Describes one paper format for XML serialization: its name, width and height as UnitValue, a
 * custom dpi, selection, and an auto-export path with its on/off flag. Members marked XmlIgnore
 * are left out of the serialized form; they hold a snapshot of the last accepted values and size
 * strings derived from the stored width and height. AcceptChanges copies the current values into
 * the Old* properties, and IsChanged compares the two sets. The snapshot must be taken after
 * loading for IsChanged to report only later edits.
 */
using MelnoLia.Units;
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;

namespace IdPhotos.HelperClasses
{
    [Serializable]
    public class PaperInfo
    {
        private bool isSelected = false;
        private UnitValue paperWidth;
        private UnitValue paperHeight;
        private int customDpi;
        private string paperName;
        private string autoExportPath = null;
        private bool autoExportEnabled = false;
        /// <summary>
        /// Backs the obsolete OrginalPaperSize property; nothing else in the class reads it.
        /// </summary>
        PaperSize p;

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }

        public string PaperName
        {
            get { return paperName; }
            set { paperName = value; }
        }

        public UnitValue PaperWidth
        {
            get { return paperWidth; }
            set { paperWidth = value; }
        }

        public UnitValue PaperHeight
        {
            get { return paperHeight; }
            set { paperHeight = value; }
        }

        public int CustomDpi
        {
            get { return customDpi; }
            set { customDpi = value; }
        }

        [Obsolete]
        public PaperSize OrginalPaperSize
        {
            get { return p; }
            set { p = value; }
        }

        public string AutoExportPath
        {
            get { return autoExportPath; }
            set { autoExportPath = value; }
        }

        public bool AutoExportEnabled
        {
            get { return autoExportEnabled; }
            set { autoExportEnabled = value; }
        }


        [XmlIgnore]
        public bool? WasSelected { get; private set; }
        [XmlIgnore]
        public string OldPaperName { get; private set; }
        [XmlIgnore]
        public UnitValue? OldPaperWidth { get; set; }
        [XmlIgnore]
        public UnitValue? OldPaperHeight { get; set; }
        [XmlIgnore]
        public int? OldCustomDpi { get; set; }
        [XmlIgnore]
        public bool? OldAutoExportEnabled { get; set; }
        [XmlIgnore]
        public string OldAutoExportPath { get; set; }

        /// <summary>
        /// True if any of name, dpi, width, height, auto-export flag or path differs from the
        /// snapshot; selection is not compared. Before AcceptChanges runs, the Old* values are
        /// null. So a null OldCustomDpi against a customDpi of 300, or even 0, counts as changed,
        /// while a null OldPaperName against a null paperName does not.
        /// </summary>
        [XmlIgnore]
        public bool IsChanged
        {
            get
            {
                return OldPaperName != paperName ||
                    OldCustomDpi != customDpi ||
                    OldPaperWidth != paperWidth ||
                    OldPaperHeight != paperHeight ||
                    OldAutoExportEnabled != autoExportEnabled ||
                    OldAutoExportPath != autoExportPath;
            }
        }

        [XmlIgnore]
        public string PaperSizeMMString
        {
            get { return PaperWidth.ConvertTo("mm") + " x " + PaperHeight.ConvertTo("mm"); }
        }

        [XmlIgnore]
        public string PaperSizeInchString
        {
            get { return PaperWidth.ConvertTo("inch") + " x " + PaperHeight.ConvertTo("inch"); }
        }

        [XmlIgnore]
        public string PaperSizeFullSystemDependInfo
        {
            get { return PaperWidthSystemDepend + " x " + PaperHeightSystemDepend; }
        }

        /// <summary>
        /// Picks the format from UnitValue.DefaultUnit: inch or mm values are joined with " x "
        /// using UnitValue's own text form, and any other default unit yields "N/A" rather than a
        /// size.
        /// </summary>
        [XmlIgnore]
        public string PaperSizeSystemDependInfo
        {
            get
            {
                if (UnitValue.DefaultUnit == Unit.inch)
                    return PaperWidthInch + " x " + PaperHeightInch;
                else if (UnitValue.DefaultUnit == Unit.mm)
                    return PaperWidthMM + " x " + PaperHeightMM;
                else
                    return "N/A";
            }
        }
        [XmlIgnore]
        public string PaperWidthSystemDepend
        {
            get { return PaperWidth.ConvertTo(UnitValue.DefaultUnit.ToString()); }
        }
        [XmlIgnore]
        public string PaperHeightSystemDepend
        {
            get { return PaperHeight.ConvertTo(UnitValue.DefaultUnit.ToString()); }
        }
        [XmlIgnore]
        public UnitValue PaperWidthInch
        {
            get { return PaperWidth.Convert(Unit.inch); }
        }
        [XmlIgnore]
        public UnitValue PaperHeightInch
        {
            get { return PaperHeight.Convert(Unit.inch); }
        }
        [XmlIgnore]
        public UnitValue PaperWidthMM
        {
            get { return PaperWidth.Convert(Unit.mm); }
        }
        [XmlIgnore]
        public UnitValue PaperHeightMM
        {
            get { return PaperHeight.Convert(Unit.mm); }
        }
        /// <summary>
        /// IsCustomFormat and IsObsolate are plain flags set from outside; they are not serialized
        /// and not part of IsChanged.
        /// </summary>
        [XmlIgnore]
        public bool IsCustomFormat { get; set; }
        [XmlIgnore]
        public bool IsObsolate { get; set; }


        /// <summary>
        /// Takes the snapshot that IsChanged compares against, including WasSelected; calling it
        /// after loading or saving makes IsChanged return false until the next edit.
        /// </summary>
        public void AcceptChanges()
        {
            WasSelected = IsSelected;
            OldPaperName = paperName;
            OldPaperWidth = paperWidth;
            OldPaperHeight = paperHeight;
            OldCustomDpi = customDpi;
            OldAutoExportEnabled = autoExportEnabled;
            OldAutoExportPath = autoExportPath;
        }

    }

}
