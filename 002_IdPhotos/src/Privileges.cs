using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace MelnoLia.Settings
{
    /// <summary>
    /// Gives every local user full control of a shared file or folder, so other accounts on the
    /// machine can write it. Where the file system keeps no access lists, nothing changes.
    /// </summary>
    public static class Privileges
    {
        private static FileSystemAccessRule EveryoneRule(InheritanceFlags inheritance) =>
            new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, inheritance, PropagationFlags.None, AccessControlType.Allow);

        public static void ApplyEveryoneFullControl(FileInfo fileInfo)
        {
            try
            {
                FileSecurity security = fileInfo.GetAccessControl();
                security.AddAccessRule(EveryoneRule(InheritanceFlags.None));
                fileInfo.SetAccessControl(security);
            }
            catch (Exception ex) when (ex is PlatformNotSupportedException || ex is NotImplementedException || ex is UnauthorizedAccessException)
            {
            }
        }

        public static void ApplyEveryoneFullControl(DirectoryInfo directoryInfo)
        {
            try
            {
                DirectorySecurity security = directoryInfo.GetAccessControl();
                security.AddAccessRule(EveryoneRule(InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit));
                directoryInfo.SetAccessControl(security);
            }
            catch (Exception ex) when (ex is PlatformNotSupportedException || ex is NotImplementedException || ex is UnauthorizedAccessException)
            {
            }
        }
    }
}
