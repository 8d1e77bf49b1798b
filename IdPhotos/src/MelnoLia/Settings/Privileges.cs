using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace MelnoLia.Settings
{
	/// <summary>
	/// Gives every user full control of a file or folder the program shares between users. Where
	/// the file system keeps no access lists (Mono on Linux), nothing changes.
	/// </summary>
	public static class Privileges
	{
		public static void ApplyEveryoneFullControl(FileSystemInfo info)
		{
			try
			{
				apply(info);
			}
			catch (System.PlatformNotSupportedException)
			{
			}
		}

		private static void apply(FileSystemInfo info)
		{
			SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
			if (info is DirectoryInfo)
			{
				DirectoryInfo dir = (DirectoryInfo)info;
				DirectorySecurity security = dir.GetAccessControl();
				security.AddAccessRule(new FileSystemAccessRule(everyone, FileSystemRights.FullControl,
					InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.None, AccessControlType.Allow));
				dir.SetAccessControl(security);
			}
			else
			{
				FileInfo file = (FileInfo)info;
				FileSecurity security = file.GetAccessControl();
				security.AddAccessRule(new FileSystemAccessRule(everyone, FileSystemRights.FullControl, AccessControlType.Allow));
				file.SetAccessControl(security);
			}
		}
	}
}
