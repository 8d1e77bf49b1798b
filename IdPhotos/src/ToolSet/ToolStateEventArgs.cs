using System;
using System.Drawing;

namespace ToolEvents {
	/// <summary>
	/// Location, size and color may each be null. They are set only by the constructor, so the
	/// values cannot change after the event is raised.
	/// </summary>
	public class ToolStateEventArgs: EventArgs {
		private Nullable<Point> location;
		private Nullable<Size> size;
		private Nullable<Color> color;
		public ToolStateEventArgs(Nullable<Point> location, Nullable<Size> size, Nullable<Color> color) {
			this.Location = location;
			this.Size = size;
			this.Color = color;
		}

		public Nullable<Point> Location {
			get {
				return this.location;
			}
			private set {
				this.location = value;
			}
		}

		public Nullable<Size> Size {
			get {
				return this.size;
			}
			private set {
				this.size = value;
			}
		}

		public Nullable<Color> Color {
			get {
				return this.color;
			}
			private set {
				this.color = value;
			}
		}
	}
}
