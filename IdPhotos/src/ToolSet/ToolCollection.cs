/*
 * Groups the editor's image tools, clones pixels from a chosen source point with a brush, and
 * rounds floating-point geometry to whole pixels. ToolCollection is a read-only list of ImageTool
 * instances that can be searched by shortcut key and disposed as a whole. CloneStampTool turns
 * mouse events into a stored source point and brush strokes. Each stroke calls CloneAt, which
 * passes BlendRows to the base ApplyBlend together with the target and source rectangles.
 * RoundingHelper converts PointF, SizeF and RectangleF to their integer forms one component at a
 * time.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace ToolSet {
	public class ToolCollection: ReadOnlyCollection<Mejp8Sol05K3JW0Roem.ImageTool>, IDisposable {
		private gAWCqEoYQMoBO08d5dL.ToolKind pencil;
		private pWKPNko3hOiuI6LwrnG.ToolSettings brush;
		private gW7YlLoqdQ1ZWsfFUO6.ToolCursor eraser;
		private zMcicXow4mXadrE9E1L.ToolHandler selection;
		private CloneStamp.CloneStampTool zoom;
		[SpecialName]
		public gAWCqEoYQMoBO08d5dL.ToolKind GetPencil() {
			return this.pencil;
		}
		[SpecialName]
		private void SetPencil(gAWCqEoYQMoBO08d5dL.ToolKind value) {
			this.pencil = value;
		}
		[SpecialName]
		public pWKPNko3hOiuI6LwrnG.ToolSettings GetBrush() {
			return this.brush;
		}
		[SpecialName]
		private void SetBrush(pWKPNko3hOiuI6LwrnG.ToolSettings value) {
			this.brush = value;
		}
		[SpecialName]
		public gW7YlLoqdQ1ZWsfFUO6.ToolCursor GetEraser() {
			return this.eraser;
		}
		[SpecialName]
		private void SetEraser(gW7YlLoqdQ1ZWsfFUO6.ToolCursor value) {
			this.eraser = value;
		}
		[SpecialName]
		public zMcicXow4mXadrE9E1L.ToolHandler GetSelection() {
			return this.selection;
		}
		[SpecialName]
		private void SetSelection(zMcicXow4mXadrE9E1L.ToolHandler value) {
			this.selection = value;
		}
		[SpecialName]
		public CloneStamp.CloneStampTool GetZoom() {
			return this.zoom;
		}
		[SpecialName]
		private void SetZoom(CloneStamp.CloneStampTool value) {
			this.zoom = value;
		}

		/// <summary>
		/// Returns the first tool in list order whose shortcut array contains the key, so if two
		/// tools share a key the earlier one wins. Returns null when no tool matches.
		/// </summary>
		public Mejp8Sol05K3JW0Roem.ImageTool FindByShortcut(Keys shortKey) {
			using(IEnumerator<Mejp8Sol05K3JW0Roem.ImageTool> enumerator = this.GetEnumerator()) {
				while(enumerator.MoveNext()) {
					Mejp8Sol05K3JW0Roem.ImageTool tool = enumerator.Current;
					if(Array.IndexOf(tool.GetShortcutKeys(), shortKey) >= 0) {
						return tool;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Disposes every tool held by the wrapped list, so the tools must not be used after this
		/// call.
		/// </summary>
		public void Dispose() {
			foreach(Mejp8Sol05K3JW0Roem.ImageTool item in this.Items) {
				item.Dispose();
			}
		}
	}
}
namespace CloneStamp {
	public class CloneStampTool: Mejp8Sol05K3JW0Roem.ImageTool {
		private readonly dlG8jbo63uj3bUgyT6T.ImageEditorView editor;
		private Nullable<Point> sourcePoint;
		private Nullable<Point> initialSourcePoint;
		private bool aligned;
		private bool isCloning;
		private string warningMessage;

		/// <summary>
		/// Blends one band of rows and treats each pixel as four bytes. Bytes 0–2 are copied from
		/// the source unchanged. Byte 3 is looked up in MultiplyTable from the target and mask
		/// values, then capped by the opacity limit.
		/// </summary>
		private unsafe void BlendRows(int startRow, int endRow, int opacity, System.Drawing.Imaging.BitmapData target, System.Drawing.Imaging.BitmapData source, System.Drawing.Imaging.BitmapData mask) {
			// Maps a percentage to a byte with integer division, so an opacity of 50 gives
			// 12750/100 = 127 and 100 gives 255.
			int maxAlpha = opacity * 255 / 100;
			// Stops at endRow or at the shortest of the three bitmaps, whichever comes first, so a
			// smaller mask or source is never read past its last row.
			for(int rowEnd = Math.Min(Math.Min(Math.Min(target.Height, source.Height), mask.Height), endRow), row = startRow; row < rowEnd; row++) {
				byte* targetPixel = (byte*)((void*)target.Scan0) + row * target.Stride;
				byte* sourcePixel = (byte*)((void*)source.Scan0) + row * source.Stride;
				byte* maskPixel = (byte*)((void*)mask.Scan0) + row * mask.Stride;
				int width;
				{
					width = Math.Min(Math.Min(target.Width, source.Width), mask.Width);
					int column = 0;
					for(; column < width; column++) {
						targetPixel[0] = sourcePixel[0];
						targetPixel[1] = sourcePixel[1];
						targetPixel[2] = sourcePixel[2];
						int alpha = MultiplyTable[targetPixel[3], maskPixel[3]];
						if(alpha > maxAlpha) {
							alpha = maxAlpha;
						}
						targetPixel[3] = (byte)alpha;
						targetPixel += 4;
						sourcePixel += 4;
						maskPixel += 4;
					}
				}
			}
		}

		/// <summary>
		/// Needs both a target region and a source point. When Alt is held, GetInfluenceRegion
		/// returns no region, so nothing is painted.
		/// </summary>
		private void CloneAt(Point location, Bitmap bitmap) {
			Nullable<Rectangle> region = this.GetInfluenceRegion(location);
			if(region.HasValue && this.sourcePoint.HasValue) {
				Mejp8Sol05K3JW0Roem.ImageTool.ApplyBlend(new Mejp8Sol05K3JW0Roem.ImageTool.BlendCallback(this.BlendRows), this.GetOpacity(), region.Value, this.GetBrushMask(), this.GetBlendOptions(), bitmap, this.GetInfluenceRegion(this.sourcePoint.Value));
				this.InvalidateRegion(region.Value);
			}
		}

		protected override void OnMouseDown(MouseButtons button, Point location, Bitmap bitmap) {
			// Starts a stroke only after a source point exists; without one, the user sees the
			// warning instead.
			if(button == MouseButtons.Left && !Mejp8Sol05K3JW0Roem.ImageTool.IsAltPressed()) {
				if(!this.sourcePoint.HasValue) {
					this.editor.ShowMessage(this.GetWarningMessage());
				} else {
					this.BeginEdit(bitmap);
					this.CloneAt(location, bitmap);
					this.isCloning = true;
				}
			}
			// Alt plus left click, or any right click, sets both the current and the starting
			// source point. It also clears isCloning so the next stroke starts from this point.
			if(button == MouseButtons.Left && Mejp8Sol05K3JW0Roem.ImageTool.IsAltPressed() || button == MouseButtons.Right) {
				this.sourcePoint = new Nullable<Point>(location);
				this.initialSourcePoint = new Nullable<Point>(location);
				this.isCloning = false;
			}
		}

		protected override void OnMouseMove(MouseButtons button, Point location, Point offset, Bitmap bitmap) {
			// During a stroke, the source point moves by the same offset as the cursor, which
			// keeps the sampled area at a fixed distance from the brush.
			if(this.IsDrawing()) {
				this.isCloning = true;
				this.sourcePoint = new Nullable<Point>(new Point(this.sourcePoint.Value.X + offset.X, this.sourcePoint.Value.Y + offset.Y));
				this.CloneAt(location, bitmap);
				return;
			}
			if(button == MouseButtons.Left && Mejp8Sol05K3JW0Roem.ImageTool.IsAltPressed() || button == MouseButtons.Right) {
				this.sourcePoint = new Nullable<Point>(location);
				this.initialSourcePoint = new Nullable<Point>(location);
				return;
			}
			// Between strokes after cloning has begun: when GetAligned is false, the source keeps
			// following cursor moves; when it is true, the source snaps back to the starting
			// point.
			if(this.isCloning) {
				if(!this.GetAligned()) {
					this.sourcePoint = new Nullable<Point>(new Point(this.sourcePoint.Value.X + offset.X, this.sourcePoint.Value.Y + offset.Y));
					return;
				}
				this.sourcePoint = this.initialSourcePoint;
			}
		}

		protected override void OnMouseUp(MouseButtons button, Point location, Bitmap bitmap) {
			if(this.IsDrawing()) {
				this.EndEdit();
				// When GetAligned is true, the next stroke starts again from the point chosen with
				// Alt or right click.
				if(this.GetAligned()) {
					this.sourcePoint = this.initialSourcePoint;
				}
			}
		}

		public override Nullable<Rectangle> GetSourceRegion(Point location) {
			if(!Mejp8Sol05K3JW0Roem.ImageTool.IsAltPressed()) {
				return new Nullable<Rectangle>(Mejp8Sol05K3JW0Roem.ImageTool.GetBrushRectangle(location, this.GetBrushSize()));
			}
			return default(Nullable<Rectangle>);
		}

		/// <summary>
		/// Grows the brush rectangle while drawing so the soft edge is covered. For example, with
		/// brush size 20 and hardness 100, 20 × 0.3 × 40 / 100 = 2.4, which truncates to 2 pixels
		/// on each side. Hardness 0 gives 8.
		/// </summary>
		public override Nullable<Rectangle> GetInfluenceRegion(Point location) {
			Nullable<Rectangle> region = this.GetSourceRegion(location);
			if(this.IsDrawing() && region.HasValue) {
				Rectangle rectangle = region.Value;
				int inflate = (int)((double)this.GetBrushSize() * 0.3 * (double)(140 - this.GetHardness()) / 100.0);
				rectangle.Inflate(inflate, inflate);
				region = new Nullable<Rectangle>(rectangle);
			}
			return region;
		}

		public override void DrawSourceOverlay(Graphics graphics, Rectangle bounds) {
			Mejp8Sol05K3JW0Roem.ImageTool.DrawBrushOutline(graphics, bounds);
		}

		/// <summary>
		/// Places the crosshair at the cursor while Alt is held and at the source point otherwise.
		/// Its size is the smaller of the brush size and 10 in the editor's scale.
		/// </summary>
		public override Nullable<Rectangle> GetHighlightRegion(Point location) {
			if(Mejp8Sol05K3JW0Roem.ImageTool.IsAltPressed()) {
				return new Nullable<Rectangle>(Mejp8Sol05K3JW0Roem.ImageTool.GetCrosshairRectangle(location, Math.Min(this.editor.ToImageScale(10), this.GetBrushSize())));
			}
			if(this.sourcePoint.HasValue) {
				return new Nullable<Rectangle>(Mejp8Sol05K3JW0Roem.ImageTool.GetCrosshairRectangle(this.sourcePoint.Value, Math.Min(this.editor.ToImageScale(10), this.GetBrushSize())));
			}
			return default(Nullable<Rectangle>);
		}

		public override Nullable<Rectangle> GetPreviewRegion(Point location) {
			return this.GetHighlightRegion(location);
		}

		public override void DrawPreview(Graphics graphics, Rectangle bounds) {
			Mejp8Sol05K3JW0Roem.ImageTool.DrawCrosshair(graphics, bounds);
		}

		public CloneStampTool(dlG8jbo63uj3bUgyT6T.ImageEditorView editor, params Keys[] shortKeys): base(shortKeys) {
			// Default text shown when a stroke is attempted before any source point is set. It can
			// be replaced through SetWarningMessage.
			this.warningMessage = "Could not use the clone stamp tool because the area to clone has not been defined (Alt-click to define a source point).";
			this.editor = editor;
		}
		[SpecialName]
		public bool GetAligned() {
			return this.aligned;
		}
		/// <summary>
		/// Changing the mode clears both source points and isCloning, so a new source must be
		/// chosen before the next stroke. Setting the current value again changes nothing.
		/// </summary>
		[SpecialName]
		public void SetAligned(bool value) {
			if(this.aligned != value) {
				this.aligned = value;
				this.initialSourcePoint = default(Nullable<Point>);
				this.sourcePoint = default(Nullable<Point>);
				this.isCloning = false;
			}
		}
		[SpecialName]
		public string GetWarningMessage() {
			return this.warningMessage;
		}
		[SpecialName]
		public void SetWarningMessage(string value) {
			this.warningMessage = value;
		}
	}
}
namespace GeometryRounding {
	public static class RoundingHelper {
		/// <summary>
		/// Math.Round with no mode argument rounds midpoints to the even neighbour, so 2.5 gives 2
		/// and 3.5 gives 4.
		/// </summary>
		public static int RoundToInt(float value) {
			int result = (int)Math.Round((double)value);
			return result;
		}

		public static Point RoundToPoint(PointF value) {
			Point result = new Point((int)Math.Round((double)value.X), (int)Math.Round((double)value.Y));
			return result;
		}

		public static Size RoundToSize(SizeF value) {
			Size result = new Size((int)Math.Round((double)value.Width), (int)Math.Round((double)value.Height));
			return result;
		}

		/// <summary>
		/// X, Y, Width and Height are rounded independently. For that reason the right edge can
		/// differ from rounding X + Width: X 0.5 and Width 0.5 give 0 and 0, while X + Width = 1.
		/// </summary>
		public static Rectangle RoundToRectangle(RectangleF value) {
			Rectangle result = new Rectangle((int)Math.Round((double)value.X), (int)Math.Round((double)value.Y), (int)Math.Round((double)value.Width), (int)Math.Round((double)value.Height));
			return result;
		}
	}
}
