using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace IdPhotos.HelperClasses
{
	/// <summary>
	/// The members the settings' UI page calls: the managers of the customisable bars, their
	/// change state and the position controls shown for them.
	/// </summary>
	public partial class UICustomiseManager
	{
		public static readonly Dictionary<UICusManagerTypes, UICustomiseManager> UIManagers = new Dictionary<UICusManagerTypes, UICustomiseManager>
		{
			{ UICusManagerTypes.MainFormMainFunctions, Create(UICusManagerTypes.MainFormMainFunctions) },
			{ UICusManagerTypes.MainFormMainMenu, Create(UICusManagerTypes.MainFormMainMenu) },
		};

		private readonly List<Control> elements = new List<Control>();

		[XmlIgnore]
		public bool IsChanged => IsAnyChanges();

		[XmlIgnore]
		public bool IsAvailable => components.Count > 0;

		[XmlIgnore]
		public bool AllowChanges { get; set; }

		/// <summary>The position controls of the settings page that show this manager's elements.</summary>
		[XmlIgnore]
		public List<Control> RePositionElements => elements;

		[XmlIgnore]
		public List<Control> VisibleElements => elements;

		public void ResetManagerChanges()
		{
			Froze();
		}

		public void ApplyManagerChanges(bool undo = false)
		{
			if (undo)
			{
				UndoChanges();
				return;
			}
			ApplyChanges();
			Save();
		}

		/// <summary>
		/// Numbers the elements 0, 1, 2 … in their present order.
		/// </summary>
		private void ReIndex()
		{
			int position = 0;
			foreach (UIElementData data in components.OrderBy(c => c.Position).ToList())
			{
				data.Position = position++;
			}
		}
	}

	/// <summary>
	/// Where the customised bars are kept: the program's settings.
	/// </summary>
	public class Database
	{
		public static readonly Database main = new Database();

		public readonly DatabaseSettings sett = new DatabaseSettings();
	}

	public class DatabaseSettings
	{
		public readonly MainConfig lyMainConfig = new MainConfig();

		public readonly MainConfigModel lyMainCongifModel = new MainConfigModel();
	}

	public class MainConfig
	{
		public string _UICustomiseManagerMainFunctions
		{
			get { return Properties.Settings.Default.UICustomiseManagerMainFunctions; }
			set { Properties.Settings.Default.UICustomiseManagerMainFunctions = value; }
		}

		public string _UICustomiseManagerMainMenu
		{
			get { return Properties.Settings.Default.UICustomiseManagerMainMenu; }
			set { Properties.Settings.Default.UICustomiseManagerMainMenu = value; }
		}
	}

	public class MainConfigModel
	{
		public readonly MainConfigElement UICustomiseMainFunctions1 = new MainConfigElement();
	}

	/// <summary>An element of the main window's function bar and the control that holds it.</summary>
	public class MainConfigElement
	{
		public Control Container = new Panel { Name = "UICustomiseMainFunctions1" };
	}

	public static class XmlSerializeHelper
	{
		public static string SerializeObject<T>(T value)
		{
			using (StringWriter writer = new StringWriter())
			{
				new XmlSerializer(typeof(T)).Serialize(writer, value);
				return writer.ToString();
			}
		}

		public static T DeserializeObject<T>(string xml)
		{
			using (StringReader reader = new StringReader(xml))
			{
				return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
			}
		}
	}
}
