/*
 * Paints the page border and header strip of an ExtTabControl in place of the base drawing, and
 * both methods set e.Handled. The border tiles images at the two corners under the header, down
 * both sides and along the bottom, laying a white strip beneath each side tile first.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.TabControls
{
	public class ExtTabControlNavGarvilia : ExtTabControlGarvilia
	{
		public ExtTabControlNavGarvilia(ExtTabControl owner, int defaultItemWidth = 120, int rightSpace = 80)
			: base(owner, defaultItemWidth, rightSpace)
		{
		}


		/// <summary>
		/// 绘制标签页区域边框
		/// </summary>
		/// <param name="e"></param>
		protected override void OnTabPageBorderPaint(PaintTabPageBorderArgs e)
		{
			//绘制背景
			// 上面多高
			int topHeight = e.ClientRectangle.Height - Owner.DisplayRectangle.Height;
			//绘制左下角圆角
			var rect = new Rectangle(e.ClientRectangle.X, e.ClientRectangle.Y + topHeight - Resource.线上管理左侧圆角.Height + 2, Resource.线上管理左侧圆角.Width, Resource.线上管理左侧圆角.Height);

			// The header height is client height minus Owner.DisplayRectangle height (e.g. 300 −
			// 260 = 40), so the corner image ends 2 px below the header.
			TextureBrush textureB = new TextureBrush(Resource.线上管理左侧圆角);
			e.Graphics.FillRectangle(textureB, rect);
			textureB.Dispose();


			//绘制右下角圆角
			rect = new Rectangle(e.ClientRectangle.Right - Resource.线上管理右侧圆角.Width, e.ClientRectangle.Y + topHeight - Resource.线上管理左侧圆角.Height + 2, Resource.线上管理右侧圆角.Width, Resource.线上管理右侧圆角.Height);

			textureB = new TextureBrush(Resource.线上管理右侧圆角);
			// A TextureBrush tiles from the graphics origin, so shifting it by rect.X starts the
			// image at the rectangle's left edge instead of a mid-tile offset.
			textureB.TranslateTransform(rect.X, 0);
			e.Graphics.FillRectangle(textureB, rect);
			textureB.Dispose();
			//绘制四周阴影

			//左侧
			rect = new Rectangle(e.ClientRectangle.X, e.ClientRectangle.Y + topHeight - 1, Resource.线上管理_左侧阴影平铺.Width, e.ClientRectangle.Height - topHeight - Resource.线上管理_底部阴影平铺.Height);
			// The side height leaves out the bottom image's height so the side and bottom tiles
			// don't overlap.
			textureB = new TextureBrush(Resource.线上管理_左侧阴影平铺);
			rect.X += 2;
			// The white fill sits 2 px inward of the shadow tile.
			e.Graphics.FillRectangle(Brushes.White, rect);
			rect.X -= 2;
			e.Graphics.FillRectangle(textureB, rect);
			textureB.Dispose();
			//右侧
			rect = new Rectangle(e.ClientRectangle.Right - Resource.线上管理_右侧阴影平铺.Width, e.ClientRectangle.Y + topHeight - 1, Resource.线上管理_右侧阴影平铺.Width, e.ClientRectangle.Height - topHeight - Resource.线上管理_底部阴影平铺.Height);
			textureB = new TextureBrush(Resource.线上管理_右侧阴影平铺);
			rect.X -= 2;
			e.Graphics.FillRectangle(Brushes.White, rect);
			rect.X += 2;
			// Same origin shift as the right corner.
			textureB.TranslateTransform(rect.X, 0);
			e.Graphics.FillRectangle(textureB, rect);
			textureB.Dispose();

			//下侧
			rect = new Rectangle(e.ClientRectangle.X, e.ClientRectangle.Bottom - Resource.线上管理_底部阴影平铺.Height
				, e.ClientRectangle.Width, Resource.线上管理_底部阴影平铺.Height);
			textureB = new TextureBrush(Resource.线上管理_底部阴影平铺);
			// The white fill is raised 2 px and inset 2 px at each end, then the rectangle is
			// restored for the tile.
			rect.Y -= 2;
			rect.X += 2;
			rect.Width -= 4;
			e.Graphics.FillRectangle(Brushes.White, rect);
			rect.Y += 2;
			rect.X -= 2;
			rect.Width += 4;
			e.Graphics.FillRectangle(textureB, rect);
			textureB.Dispose();
			e.Handled = true;
		}

		/// <summary>
		/// 标题区背景绘制
		/// </summary>
		/// <param name="e"></param>
		protected override void OnHeadderAndBackgroundPaint(PaintHeaderAndBackgroundArgs e)
		{
			// Only a 1 px wide column, minus its top 5 rows, is cut out, so the brush repeats it
			// across the header.
			using (var brush = new TextureBrush(ClipImageHelper.ClipImage(Resource.导航平铺背景图, new Rectangle(0, 5, 1, Resource.导航平铺背景图.Height - 5))))
			{
				// The strip is inset 3 px on each side and its bottom lines up with the header's
				// bottom.
				var rect = new Rectangle(e.HeaderRectangle.X + 3, e.HeaderRectangle.Bottom - Resource.导航平铺背景图.Height + 5, e.HeaderRectangle.Width-6, Resource.导航平铺背景图.Height - 5);
				e.Graphics.FillRectangle(brush, rect);
			}
			e.Handled = true;
		}
	}
}
