/*
 * Draws a 26-pixel square swatch of its Color, with a highlight image behind it while the mouse
 * hovers over the control.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls {
	/// <summary>标签样式提取关键字控件的颜色控件 </summary>
	internal class ColorPoint : Control {
		private const int PointWidth = 26;

		private bool isMouseEnter;

		#region ctor
		public ColorPoint () {
			this.Width = PointWidth;
			this.Height = PointWidth;
			this.Cursor = Cursors.Hand;
			// Invalidate followed by Update repaints synchronously, so the hover image shows or
			// clears at once instead of waiting for the next paint cycle.
			this.MouseEnter += (sender, e) => {
				this.isMouseEnter = true;
				this.Invalidate ();
				this.Update ();
			};
			this.MouseLeave += (sender, e) => {
				this.isMouseEnter = false;
				this.Invalidate ();
				this.Update ();
			};
		}
		#endregion

		#region properties
		public Color Color { get; set; }
		#endregion

		protected override void OnPaint (PaintEventArgs e) {
			this.OnPaintBackground (e);
			using (Brush brush = new SolidBrush (this.Color)) {
				// The 18-pixel square sits 4 pixels in from each edge: 4 + 18 + 4 = 26, the
				// control size.
				e.Graphics.FillRectangle (brush, 4, 4, 18, 18);
			}
		}

		protected override void OnPaintBackground (PaintEventArgs pevent) {
			base.OnPaintBackground (pevent);
			if (this.isMouseEnter == true) {
				pevent.Graphics.DrawImage (Resource.人才库_标签选中26x26, 0, 0, ColorPoint.PointWidth, ColorPoint.PointWidth);
			}
		}
	}//class
}
