/*
 * Lists the machine's optical drives by querying WMI for Win32_CDROMDrive objects, falling back to
 * DriveInfo when the query fails, and passes the resulting entries to UpdateListBox. Each drive
 * becomes a DriveEntry whose identity and sort order come only from its device path, with the
 * caption kept for display.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdPhotos.HelperClasses;
using System.Management;

namespace CdDriveScan
{
    public partial class CdDriveForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs even when both lookups come up empty: the finally block hands UpdateListBox
        /// whatever the list holds, which may be no entries.
        /// </summary>
        private void RefreshCDROM()
        {
            List<DriveEntry> drivers = new List<DriveEntry>();
            try
            {
                ManagementObjectSearcher moSearch = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_CDROMDrive");
                // Each WMI object gives its Caption as the display name and its Drive property as
                // the device path.
                drivers.AddRange(from ManagementObject queryObj in moSearch.Get() select new DriveEntry(queryObj["Caption"].ToString(), queryObj["Drive"].ToString()));
            }
            catch (Exception ex)
            {
                DiagnosticLog.ErrReport(ex, "WMI CDRom access error", null);
                // The WMI results may have been only partly added before the failure, so the list
                // is emptied before the fallback fills it.
                drivers.Clear();
                //get all drives or in this case all DVD-drives
                var derp = DriveInfo.GetDrives().Where(d => d.DriveType.Equals(DriveType.CDRom)).ToList();
                //add each drive to the list
                drivers.AddRange(from info in derp select new DriveEntry(info.DriveType.ToString(), info.RootDirectory.FullName));
            }
            finally
            {
                UpdateListBox(drivers);
            }
            
        }

        private delegate void DrivesLoadedHandler(List<DriveEntry> drivers);

        /// <summary>
        /// Two entries with different captions but the same path count as equal and sort together.
        /// </summary>
        private class DriveEntry : IComparable<DriveEntry>,IEquatable<DriveEntry>
        {
            private readonly string Name;
            public readonly string DevicePath;
            public DriveEntry(string dName, string dDrive)
            {
                this.Name = dName;
                this.DevicePath = dDrive;
            }
            public int CompareTo(DriveEntry driver)
            {
                // Ordinal meaning follows string.CompareTo, so ordering is by the path text, for
                // example "D:" before "E:".
                int result = this.DevicePath.CompareTo(driver.DevicePath);
                return result;
            }
            public bool Equals(DriveEntry driver)
            {
                return this.DevicePath.Equals(driver.DevicePath);
            }
            public override string ToString()
            {
                // Caption "X" and path "E:" give "X (E:)".
                string result = string.Format("{0} ({1})", this.Name, this.DevicePath);
                return result;
            }
        }
    }
}
