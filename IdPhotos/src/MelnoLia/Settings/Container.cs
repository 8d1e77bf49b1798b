using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace MelnoLia.Settings
{
	/// <summary>Options of a <see cref="Container"/>: the assemblies its stored types come from.</summary>
	public class ContainerSettings
	{
		public StringCollection ReferencedAssemblies = new StringCollection();
	}

	/// <summary>
	/// A named set of objects kept in one XML file; each object is written with the XmlSerializer
	/// of its type under an Item element that carries its name and description.
	/// </summary>
	public class Container
	{
		private readonly Dictionary<string, XmlElement> items = new Dictionary<string, XmlElement>();
		private readonly Dictionary<string, string> descriptions = new Dictionary<string, string>();
		private readonly XmlDocument document = new XmlDocument();

		public ContainerSettings Settings { get; private set; }

		public Container(ContainerSettings settings)
		{
			Settings = settings;
		}

		public void Put(string name, object value, string description)
		{
			XmlDocument data = new XmlDocument();
			// Serialized into a scratch document, then imported so that every stored element
			// belongs to one owner document.
			using (XmlWriter writer = data.CreateNavigator().AppendChild())
				new XmlSerializer(value.GetType()).Serialize(writer, value);
			// The same name replaces the earlier value and description.
			items[name] = (XmlElement)document.ImportNode(data.DocumentElement, true);
			descriptions[name] = description;
		}

		public T Get<T>(string name)
		{
			XmlElement element;
			if (!items.TryGetValue(name, out element))
				return default(T);
			using (XmlReader reader = new XmlNodeReader(element))
				return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
		}

		public void Save(string fileName)
		{
			XmlDocument output = new XmlDocument();
			XmlElement root = output.CreateElement("Container");
			output.AppendChild(root);
			foreach (KeyValuePair<string, XmlElement> item in items)
			{
				XmlElement element = output.CreateElement("Item");
				element.SetAttribute("name", item.Key);
				// A null description is saved as "" and loads back as "".
				element.SetAttribute("description", descriptions[item.Key] ?? "");
				element.AppendChild(output.ImportNode(item.Value, true));
				root.AppendChild(element);
			}
			output.Save(fileName);
		}

		public void Load(Stream stream)
		{
			XmlDocument input = new XmlDocument();
			input.Load(stream);
			// Cleared only after the stream has parsed, so malformed input leaves the current
			// content in place.
			items.Clear();
			descriptions.Clear();
			foreach (XmlElement element in input.DocumentElement.SelectNodes("Item"))
			{
				string name = element.GetAttribute("name");
				// With several child elements, the last one is kept. An Item without any keeps
				// only its description.
				foreach (XmlNode child in element.ChildNodes)
					if (child is XmlElement)
						items[name] = (XmlElement)document.ImportNode(child, true);
				descriptions[name] = element.GetAttribute("description");
			}
		}
	}
}
