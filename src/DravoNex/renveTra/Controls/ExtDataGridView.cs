using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// A data grid with two layouts: a simple one (one line per row, <see cref="SimpleViewRowHeight"/>)
    /// and a multi-line one (<see cref="ExtDataGridViewType.ExtraordinaryMulit"/> / Expand,
    /// <see cref="MulitRowViewRowHeight"/>) that draws the <see cref="DescriptionMembers"/> of each row's
    /// item under its cells. It can number the rows in the row header, let owners draw cell contents
    /// (<see cref="RealCellContentPainting"/>) or an image before a cell's text (<see cref="CellImagePainting"/>),
    /// and ignore data errors.
    /// </summary>
    public class ExtDataGridView : DataGridView
    {
        /// <summary>Returns true when the owner has drawn the cell itself.</summary>
        public delegate bool RealCellContentPaintingEventHandler(object sender, int columnIndex, int rowIndex, PaintEventArgs e);

        /// <summary>Returns the image drawn before the cell's text and the text (null text keeps the cell's value).</summary>
        public delegate KeyValuePair<Image, string> CellImageEventHandler(object sender, int columnIndex, int rowIndex);

        /// <summary>Returns the text shown for a description member of the row being painted.</summary>
        public delegate string DescriptionMemberGetValueEventHandler(DescriptionMember member, DataGridViewCellPaintingEventArgs e);

        /// <summary>Returns true when the owner has drawn a description member's content into the rectangle.</summary>
        public delegate bool ButtomItemContentPaintingEventHandler(DataGridViewCellPaintingEventArgs e, DescriptionMember member, RectangleF rect);

        /// <summary>Lets the owner change the height a row gets in the multi-line layout.</summary>
        public delegate void DataRowHeightChangingEventHandler(object sender, int rowIndex, ref int height);

        public delegate void ExtDataGridViewTypeChangedEventHandler(ExtDataGridViewType oldType, ExtDataGridViewType newType);

        public delegate void ExtDataGridViewTypeChangingEventHandler(ExtDataGridViewType oldType, ExtDataGridViewType newType, CancelEventArgs e);

        /// <summary>One titled value drawn under a row in the multi-line layout.</summary>
        public class DescriptionMember
        {
            public DescriptionMember()
            {
                MemberValueList = new List<string>();
                TitleColor = Color.Black;
            }

            /// <summary>Rows of members: members of one level share a line, levels go top to bottom.</summary>
            public int Level { get; set; }
            public int Width { get; set; }
            public int Height { get; set; }
            public int TitleWidth { get; set; }
            public string MemberTitleString { get; set; }
            public Color TitleColor { get; set; }
            public Font TitleFont { get; set; }

            /// <summary>Property path (e.g. "ContactInfo.Address") of the value on the row's item.</summary>
            public string MemberValue { get; set; }

            /// <summary>Several property paths whose values are shown one after another.</summary>
            public List<string> MemberValueList { get; private set; }

            public bool IsMulit { get; set; }
            public bool IsFullContentWidth { get; set; }

            /// <summary>True gives the member no height when its value is empty.</summary>
            public bool IsValueNullChangeHeight { get; set; }
        }

        private ExtDataGridViewType dataGridViewType = ExtDataGridViewType.Normal;
        private int simpleViewRowHeight = 30;
        private int mulitRowViewRowHeight = 120;
        private DataGridViewRowHeaderCell rowHeaderCellTemplete;

        public ExtDataGridView()
        {
            this.DoubleBuffered = true;
            DescriptionMembers = new List<DescriptionMember>();
            TopDetachDefaultCellStyle = new DataGridViewCellStyle();
            AlternatingTopDetachDefaultCellStyle = new DataGridViewCellStyle();
            TopDetachBackColor = Color.Empty;
            TopOddDetachBackColor = Color.Empty;
            TopDetachRowHeight = 25;
        }

        public List<DescriptionMember> DescriptionMembers { get; private set; }

        public ExtDataGridViewType DataGridViewType
        {
            get { return dataGridViewType; }
            set
            {
                if (dataGridViewType == value)
                    return;
                ExtDataGridViewType old = dataGridViewType;
                if (ExtDataGridViewTypeChanging != null)
                {
                    CancelEventArgs e = new CancelEventArgs();
                    ExtDataGridViewTypeChanging(old, value, e);
                    if (e.Cancel)
                        return;
                }
                dataGridViewType = value;
                ApplyRowHeights();
                if (ExtDataGridViewTypeChanged != null)
                    ExtDataGridViewTypeChanged(old, value);
                Invalidate();
            }
        }

        /// <summary>True while the grid shows the multi-line layout.</summary>
        public bool IsMulitRowView
        {
            get { return dataGridViewType == ExtDataGridViewType.ExtraordinaryMulit || dataGridViewType == ExtDataGridViewType.Expand || dataGridViewType == ExtDataGridViewType.Detail || dataGridViewType == ExtDataGridViewType.DetailView; }
        }

        public int SimpleViewRowHeight { get { return simpleViewRowHeight; } set { simpleViewRowHeight = value; ApplyRowHeights(); } }
        public int MulitRowViewRowHeight { get { return mulitRowViewRowHeight; } set { mulitRowViewRowHeight = value; ApplyRowHeights(); } }

        /// <summary>Height of the cell band at the top of a row in the multi-line layout.</summary>
        public int TopDetachRowHeight { get; set; }
        public Color TopDetachBackColor { get; set; }
        public Color TopOddDetachBackColor { get; set; }
        public DataGridViewCellStyle TopDetachDefaultCellStyle { get; set; }
        public DataGridViewCellStyle AlternatingTopDetachDefaultCellStyle { get; set; }

        /// <summary>Shows the row number (1, 2, ...) in each row header.</summary>
        public bool IsRowIndexVisible { get; set; }

        /// <summary>True paints the row header with the row's background rather than the header style.</summary>
        public bool IsRowHeaderCellDetachBackground { get; set; }

        /// <summary>True lets <see cref="RealCellContentPainting"/> owners draw cells.</summary>
        public bool IsAllowedPaintContentByUser { get; set; }

        /// <summary>True swallows DataError events that no handler deals with.</summary>
        public bool IsIgnoreDataError { get; set; }

        /// <summary>Header cell given to every row added.</summary>
        public DataGridViewRowHeaderCell RowHeaderCellTemplete
        {
            get { return rowHeaderCellTemplete; }
            set
            {
                rowHeaderCellTemplete = value;
                if (value != null)
                    foreach (DataGridViewRow row in Rows)
                        row.HeaderCell = (DataGridViewRowHeaderCell)value.Clone();
            }
        }

        public event RealCellContentPaintingEventHandler RealCellContentPainting;
        public event CellImageEventHandler CellImagePainting;
        public event DescriptionMemberGetValueEventHandler EventDescriptionMemberGetValue;
        public event ButtomItemContentPaintingEventHandler EventButtomItemContentPainting;
        public event DataRowHeightChangingEventHandler EventDataRowHeightChanging;
        public event ExtDataGridViewTypeChangedEventHandler ExtDataGridViewTypeChanged;
        public event ExtDataGridViewTypeChangingEventHandler ExtDataGridViewTypeChanging;

        /// <summary>The item bound to row <paramref name="rowIndex"/>, or null when it is not a <typeparamref name="T"/>.</summary>
        public T GetItemInstance<T>(int rowIndex) where T : class
        {
            if (rowIndex < 0 || rowIndex >= Rows.Count)
                return null;
            return Rows[rowIndex].DataBoundItem as T;
        }

        /// <summary>Sets every row's height again for the current layout (after a rebind, for instance).</summary>
        public void UpdateRowsHeight()
        {
            ApplyRowHeights();
        }

        /// <summary>The text the member's property paths give on the bound item <paramref name="row"/> (empty when it is null).</summary>
        public string GetPropertyValue(DescriptionMember member, object row)
        {
            return ReadValue(row, member);
        }

        private int RowHeightFor(int rowIndex)
        {
            int height = IsMulitRowView ? mulitRowViewRowHeight : simpleViewRowHeight;
            if (IsMulitRowView && EventDataRowHeightChanging != null)
                EventDataRowHeightChanging(this, rowIndex, ref height);
            return Math.Max(height, 2);
        }

        private void ApplyRowHeights()
        {
            RowTemplate.Height = IsMulitRowView ? mulitRowViewRowHeight : simpleViewRowHeight;
            for (int i = 0; i < Rows.Count; i++)
                Rows[i].Height = RowHeightFor(i);
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount && i < Rows.Count; i++)
            {
                if (rowHeaderCellTemplete != null)
                    Rows[i].HeaderCell = (DataGridViewRowHeaderCell)rowHeaderCellTemplete.Clone();
                Rows[i].Height = RowHeightFor(i);
            }
        }

        /// <summary>
        /// Mono toggles a check box after CellMouseClick (whose handlers set the value and end the edit) and leaves
        /// the toggle in edit until the grid loses focus; it is committed here, so a menu or picture box reads the tick.
        /// </summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (IsCurrentCellInEditMode && CurrentCell is DataGridViewCheckBoxCell)
                EndEdit();
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            base.OnDataError(displayErrorDialogIfNoHandler && !IsIgnoreDataError, e);
            if (IsIgnoreDataError)
                e.ThrowException = false;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex < 0)
                return;
            if (e.ColumnIndex < 0)
            {
                if (IsRowIndexVisible)
                {
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                    TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), e.CellStyle.Font ?? Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    e.Handled = true;
                }
                return;
            }
            Rectangle cellBand = e.CellBounds;
            if (IsMulitRowView && TopDetachRowHeight > 0)
                cellBand = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, Math.Min(TopDetachRowHeight, e.CellBounds.Height));
            if (IsAllowedPaintContentByUser && RealCellContentPainting != null)
            {
                e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                using (PaintEventArgs pe = new PaintEventArgs(e.Graphics, cellBand))
                {
                    if (RealCellContentPainting(this, e.ColumnIndex, e.RowIndex, pe))
                    {
                        PaintDescription(e);
                        e.Handled = true;
                        return;
                    }
                }
            }
            // The screens' image handlers answer for their image columns (reminder, remark, source ...) only.
            if (CellImagePainting != null && Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                KeyValuePair<Image, string> pair = CellImagePainting(this, e.ColumnIndex, e.RowIndex);
                if (pair.Key != null || pair.Value != null)
                {
                    e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                    int x = cellBand.X + 2;
                    if (pair.Key != null)
                    {
                        int h = Math.Min(pair.Key.Height, cellBand.Height);
                        e.Graphics.DrawImage(pair.Key, new Rectangle(x, cellBand.Y + (cellBand.Height - h) / 2, pair.Key.Width * h / Math.Max(1, pair.Key.Height), h));
                        x += pair.Key.Width + 2;
                    }
                    string text = pair.Value ?? Convert.ToString(e.FormattedValue);
                    bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
                    TextRenderer.DrawText(e.Graphics, text, e.CellStyle.Font ?? Font, new Rectangle(x, cellBand.Y, Math.Max(0, cellBand.Right - x), cellBand.Height), selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                    PaintDescription(e);
                    e.Handled = true;
                    return;
                }
            }
            if (IsMulitRowView && cellBand.Height < e.CellBounds.Height)
            {
                e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                e.Paint(cellBand, DataGridViewPaintParts.ContentForeground);
                PaintDescription(e);
                e.Handled = true;
            }
        }

        /// <summary>Draws the description members of the row under the top cell band (first column only).</summary>
        private void PaintDescription(DataGridViewCellPaintingEventArgs e)
        {
            if (!IsMulitRowView || DescriptionMembers.Count == 0 || e.ColumnIndex != FirstDisplayedColumnIndex())
                return;
            object item = Rows[e.RowIndex].DataBoundItem;
            Rectangle row = GetRowDisplayRectangle(e.RowIndex, false);
            int left = e.CellBounds.X + 4;
            int y = e.CellBounds.Y + TopDetachRowHeight;
            int level = int.MinValue, x = left, lineHeight = 0;
            Region clip = e.Graphics.Clip;
            e.Graphics.SetClip(new Rectangle(left, y, Math.Max(0, row.Right - left), Math.Max(0, e.CellBounds.Bottom - y)));
            foreach (DescriptionMember member in DescriptionMembers)
            {
                if (member.Level != level)
                {
                    y += lineHeight;
                    x = left;
                    lineHeight = 0;
                    level = member.Level;
                }
                string value = EventDescriptionMemberGetValue != null ? EventDescriptionMemberGetValue(member, e) : ReadValue(item, member);
                if (string.IsNullOrEmpty(value) && member.IsValueNullChangeHeight)
                    continue;
                int width = member.IsFullContentWidth ? Math.Max(member.Width, row.Right - x) : member.Width;
                RectangleF rect = new RectangleF(x + member.TitleWidth, y, Math.Max(0, width - member.TitleWidth), member.Height);
                TextRenderer.DrawText(e.Graphics, member.MemberTitleString, member.TitleFont ?? Font, new Rectangle(x, y, member.TitleWidth, member.Height), member.TitleColor, TextFormatFlags.Left | TextFormatFlags.Top);
                if (EventButtomItemContentPainting == null || !EventButtomItemContentPainting(e, member, rect))
                    TextRenderer.DrawText(e.Graphics, value, Font, Rectangle.Round(rect), e.CellStyle.ForeColor, TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.EndEllipsis | (member.IsMulit ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine));
                x += width;
                lineHeight = Math.Max(lineHeight, member.Height);
            }
            e.Graphics.Clip = clip;
        }

        private int FirstDisplayedColumnIndex()
        {
            DataGridViewColumn column = Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            return column == null ? -1 : column.Index;
        }

        /// <summary>The values the member's property paths give on <paramref name="item"/>, joined by spaces.</summary>
        private static string ReadValue(object item, DescriptionMember member)
        {
            List<string> paths = new List<string>(member.MemberValueList);
            if (!string.IsNullOrEmpty(member.MemberValue))
                paths.Insert(0, member.MemberValue);
            List<string> values = new List<string>();
            foreach (string path in paths)
            {
                object value = item;
                foreach (string name in path.Split('.'))
                {
                    if (value == null)
                        break;
                    PropertyInfo property = value.GetType().GetProperty(name);
                    value = property == null ? null : property.GetValue(value, null);
                }
                if (value != null && Convert.ToString(value).Length > 0)
                    values.Add(Convert.ToString(value));
            }
            return string.Join("  ", values.ToArray());
        }
    }
}
