/*
 * Paints coloured tag labels for resume rows in an ExtDataGridView, either in the tag line of a
 * row's description area or in one registered tag column of a simple grid. Both public paint
 * methods read the row's resume, build a target rectangle and pass it to DrawTagFalg. They return
 * true once they claim the cell, so the caller skips its own painting. DrawTagFalg lays the tags
 * out left to right, shrinks them from the right end until they fit, then fills each shape and
 * writes its name in white.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// T only decides whether rows are read as TempResume or as Resume; any other ResumeBase type
    /// is read as Resume.
    /// </summary>
    public class ResumeDataGridViewUILogic<T> where T : ResumeBase
    {
        /// <summary>
        /// Grid being painted; supplies row items, cell rectangles and the font used to measure and
        /// draw tag names.
        /// </summary>
        private ExtDataGridView m_dgv;
        /// <summary>
        /// Null until InitTagFlagColumn runs, and while null PaintTagFalgSimpleCellContent returns
        /// false for every cell.
        /// </summary>
        private DataGridViewColumn m_coltag;

        public ResumeDataGridViewUILogic(ExtDataGridView dgv)
	    {
            m_dgv = dgv;
	    }

        public void InitTagFlagColumn(DataGridViewColumn coltag)
	    {
            m_coltag = coltag;
	    }

        /// <summary>
        /// 绘制简历内容。
        /// </summary>
        /// <returns>true：已被处理，不需要基类处理。false：未被处理，需要基类继续。</returns>
        public bool PaintButtomItemContent(DataGridViewCellPaintingEventArgs e, ExtDataGridView.DescriptionMember descriptionMember, RectangleF rect)
        {
            // Returns true even when the resume has no tags, so the tag line is left blank rather
            // than painted by the caller.
            if (descriptionMember.MemberTitleString == "标签:")
            {
                ResumeBase resume = null;
                if (typeof(T) == typeof(TempResume))
                {
                    resume = m_dgv.GetItemInstance<TempResume>(e.RowIndex);
                }
                else
                {
                    resume = m_dgv.GetItemInstance<Resume>(e.RowIndex);
                }
                if (resume != null && resume.ResumeTagFalgList != null && resume.ResumeTagFalgList.Count > 0)
                {
                    // The area moves up 5 pixels, grows 2 taller and shrinks 40 narrower, with
                    // fractions truncated: (10.7, 20, 200, 18) becomes (10, 15, 160, 20).
                    Rectangle tagrect = new Rectangle((int)rect.X, (int)rect.Y - 5, (int)rect.Width, (int)rect.Height);
                    tagrect.Width -= 40;
                    tagrect.Height += 2;
                    DrawTagFalg(e.Graphics, tagrect, resume);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// 绘制列类型的简历标签。
        /// </summary>
        /// <returns>true：已被处理，不需要基类处理。false：未被处理，需要基类继续。</returns> 
        public bool PaintTagFalgSimpleCellContent(object value, int ColumnIndex, int RowIndex, PaintEventArgs e)
        {
            if (m_coltag == null)
                return false;

            // Header cells (index -1), other columns and non-simple grids fall through to default
            // painting.
            if (m_dgv.DataGridViewType == ExtDataGridViewType.Simple
                && RowIndex > -1
                && ColumnIndex > -1
                && m_dgv.Columns[ColumnIndex] == m_coltag)
            {
                // Passing true returns only the visible part, so a partly scrolled cell gets a
                // clipped rectangle.
                Rectangle rect = m_dgv.GetCellDisplayRectangle(ColumnIndex, RowIndex, true);
                
                ResumeBase resume = null;
                if (typeof(T) == typeof(TempResume))
                {
                    resume = m_dgv.GetItemInstance<TempResume>(RowIndex);
                }
                else
                {
                    resume = m_dgv.GetItemInstance<Resume>(RowIndex);
                }

                if (resume != null && resume.ResumeTagFalgList != null && resume.ResumeTagFalgList.Count > 0)
                {
                    Rectangle tagrect = new Rectangle(rect.X, rect.Y, rect.Width, rect.Height);
                    DrawTagFalg(e.Graphics, tagrect, resume);
                }

                return true;
            }

            return false;
        }

        #region 标签绘制算法
        private void DrawTagFalg(Graphics graphics, Rectangle bounds, ResumeBase resume)
        {
            // Each tag starts 2 pixels after the previous one, is its text width plus 5 but at
            // least 30 wide, and is 6 pixels shorter than the bounds.
            int x = bounds.X + 2;
            int tagwidth = 8;

            // A tag equal to one already added makes Dictionary.Add throw.
            Dictionary<TagFalgs, Rectangle> tagList = new Dictionary<TagFalgs, Rectangle>();
            foreach (TagFalgs item in resume.ResumeTagFalgList)
            {
                string s = item.TagFalgName;
                SizeF sf = graphics.MeasureString(s, m_dgv.Font);
                Rectangle r1 = new Rectangle(x, bounds.Y + 2, (int)sf.Width + 5, bounds.Height - 6);
                //小于30的为没有内容的标签
                if (r1.Width < 30)
                {
                    r1.Width = 30;
                }
                tagList.Add(item, r1);

                x += r1.Width + 2;
            }

            bool bret = false;
            // From the last tag backwards, each tag is cut to 30 pixels and the later tags slide
            // left by the saved width, until the last tag ends at or before bounds.Right - 2.
            // Example with bounds 0..150 and widths 60, 50, 40: the last tag spans 116..156, is
            // cut to 30, ends at 146, and the loop stops.
            List<TagFalgs> lstTag = tagList.Keys.ToList();
            //当标签超出判断
            for (int i = tagList.Count - 1; i > -1; i--)
            {
                Rectangle r11 = tagList[lstTag[lstTag.Count - 1]];
                //最后一个先检查
                if (r11.Right <= bounds.Right - 2)
                {
                    break;
                }
                else
                {
                    Rectangle r2 = tagList[lstTag[i]];
                    int result = r2.Width - 30;
                    r2.Width = 30;
                    tagList[lstTag[i]] = r2;

                    bret = true;
                    //重新设置后面的位置
                    for (int j = i + 1; j < tagList.Count; j++)
                    {
                        r2 = tagList[lstTag[j]];
                        r2.X -= result;
                        tagList[lstTag[j]] = r2;
                    }
                }
            }
            //最后标签后面留白处理
            if (bret)
            {
                // After any shrinking, the last tag is widened to end exactly at bounds.Right - 2;
                // in the example above it grows from 30 to 32.
                Rectangle r22 = tagList[lstTag[lstTag.Count - 1]];
                if (r22.Right < bounds.Right - 2)
                {
                    Rectangle r2 = tagList[lstTag[lstTag.Count - 1]];
                    r2.Width += bounds.Right - 2 - tagList[lstTag[lstTag.Count - 1]].Right;
                    tagList[lstTag[lstTag.Count - 1]] = r2;
                }
            }

            foreach (TagFalgs item in tagList.Keys)
            {
                Rectangle rect = tagList[item];
                // Drawing stops at the first tag starting at or past the right edge; an
                // overhanging tag is trimmed to end at bounds.Right, and a tag left with no width
                // also stops drawing.
                if (rect.X >= bounds.Right)
                    break;
                //当右超过边界的时候
                if (rect.Right > bounds.Right - 2)
                {
                    rect.Width -= rect.Right - bounds.Right;
                }
                if (rect.Width <= 0)
                    break;

                using (AntiAliasGraphics g = new AntiAliasGraphics(graphics))
                {
                    // TagFalgColor must be a string that ColorConverter can parse.
                    using (GraphicsPath path = GraphicsPathHelper.CreateTrianglePath(
                        rect, tagwidth, ControlRoundStyle.Round))
                    using (Brush brush = new SolidBrush((Color)new ColorConverter().ConvertFromString(item.TagFalgColor)))
                    {
                        graphics.FillPath(brush, path);
                    }

                    using (Brush brush = new SolidBrush(Color.White))
                    {
                        StringFormat stringFormat = new StringFormat();
                        stringFormat.Alignment = StringAlignment.Center;
                        stringFormat.LineAlignment = StringAlignment.Center;
                        stringFormat.Trimming = StringTrimming.EllipsisCharacter;

                        // Text is centred in a band at most 15 pixels high: a 20-pixel tag gets
                        // ysub 2, so the band runs 2..17 below its top.
                        int fontsize = 15;
                        if (rect.Height > fontsize)
                        {
                            int ysub = (rect.Height - fontsize) / 2;
                            rect.Height = fontsize;
                            rect.Y += ysub;
                        }
                        graphics.DrawString(item.TagFalgName, m_dgv.Font, brush, rect, stringFormat);
                    }
                }
            }
        }
        #endregion
    }
}
