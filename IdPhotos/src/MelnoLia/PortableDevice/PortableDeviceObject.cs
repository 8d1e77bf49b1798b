/*
 * Base for device folders and files: it holds the object's device id, the path of its containing
 * folder and its name, all set once by the constructor.
 */
namespace MelnoLia.PortableDevice
{
	public abstract class PortableDeviceObject
	{
		string id;
		string path;
		string name;
		public string Id {
			get {
				return this.id;
			}
			private set {
				this.id = value;
			}
		}
		public string Name {
			get {
				return this.name;
			}
			private set {
				this.name = value;
			}
		}
		public string Path {
			get {
				return this.path;
			}
			private set {
				this.path = value;
			}
		}
		protected PortableDeviceObject(string id, string path, string name)
		{
			this.Id = id;
			this.Path = path;
			this.Name = name;
		}
		/// <summary>
		/// Returns just the name, so lists and editors that show the object display it by name.
		/// </summary>
		public override string ToString()
		{
            return this.Name;
		}
	}
}
