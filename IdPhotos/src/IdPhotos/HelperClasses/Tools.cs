using System;
using System.IO;
using System.Xml.Serialization;

namespace IdPhotos
{
	/// <summary>
	/// Small helpers the program shares: its data folder and XML files.
	/// </summary>
	public static partial class Tools
	{
		/// <summary>The folder of the user's application data.</summary>
		public static string GetApplicationDataFolder()
		{
			return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
		}

		/// <summary>Writes the object as XML to the file, making its folder when needed.</summary>
		public static void SaveXml<T>(T value, string path)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			using (StreamWriter writer = new StreamWriter(path))
			{
				new XmlSerializer(typeof(T)).Serialize(writer, value);
			}
		}
	}
}
