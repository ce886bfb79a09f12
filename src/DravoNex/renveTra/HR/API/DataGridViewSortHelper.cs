/*
 * Adds header-click sorting to DataGridView columns whose text mixes numbers and words, such as
 * education levels or years of experience. Registering a column makes its sorting programmatic and
 * adds a header-click handler. Each qualifying click converts every row's value to a number and
 * stores it in a "<DataPropertyName>_data" column of the bound DataTable. It then sorts the
 * table's DefaultView on that column, alternating direction through the header cell's Tag.
 * ColumnHeaderPaintSortImage reads the same Tag to draw arrows.
 */
using DravoNex.renveTra.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.API
{
    public static class DataGridViewSortHelper
    {
        /// <summary>
        /// Keyword ranks read by the default converter: a cell whose text contains a key sorts by
        /// that key's value. The Add methods extend this one static dictionary, so every column
        /// using the default converter sees the keys they add.
        /// </summary>
        private static Dictionary<string, float> dLevels = new Dictionary<string, float>() { 
            {"初级",1},{"中级",2},{"高级",3},{"培训师",4},{"教授",5},{"主任",6},{"经理",7},{"总经理",8},{"等于",9},{"以上",10}
        };
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddYrsofExperienceSort(this DataGridViewColumn col)
        {
            // ToYearFloat, passed below, does not read dLevels; this entry only matters to columns
            // sorted with the default converter.
            if (!dLevels.ContainsKey("应届生"))
                dLevels.Add("应届生", 0.1f);
            col.AddToSort(DataConvertHelper.ToYearFloat);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddToDoubleSort(this DataGridViewColumn col)
        {
            col.AddToSort();
        }

        /// <summary>
        /// Each call subscribes another handler. The column must already belong to a grid, because
        /// its DataGridView is used here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddToSort(this DataGridViewColumn col, Func<object, float, float> funcChange = null)
        {
            ModifyColSortMode(col);
            col.DataGridView.ColumnHeaderMouseClick += (sender, e) =>
            {
                // The grid-wide event fires for every header, so the handler compares by reference
                // to act only for this column.
                if (col.DataGridView.Columns[e.ColumnIndex] == col)
                {
                    SetDataGridViewSort(col, e.Location, funcChange);
                }
            };

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddEducationSort(this DataGridViewColumn col)
        {
            // Values are sort ranks, lowest first in an ascending sort; a key is added only if
            // absent, so repeated calls keep existing ranks.
            if (!dLevels.ContainsKey("博士"))
                dLevels.Add("博士", 1);
            if (!dLevels.ContainsKey("硕士"))
                dLevels.Add("硕士", 2);
            if (!dLevels.ContainsKey("研究生"))
                dLevels.Add("研究生", 2.1f);
            if (!dLevels.ContainsKey("本科"))
                dLevels.Add("本科", 2.2f);
            if (!dLevels.ContainsKey("专科"))
                dLevels.Add("专科", 3);
            if (!dLevels.ContainsKey("大专"))
                dLevels.Add("大专", 4);
            if (!dLevels.ContainsKey("中专"))
                dLevels.Add("中专", 5);
            if (!dLevels.ContainsKey("职高"))
                dLevels.Add("职高", 6);
            if (!dLevels.ContainsKey("初中"))
                dLevels.Add("初中", 7);
            col.AddToSort();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SetDataGridViewSort(DataGridViewColumn col, Point p, Func<object, float, float> funcChange = null)
        {
            // Sorting happens only when the grid is bound through a BindingSource to a DataTable
            // that has rows; any other source makes the click do nothing.
            if (IsSortArea(col, p)
                && col.DataGridView.DataSource is BindingSource)   //并且数据源要是BindingSource
            {
                var dt = (col.DataGridView.DataSource as BindingSource).DataSource as DataTable;
                if (dt == null || dt.Rows.Count == 0)
                    return;
                // The companion column is added once but refilled on every click, so edited values
                // are ranked again each time.
                if (!dt.Columns.Contains(col.DataPropertyName + "_data"))
                {
                    dt.Columns.Add(col.DataPropertyName + "_data", typeof(double));
                }

                // Default converter: null gives 0.001, and text containing a dLevels key gives
                // that key's rank. Otherwise it parses the first run of digits, dots or full-width
                // digits, and any failure returns the default. For example, "本科学历" gives 2.2 once
                // AddEducationSort has run, and "5000元" gives 5000.
                if (funcChange == null)
                    funcChange = (obj, defualtValue) =>
                    {
                        try
                        {
                            if (obj == null)
                                return 0.001f;
                            // The first key found while enumerating wins, so text that contains
                            // two keys ranks by whichever the dictionary yields first.
                            foreach (var key in dLevels.Keys)
                            {
                                if (obj.ToString().Contains(key))
                                {
                                    return dLevels[key];
                                }
                            }
                            var match = Regex.Match(obj.ToString(), @"[0-9.０１２３４５６７８９]+");
                            if (match.Success)
                                return float.Parse(match.Value);
                            return defualtValue;
                        }
                        catch
                        {
                            return defualtValue;
                        }
                    };
                foreach (DataRow item in dt.Rows)
                {
                    // Rows are converted with a default of 0, so unreadable values sort together
                    // with zeros.
                    item[col.DataPropertyName + "_data"] = funcChange(item[col.DataPropertyName], 0f);
                }

                // A null Tag means the column has not been sorted here yet, so the first click
                // sorts ascending and later clicks alternate.
                if (col.HeaderCell.Tag == null
                    || col.HeaderCell.Tag.ToString() == "DESC")
                {
                    dt.DefaultView.Sort = col.DataPropertyName + "_data ASC";
                    col.HeaderCell.Tag = "ASC";
                }
                else
                {
                    dt.DefaultView.Sort = col.DataPropertyName + "_data DESC";
                    col.HeaderCell.Tag = "DESC";
                }
            }
        }

        /// <summary>
        /// Draws the sort arrow of a sorted column in its header while the grid paints (CellPainting).
        /// Only the header cell (row -1) of a sorted column is drawn on: the direction is the grid's sort
        /// order, or, for a column sorted through this helper, its header Tag ("ASC"/"DESC").
        /// </summary>
        /// <param name="imageRights">one arrow for each entry, this many pixels left of the header's right edge</param>
        /// <param name="upWhenAscending">per arrow: true when it points up for an ascending sort (a missing entry counts as true)</param>
        /// <param name="paintCell">paint the header cell (background, border, text) first and mark the paint handled</param>
        /// <param name="highlight">draw the arrows in the selection colour instead of the text colour</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ColumnHeaderPaintSortImage(object sender, DataGridViewCellPaintingEventArgs e, int[] imageRights, bool[] upWhenAscending, bool paintCell, bool highlight)
        {
            DataGridView grid = sender as DataGridView;
            if (grid == null || e.RowIndex != -1 || e.ColumnIndex < 0 || imageRights == null)
                return;
            DataGridViewColumn col = grid.Columns[e.ColumnIndex];
            bool ascending;
            // A Tag of ASC or DESC, as set by this helper's sort, takes precedence over the grid's
            // own SortedColumn and SortOrder.
            if (col.HeaderCell.Tag != null && (col.HeaderCell.Tag.ToString() == "ASC" || col.HeaderCell.Tag.ToString() == "DESC"))
                ascending = col.HeaderCell.Tag.ToString() == "ASC";
            else if (grid.SortedColumn == col && grid.SortOrder != SortOrder.None)
                ascending = grid.SortOrder == SortOrder.Ascending;
            else
                return;
            if (paintCell)
            {
                // Painting every part except the content background keeps the normal header look
                // under the arrows; once Handled is true the grid does not paint the cell itself.
                e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentBackground);
                e.Handled = true;
            }
            Color color = highlight ? e.CellStyle.SelectionBackColor : e.CellStyle.ForeColor;
            using (SolidBrush brush = new SolidBrush(color))
            {
                for (int i = 0; i < imageRights.Length; i++)
                {
                    // up is true when the per-arrow flag matches the direction: with the flag
                    // true, ascending draws up and descending draws down; with it false, the
                    // reverse.
                    bool up = ascending == (upWhenAscending == null || i >= upWhenAscending.Length || upWhenAscending[i]);
                    int x = e.CellBounds.Right - imageRights[i];
                    int y = e.CellBounds.Top + e.CellBounds.Height / 2;
                    // Each arrow is a triangle 8 pixels wide and 4 high, centred on the header's
                    // vertical middle; for example, Right 200 and imageRights 12 place it from x
                    // 188 to 196.
                    Point[] arrow = up
                        ? new Point[] { new Point(x, y + 2), new Point(x + 8, y + 2), new Point(x + 4, y - 2) }
                        : new Point[] { new Point(x, y - 2), new Point(x + 8, y - 2), new Point(x + 4, y + 2) };
                    e.Graphics.FillPolygon(brush, arrow);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsSortArea(DataGridViewColumn col, Point p)
        {
            if (col.HeaderCell is FilterDataGridViewHeaderCell)
            {
                // The rectangle covers the column's last 15 pixels from the top down to the
                // click's own Y, so X alone decides: in a 100-pixel column, a click at X 90 does
                // not sort and one at X 80 does.
                var filterArea = new Rectangle(col.Width - 15, 0, 15, p.Y + 1);
                if (filterArea.Contains(p))
                    return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ModifyColSortMode(DataGridViewColumn col)
        {
            // Turning off the filter cell's own sorting and setting Programmatic stops the grid
            // from sorting on a header click itself, so only the handler's DefaultView sort
            // applies.
            if (col.HeaderCell is FilterDataGridViewHeaderCell)
            {
                (col.HeaderCell as FilterDataGridViewHeaderCell).AutomaticSortingEnabled = false;
            }
            col.SortMode = DataGridViewColumnSortMode.Programmatic;
        }
    }
}
