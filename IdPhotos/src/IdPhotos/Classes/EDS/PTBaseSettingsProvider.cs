using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Xml;

namespace IdPhotos.Classes.EDS
{
	/// <summary>
	/// Base of the program's settings providers: keeps the user's settings as serialized text,
	/// one element per setting, in an XML file named by the derived provider.
	/// </summary>
	public abstract class PTBaseSettingsProvider : SettingsProvider
	{
		public override string ApplicationName { get; set; }

		/// <summary>The XML file that holds the settings.</summary>
		protected abstract string SettingsFilePath { get; }

		public override void Initialize(string name, NameValueCollection config)
		{
			// An empty or null name falls back to the type's name, because the base Initialize
			// throws on an empty name.
			base.Initialize(string.IsNullOrEmpty(name) ? GetType().Name : name, config);
		}

		public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
		{
			// The file is read on every call. A missing file gives no entries, so every setting
			// takes its default.
			Dictionary<string, string> stored = readFile();
			SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
			foreach (SettingsProperty property in collection)
			{
				SettingsPropertyValue value = new SettingsPropertyValue(property);
				string text;
				if (stored.TryGetValue(property.Name, out text))
					value.SerializedValue = property.SerializeAs == SettingsSerializeAs.Binary ? (object)Convert.FromBase64String(text) : text;
				value.IsDirty = false;
				values.Add(value);
			}
			return values;
		}

		public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
		{
			// The file is read again so entries of settings outside this collection, from other
			// classes sharing the file, are written back unchanged.
			Dictionary<string, string> stored = readFile();
			foreach (SettingsPropertyValue value in collection)
			{
				if (!value.IsDirty)
					continue;
				object serialized = value.SerializedValue;
				// A null value drops the entry, so the next load gives the default again.
				if (serialized == null)
					stored.Remove(value.Name);
				else
					stored[value.Name] = serialized is byte[] ? Convert.ToBase64String((byte[])serialized) : serialized.ToString();
				value.IsDirty = false;
			}

			XmlDocument document = new XmlDocument();
			XmlElement root = document.CreateElement("settings");
			document.AppendChild(root);
			foreach (KeyValuePair<string, string> item in stored)
			{
				XmlElement element = document.CreateElement("setting");
				element.SetAttribute("name", item.Key);
				// An empty value leaves the element empty, and its InnerText reads back as "".
				if (item.Value.Length > 0)
					element.InnerText = item.Value;
				root.AppendChild(element);
			}
			// Creates the settings folder before the first save.
			Directory.CreateDirectory(Path.GetDirectoryName(SettingsFilePath));
			document.Save(SettingsFilePath);
		}

		/// <summary>
		/// Throws when a setting is not kept by one of these providers, so no setting silently
		/// goes to the framework's own store.
		/// </summary>
		public static void ThrowExceptionIfAnySettingHasNotCustomProvider(SettingsPropertyCollection properties)
		{
			foreach (SettingsProperty property in properties)
				if (!(property.Provider is PTBaseSettingsProvider))
					throw new ConfigurationErrorsException("The setting '" + property.Name + "' has no custom settings provider.");
		}

		private Dictionary<string, string> readFile()
		{
			Dictionary<string, string> stored = new Dictionary<string, string>();
			if (!File.Exists(SettingsFilePath))
				return stored;
			XmlDocument document = new XmlDocument();
			// Keeps a value made only of whitespace, which would otherwise be dropped on load.
			document.PreserveWhitespace = true;
			try
			{
				document.Load(SettingsFilePath);
			}
			catch (XmlException ex)
			{
				throw new ConfigurationErrorsException(ex.Message, ex, SettingsFilePath, 0);
			}
			foreach (XmlElement element in document.DocumentElement.SelectNodes("setting"))
				stored[element.GetAttribute("name")] = element.InnerText;
			return stored;
		}
	}
}
