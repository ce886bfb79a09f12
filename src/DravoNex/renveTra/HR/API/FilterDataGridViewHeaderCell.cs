using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// A column header with a filter menu: All, the CustomFilters, Blanks and NonBlanks. Choosing
    /// one sets SelectedFilterValue; with IsDefineFilterEvent the owner is told first
    /// (DefineFilterEvent is raised with this cell as sender: it queries again and puts the value back
    /// through SetSelectedFilterValue), otherwise the grid rows that don't match every filter are hidden.
    /// </summary>
    public class FilterDataGridViewHeaderCell : DataGridViewColumnHeaderCell
    {
        public enum FilterStrategy
        {
            Contains,
            Equal,
            /// <summary>The filter's value is less than or equal to the cell's (the rank or number).</summary>
            IsLess,
            /// <summary>The cell's value lies between the filter's two bounds.</summary>
            Between
        }

        /// <summary>One entry of the filter menu: the value it matches with, how, and its text.</summary>
        public class FilterInfo
        {
            public FilterInfo(string value, FilterStrategy strategy, string displayText)
            {
                Value = value;
                Strategy = strategy;
                DisplayText = displayText;
            }

            /// <summary>
            /// A range entry: rows whose value lies between begin and end (numbers, dates, or ranks from the
            /// column's converter). With isOneValue, begin and end are the same text, matched by its rank.
            /// </summary>
            public FilterInfo(string begin, string end, string displayText, bool isOneValue)
            {
                Value = displayText;
                DisplayText = displayText;
                BeginValue = begin;
                EndValue = end;
                Strategy = FilterStrategy.Between;
            }

            public string Value { get; set; }

            public FilterStrategy Strategy { get; set; }

            public string DisplayText { get; set; }

            public string BeginValue { get; set; }

            public string EndValue { get; set; }
        }

        private const int GlyphWidth = 14;
        private Func<object, float> converter;
        private readonly List<FilterInfo> customFilters = new List<FilterInfo>();

        public FilterDataGridViewHeaderCell()
        {
        }

        /// <summary>Takes over the text, style and tooltip of the header it replaces.</summary>
        public FilterDataGridViewHeaderCell(DataGridViewColumnHeaderCell oldHeaderCell)
        {
            if (oldHeaderCell != null)
            {
                Value = oldHeaderCell.Value;
                Style = oldHeaderCell.Style;
                ToolTipText = oldHeaderCell.ToolTipText;
                ContextMenuStrip = oldHeaderCell.ContextMenuStrip;
            }
        }

        public List<FilterInfo> CustomFilters
        {
            get { return customFilters; }
        }

        public string AllFilterValue { get; set; }

        public string BlanksFilterValue { get; set; }

        public string NonBlanksFilterValue { get; set; }

        public bool IsDefineFilterEvent { get; set; }

        public EventHandler DefineFilterEvent { get; set; }

        private bool automaticSortingEnabled = true;

        /// <summary>Whether a click on the header sorts the column itself (off: the owner sorts programmatically).</summary>
        public bool AutomaticSortingEnabled
        {
            get { return automaticSortingEnabled; }
            set
            {
                automaticSortingEnabled = value;
                if (OwningColumn != null)
                {
                    OwningColumn.SortMode = value ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.Programmatic;
                }
            }
        }

        /// <summary>The value of the chosen entry (AllFilterValue when none).</summary>
        public string SelectedFilterValue { get; private set; }

        /// <summary>The column member the converter was registered for, and its key.</summary>
        public string FilterMemberName { get; private set; }

        public string FilterMethodKey { get; private set; }

        public Type FilterMemberType { get; private set; }

        /// <summary>Registers how a cell value of this column is turned into a rank for IsLess and range entries.</summary>
        public void AddFilterChangeMemberInfo(Func<object, float> changeMethod, string memberName, string methodKey, Type memberType)
        {
            converter = changeMethod;
            FilterMemberName = memberName;
            FilterMethodKey = methodKey;
            FilterMemberType = memberType;
        }

        /// <summary>Chooses an entry by its value and hides the rows that don't match.</summary>
        public void SetSelectedFilterValue(string value)
        {
            SelectedFilterValue = value;
            ApplyFilter();
        }

        /// <summary>The entry chosen in the menu: the owner's event when it filters itself, else the rows are filtered.</summary>
        private void ChooseFilterValue(string value)
        {
            SelectedFilterValue = value;
            if (IsDefineFilterEvent && DefineFilterEvent != null)
            {
                DefineFilterEvent(this, EventArgs.Empty);
                return;
            }
            ApplyFilter();
        }

        /// <summary>
        /// The chosen entry as the DefineFilterEvent handlers read it, "key-value": a cell with date ranges gives
        /// "FilterCTime-yyyy/M/d,yyyy/M/d", another its column's DataPropertyName and the entry's value; All,
        /// Blanks and NonBlanks give no value.
        /// </summary>
        public override string ToString()
        {
            FilterInfo filter = customFilters.Find(f => f.Value == SelectedFilterValue);
            if (customFilters.Exists(f => f.Strategy == FilterStrategy.Between))
            {
                return "FilterCTime-" + (filter == null ? "" : DateTime.Parse(filter.BeginValue).ToString("yyyy/M/d", CultureInfo.InvariantCulture)
                    + "," + DateTime.Parse(filter.EndValue).ToString("yyyy/M/d", CultureInfo.InvariantCulture));
            }
            return OwningColumn.DataPropertyName + "-" + (filter == null ? "" : filter.Value);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            var glyph = GlyphBounds(cellBounds);
            bool active = !string.IsNullOrEmpty(SelectedFilterValue) && SelectedFilterValue != AllFilterValue;
            using (var brush = new SolidBrush(active ? Color.SteelBlue : Color.DimGray))
            {
                int cx = glyph.X + glyph.Width / 2, cy = glyph.Y + glyph.Height / 2;
                graphics.FillPolygon(brush, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) });
            }
        }

        private DataGridView hookedGrid;

        /// <summary>Set while a click on the glyph keeps the automatic column from sorting.</summary>
        private bool glyphClickHeld;

        /// <summary>
        /// A header cell's own mouse methods are not called under Mono: the grid's header click opens the menu
        /// when it lands on the glyph. A sort rebuilds the rows, so the chosen filter is applied again after it.
        /// </summary>
        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            if (hookedGrid != null)
            {
                hookedGrid.MouseClick -= Grid_MouseClick;
                hookedGrid.ColumnHeaderMouseClick -= Grid_ColumnHeaderMouseClick;
                hookedGrid.Sorted -= Grid_Sorted;
            }
            hookedGrid = DataGridView;
            if (hookedGrid != null)
            {
                hookedGrid.MouseClick += Grid_MouseClick;
                hookedGrid.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
                hookedGrid.Sorted += Grid_Sorted;
            }
        }

        /// <summary>The grid sorts an automatic column before it raises the header click: a click on the glyph doesn't sort.</summary>
        private void Grid_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = DataGridView.HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.ColumnHeader && hit.ColumnIndex == ColumnIndex && OwningColumn.SortMode == DataGridViewColumnSortMode.Automatic
                && e.X >= DataGridView.GetCellDisplayRectangle(ColumnIndex, -1, false).Right - GlyphWidth)
            {
                glyphClickHeld = true;
                OwningColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
            }
        }

        private void Grid_Sorted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(SelectedFilterValue) && SelectedFilterValue != AllFilterValue)
            {
                ApplyFilter();
            }
        }

        private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (glyphClickHeld)
            {
                glyphClickHeld = false;
                OwningColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            }
            if (e.ColumnIndex == ColumnIndex && e.Button == MouseButtons.Left && e.X >= Size.Width - GlyphWidth)
            {
                ShowFilterMenu(new Point(DataGridView.GetCellDisplayRectangle(ColumnIndex, -1, false).Left, Size.Height));
            }
        }

        private static Rectangle GlyphBounds(Rectangle cellBounds)
        {
            return new Rectangle(cellBounds.Right - GlyphWidth, cellBounds.Top, GlyphWidth - 2, cellBounds.Height);
        }

        private void ShowFilterMenu(Point location)
        {
            var menu = new ContextMenuStrip();
            var entries = new List<KeyValuePair<string, string>>();
            if (AllFilterValue != null) entries.Add(new KeyValuePair<string, string>(AllFilterValue, "(全部)"));
            foreach (var filter in customFilters) entries.Add(new KeyValuePair<string, string>(filter.Value, filter.DisplayText));
            if (BlanksFilterValue != null) entries.Add(new KeyValuePair<string, string>(BlanksFilterValue, "(空白)"));
            if (NonBlanksFilterValue != null) entries.Add(new KeyValuePair<string, string>(NonBlanksFilterValue, "(非空白)"));
            foreach (var entry in entries)
            {
                string value = entry.Key;
                var item = new ToolStripMenuItem(entry.Value) { Checked = value == (SelectedFilterValue ?? AllFilterValue) };
                item.Click += (s, e) => ChooseFilterValue(value);
                menu.Items.Add(item);
            }
            menu.Show(DataGridView, location);
        }

        private void ApplyFilter()
        {
            DataGridView grid = DataGridView;
            if (grid == null || ColumnIndex < 0)
            {
                return;
            }
            grid.CurrentCell = null;
            var filters = grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderCell).OfType<FilterDataGridViewHeaderCell>().ToList();
            var rows = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
            var shown = rows.Where(r => filters.All(c => c.Matches(r.Cells[c.ColumnIndex].Value))).ToList();
            // The row at the binding's position can't be hidden: the position moves to the first row shown.
            CurrencyManager binding = grid.DataSource == null ? null : grid.BindingContext[grid.DataSource, grid.DataMember] as CurrencyManager;
            if (binding != null && shown.Count > 0)
            {
                binding.Position = shown[0].Index;
            }
            foreach (DataGridViewRow row in rows)
            {
                try
                {
                    row.Visible = shown.Contains(row);
                }
                catch (InvalidOperationException)
                {
                }
            }
            grid.InvalidateCell(this);
        }

        /// <summary>Whether a cell value passes the chosen entry.</summary>
        public bool Matches(object cellValue)
        {
            string selected = SelectedFilterValue;
            string text = cellValue == null ? string.Empty : cellValue.ToString();
            if (string.IsNullOrEmpty(selected) || selected == AllFilterValue)
            {
                return true;
            }
            if (selected == BlanksFilterValue)
            {
                return text.Trim().Length == 0;
            }
            if (selected == NonBlanksFilterValue)
            {
                return text.Trim().Length > 0;
            }
            FilterInfo filter = customFilters.Find(f => f.Value == selected);
            if (filter == null)
            {
                return true;
            }
            switch (filter.Strategy)
            {
                case FilterStrategy.Contains:
                    return text.Contains(filter.Value);
                case FilterStrategy.IsLess:
                    return Rank(filter.Value) <= Rank(cellValue);
                case FilterStrategy.Between:
                    float rank = Rank(cellValue);
                    return Rank(filter.BeginValue) <= rank && rank <= Rank(filter.EndValue);
                default:
                    return text == filter.Value;
            }
        }

        private float Rank(object value)
        {
            if (converter != null)
            {
                return converter(value);
            }
            float number;
            DateTime date;
            if (value is DateTime)
            {
                return (float)((DateTime)value).ToOADate();
            }
            if (value != null && float.TryParse(value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            return value != null && DateTime.TryParse(value.ToString(), out date) ? (float)date.ToOADate() : -1f;
        }
    }
}
