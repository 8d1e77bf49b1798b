using System.Windows.Forms;

namespace IdPhotos
{
	static partial class Program
	{
		/// <summary>The program's name as its folders and files carry it.</summary>
		internal static string NewAppNameForce => Application.ProductName;

		/// <summary>The program's full name, as the backups are named.</summary>
		internal static string FullAppName => Application.ProductName + " " + Application.ProductVersion;
	}
}
