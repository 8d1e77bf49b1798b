/*
 * Holds a list of printer profiles, each matched by target printer name and paper name, and
 * converts the whole list to and from XML with XmlSerializer. The file sits in a folder named by
 * NewAppNameForce under the application data folder, which is the folder the backup form saves
 * colour profiles from and restores them to. Lookups return clones; AddNewProfile and
 * OverwriteProfile change the list, and ExportToFile writes it back.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;

using System.Xml.Serialization;
using MelnoLia;

namespace IdPhotos.HelperClasses
{
    /// <summary>
    /// consists of printer profiles 
    /// </summary>
    [Serializable]
    public partial class PrinterProfileManager
    {
        public const string CONFIG_FILE_NAME = "PrintersProfile.xml";

        /// <summary>
        /// Null until it is assigned or until the first AddNewProfile call; GetProfileFor treats
        /// null as having no profiles.
        /// </summary>
        private List<PrinterProfile> profiles = null;

        public List<PrinterProfile> Profiles
        {
            set { profiles = value; }
            get { return profiles; }
        }

        public static string LayoutExportPrinterName;
        public static string LayoutMinilabPrinterName;

        static PrinterProfileManager()
        {
            LayoutExportPrinterName = Lng.ILGetString(39320, MelnoLia.Properties.FenteViaSettings.Default.LayExPrinterName);
            LayoutMinilabPrinterName = Lng.ILGetString(39319, MelnoLia.Properties.FenteViaSettings.Default.LayMinilabPrinterName);
        }

        /// <summary>
        /// Deserializes the whole manager from XML text; the serializer throws on XML it cannot
        /// read.
        /// </summary>
        public static PrinterProfileManager ImportFromXml(string xml)
        {
            using (StringReader sr = new StringReader(xml))
            {
                return ((PrinterProfileManager)(new System.Xml.Serialization.XmlSerializer(typeof(PrinterProfileManager)).Deserialize(sr)));
            }
        }

        public static PrinterProfileManager ImportFromFile(string path)
        {
            using (StreamReader sr = File.OpenText(path))
            {
                return ImportFromXml(sr.ReadToEnd());

            }
        }

        /// <summary>
        /// Builds the path as application data folder, then NewAppNameForce, then
        /// PrintersProfile.xml.
        /// </summary>
        public static string GetFilePath()
        {
            return Tools.GetApplicationDataFolder() + Path.DirectorySeparatorChar + Program.NewAppNameForce + Path.DirectorySeparatorChar + CONFIG_FILE_NAME;
        }

        public void ExportToFile(string path)
        {
            Tools.SaveXml(this, path);
        }

        public string ExportToXml()
        {
            using (StringWriter sww = new StringWriter())
            {
                new XmlSerializer(typeof(PrinterProfileManager)).Serialize(sww, this);
                return sww.ToString();
            }            
        }

	    /// <summary>
	    /// Replaces the first profile whose printer and paper names both match, and changes nothing
	    /// when none match. It requires profiles to be set.
	    /// </summary>
	    public void OverwriteProfile(PrinterProfile profile, string printerName, string paperName)
	    {
            int indx = profiles.FindIndex(delegate(PrinterProfile p)
            {
                return (p.TargetPrinterName == printerName && p.TargetPaperName == paperName);
            });

            if(-1 != indx)
             profiles[indx] = profile;
	    }

        public void AddNewProfile(PrinterProfile profile)
        {
            if (profiles == null)
            {
                profiles = new List<PrinterProfile>();
            }

            profiles.Add(profile);
        }

        /// <summary>
        /// Returns a clone of the first match, so callers can edit it without changing the list. It
        /// returns null for any null argument or when nothing matches.
        /// </summary>
        public PrinterProfile GetProfileFor(String printerName, String paperName)
        {
            if (null == profiles || null == printerName || null == paperName)
                return null;
            else
            {
                foreach (PrinterProfile profile in profiles)
                {
                    if (profile.TargetPaperName == paperName && profile.TargetPrinterName == printerName)
                    {
						return profile.Clone();
                    }
                }

                return null;
            }
        }
    }
}
