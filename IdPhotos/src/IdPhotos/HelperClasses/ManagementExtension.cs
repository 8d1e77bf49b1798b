using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace IdPhotos.HelperClasses
{
    /// <summary>
    /// What the service menu's memory report shows of the machine and of this process.
    /// </summary>
    public static class ManagementExtension
    {
        public static string GetSystemInfo()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("OS = " + Environment.OSVersion);
            sb.AppendLine("ProcessorCount = " + Environment.ProcessorCount);
            sb.AppendLine("Is64BitProcess = " + Environment.Is64BitProcess);
            sb.AppendLine("WorkingSet = " + Process.GetCurrentProcess().WorkingSet64);
            sb.AppendLine("GCTotalMemory = " + GC.GetTotalMemory(false));
            return sb.ToString();
        }

        /// <summary>
        /// Free physical memory in bytes (MemAvailable of /proc/meminfo; 0 where the system does
        /// not tell).
        /// </summary>
        public static long AvailablePhysicalMemory
        {
            get
            {
                try {
                    foreach (string line in File.ReadAllLines("/proc/meminfo")) {
                        if (line.StartsWith("MemAvailable:"))
                            return long.Parse(line.Substring(13).Replace("kB", "").Trim()) * 1024;
                    }
                } catch { }
                return 0;
            }
        }
    }

    /// <summary>
    /// Diagnostic texts of the service menu's test tools.
    /// </summary>
    public static class FormsTest
    {
        /// <summary>
        /// The given system information preceded by the program's own state.
        /// </summary>
        public static string DiagnosticInfo(string systemInfo)
        {
            return "Application = " + System.Windows.Forms.Application.ProductName + " " + System.Windows.Forms.Application.ProductVersion + "\r\n"
                + "OpenForms = " + System.Windows.Forms.Application.OpenForms.Count + "\r\n"
                + systemInfo;
        }
    }
}
