using System;

namespace IdPhotos
{
	/// <summary>
	/// The signed-in Windows user, for the #s/#c/#n/#t/#x placeholders of the e-mail template; the studio
	/// details come from the photographer settings.
	/// </summary>
	public class WindowsUserInfo
	{
		public string fullName = Environment.UserName;

		public Details UserDetails = new Details();

		public class Details
		{
			public string siteno = "";
			public string relname = Environment.UserDomainName;
			public string popu_name = Properties.Settings.Default.PhotographerName;
			public string popu_addr = Properties.Settings.Default.PhotographerAddress;
		}
	}
}
