/*
 * Windows privilege helpers used by the updater. They check for administrator membership and a
 * UAC-capable system, start a process through the elevation prompt, and build cached
 * access-control objects that grant the Everyone group modify rights on files or directories.
 */
using System;
using System.Diagnostics;
using System.Security;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;

namespace IdPhotos
{
    public static class UACHelper
    {
        private static FileSecurity everyoneFileSecurity;
        private static DirectorySecurity everyoneDirectorySecurity;

		/// <summary>
		/// Checks the current process token, so under UAC an unelevated process reports false even
		/// for an administrator account.
		/// </summary>
		public static bool HasAdministratorRight { get { return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator); } }

		/// <summary>
		/// Windows NT major version 6 and later have UAC.
		/// </summary>
		public static bool IsSystemSupportUAC { get { return Environment.OSVersion.Version.Major >= 6; } }

		/// <summary>
		/// Returns the child's exit code when waitForExit is true and 0 when the child was started
		/// without waiting. Returns -1 when starting fails, for example when the elevation prompt
		/// is declined or no process object comes back.
		/// </summary>
		public static int RunElevated(string fileName, string arguments, bool waitForExit)
        {
            ProcessStartInfo processInfo = new ProcessStartInfo();
            // The following properties run the new process as administrator
            processInfo.UseShellExecute = true;
            // The "runas" verb takes effect only with UseShellExecute, which asks the shell to
            // start the program elevated.
            processInfo.Verb = "runas";

            // Start the new process
            try
            {
                processInfo.FileName = fileName;
                processInfo.Arguments = arguments;
                Process p = Process.Start(processInfo);
                if (waitForExit && p != null)
                    p.WaitForExit();
                else if (p != null)
                    return 0;

                return p.ExitCode;
            }
            catch (Exception ex)
            {
            }

			return -1;
		}

        public static FileSecurity EveryoneFileSecurity
        {
            get
            {
                // Built once and cached in a static field; later calls return the same instance.
                if (everyoneFileSecurity != null)
                    return everyoneFileSecurity;

                var fileSecurity = new FileSecurity();

                // Everyone
                SecurityIdentifier everyoneIdentifier = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                // Everyone (the World SID) gets Modify plus Synchronize on the file itself, with
                // no inheritance.
                FileSystemAccessRule fileSystemAccessRule = new FileSystemAccessRule(everyoneIdentifier, FileSystemRights.Modify | FileSystemRights.Synchronize, InheritanceFlags.None, PropagationFlags.NoPropagateInherit, AccessControlType.Allow);
                bool result; fileSecurity.ModifyAccessRule(AccessControlModification.Add, fileSystemAccessRule, out result);

                everyoneFileSecurity = fileSecurity;
                return fileSecurity;
            }
        }

        public static DirectorySecurity EveryoneDirectorySecurity
        {
            get
            {
                if (everyoneDirectorySecurity != null)
                    return everyoneDirectorySecurity;

                var fileSecurity = new DirectorySecurity();

                // Everyone
                SecurityIdentifier everyoneIdentifier = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                // InheritOnly with container and object inheritance puts the rule on child files
                // and folders but not on the directory it is applied to.
                FileSystemAccessRule fileSystemAccessRule = new FileSystemAccessRule(everyoneIdentifier, FileSystemRights.Modify | FileSystemRights.Synchronize, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.InheritOnly, AccessControlType.Allow);
                bool result; fileSecurity.ModifyAccessRule(AccessControlModification.Add, fileSystemAccessRule, out result);

                everyoneDirectorySecurity = fileSecurity;
                return fileSecurity;
            }
        }
    }
}
