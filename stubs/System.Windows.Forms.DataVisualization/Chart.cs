// A stand-in for System.Windows.Forms.DataVisualization: the Chart control. It binds its series to DataSource
// (XValueMember / YValueMembers) when it paints, and draws the first chart area as columns, or as a pie when a
// series there is a pie, with titles, a legend and point labels (#VALX, #VAL, #PERCENT keywords).
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private object dataSource;
        // bound once per DataSource: binding changes the points, which invalidates the chart
        private bool bound;

        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
            Legends = new LegendCollection(this);
            Titles = new TitleCollection(this);
            BorderSkin = new BorderSkin();
            Palette = ChartColorPalette.BrightPastel;
            BackColor = Color.White;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public ChartAreaCollection ChartAreas { get; private set; }
        public SeriesCollection Series { get; private set; }
        public LegendCollection Legends { get; private set; }
        public TitleCollection Titles { get; private set; }
        public BorderSkin BorderSkin { get; set; }
        public ChartColorPalette Palette { get; set; }
        public Color[] PaletteCustomColors { get; set; } = new Color[0];
        public Color BorderlineColor { get; set; } = Color.White;
        public int BorderlineWidth { get; set; } = 1;
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public Color BackSecondaryColor { get; set; } = Color.Empty;
        public GradientStyle BackGradientStyle { get; set; }

        /// <summary>The data the series bind to; bound at the first paint after it is set.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; bound = false; Invalidate(); }
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>Fills the points of every series that names its members from the rows of DataSource.</summary>
        public void DataBind()
        {
            IEnumerable rows = dataSource as IEnumerable;
            if (rows == null || dataSource is string)
            {
                return;
            }
            List<object> items = rows.Cast<object>().ToList();
            foreach (Series series in Series)
            {
                if (string.IsNullOrEmpty(series.YValueMembers))
                {
                    continue;
                }
                string[] yMembers = series.YValueMembers.Split(',').Select(m => m.Trim()).ToArray();
                series.Points.Clear();
                foreach (object item in items)
                {
                    object x = string.IsNullOrEmpty(series.XValueMember) ? null : ReadMember(item, series.XValueMember);
                    object[] y = yMembers.Select(m => ReadMember(item, m)).ToArray();
                    if (x == null)
                    {
                        series.Points.AddY(y);
                    }
                    else
                    {
                        int index = series.Points.AddXY(x is string ? x : (object)Convert.ToString(x, CultureInfo.CurrentCulture), y);
                        if (!(x is string))
                        {
                            series.Points[index].AxisLabel = Convert.ToString(x, CultureInfo.CurrentCulture);
                        }
                    }
                }
            }
        }

        private static object ReadMember(object item, string member)
        {
            PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(member, true);
            return property == null ? null : property.GetValue(item);
        }

        #region 绘制

        private static readonly Color[] PastelColors = { Color.SkyBlue, Color.LimeGreen, Color.MediumOrchid, Color.LightCoral, Color.SteelBlue, Color.YellowGreen, Color.Turquoise, Color.HotPink, Color.Khaki, Color.Tan, Color.DarkSeaGreen, Color.CornflowerBlue, Color.Plum, Color.CadetBlue, Color.PeachPuff, Color.LightSalmon };
        private static readonly Color[] BrightColors = { Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10), Color.FromArgb(5, 100, 146), Color.FromArgb(191, 191, 191), Color.FromArgb(26, 59, 105), Color.FromArgb(255, 227, 130), Color.FromArgb(18, 156, 221), Color.FromArgb(202, 107, 75), Color.FromArgb(0, 92, 219), Color.FromArgb(243, 210, 136), Color.FromArgb(80, 99, 129) };

        private Color PaletteColor(int index)
        {
            Color[] colors = PaletteCustomColors != null && PaletteCustomColors.Length > 0 && Palette == ChartColorPalette.None
                ? PaletteCustomColors
                : (Palette == ChartColorPalette.Pastel ? PastelColors : BrightColors);
            return colors[Math.Abs(index) % colors.Length];
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            try
            {
                if (!bound)
                {
                    bound = true;
                    DataBind();
                }
                Draw(e.Graphics, ClientRectangle);
            }
            catch (Exception ex)
            {
                e.Graphics.DrawString(ex.Message, Font, Brushes.Red, 2, 2);
            }
        }

        private void Draw(Graphics g, Rectangle bounds)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            RectangleF rest = new RectangleF(bounds.X + 4, bounds.Y + 4, bounds.Width - 8, bounds.Height - 8);
            if (rest.Width <= 10 || rest.Height <= 10)
            {
                return;
            }

            foreach (Title title in Titles.Where(t => t.Visible && !string.IsNullOrEmpty(t.Text)))
            {
                SizeF size = g.MeasureString(title.Text, title.Font, (int)rest.Width);
                StringFormat format = new StringFormat();
                format.Alignment = IsLeft(title.Alignment) ? StringAlignment.Near : (IsRight(title.Alignment) ? StringAlignment.Far : StringAlignment.Center);
                using (Brush brush = new SolidBrush(title.ForeColor))
                {
                    g.DrawString(title.Text, title.Font, brush, new RectangleF(rest.X, rest.Y, rest.Width, size.Height), format);
                }
                rest.Y += size.Height + 2;
                rest.Height -= size.Height + 2;
            }

            ChartArea area = ChartAreas.FirstOrDefault(a => a.Visible);
            if (area == null)
            {
                return;
            }
            List<Series> series = Series.Where(s => s.Enabled && (string.IsNullOrEmpty(s.ChartArea) || s.ChartArea == area.Name || ChartAreas.FindByName(s.ChartArea) == null)).ToList();
            Series pie = series.FirstOrDefault(s => s.ChartType == SeriesChartType.Pie || s.ChartType == SeriesChartType.Doughnut);

            List<KeyValuePair<string, Color>> entries = new List<KeyValuePair<string, Color>>();
            if (pie != null)
            {
                for (int i = 0; i < pie.Points.Count; i++)
                {
                    entries.Add(new KeyValuePair<string, Color>(PointName(pie.Points[i], i), PointColor(pie, pie.Points[i], i, true)));
                }
            }
            else
            {
                for (int i = 0; i < series.Count; i++)
                {
                    if (series[i].IsVisibleInLegend)
                    {
                        entries.Add(new KeyValuePair<string, Color>(string.IsNullOrEmpty(series[i].LegendText) ? series[i].Name : series[i].LegendText, SeriesColor(series[i], i)));
                    }
                }
            }
            Legend legend = Legends.FirstOrDefault(l => l.Enabled);
            if (legend != null && entries.Count > 0)
            {
                rest = DrawLegend(g, legend, entries, rest);
            }

            if (area.BackColor != Color.Empty && area.BackColor != Color.Transparent)
            {
                using (Brush brush = new SolidBrush(area.BackColor)) g.FillRectangle(brush, rest);
            }
            if (pie != null)
            {
                DrawPie(g, pie, rest);
            }
            else
            {
                DrawColumns(g, area, series, rest);
            }
        }

        private static bool IsLeft(ContentAlignment a) { return a == ContentAlignment.TopLeft || a == ContentAlignment.MiddleLeft || a == ContentAlignment.BottomLeft; }
        private static bool IsRight(ContentAlignment a) { return a == ContentAlignment.TopRight || a == ContentAlignment.MiddleRight || a == ContentAlignment.BottomRight; }

        private RectangleF DrawLegend(Graphics g, Legend legend, List<KeyValuePair<string, Color>> entries, RectangleF rest)
        {
            float box = legend.Font.Height * 0.8f;
            if (legend.Docking == Docking.Top || legend.Docking == Docking.Bottom)
            {
                float width = entries.Sum(en => box + 4 + g.MeasureString(en.Key, legend.Font).Width + 10);
                float x = rest.X + Math.Max(0, (rest.Width - width) / 2);
                float y = legend.Docking == Docking.Top ? rest.Y : rest.Bottom - legend.Font.Height - 2;
                foreach (KeyValuePair<string, Color> entry in entries)
                {
                    using (Brush brush = new SolidBrush(entry.Value)) g.FillRectangle(brush, x, y + 2, box, box);
                    using (Brush brush = new SolidBrush(legend.ForeColor)) g.DrawString(entry.Key, legend.Font, brush, x + box + 4, y);
                    x += box + 4 + g.MeasureString(entry.Key, legend.Font).Width + 10;
                }
                float used = legend.Font.Height + 6;
                return legend.Docking == Docking.Top
                    ? new RectangleF(rest.X, rest.Y + used, rest.Width, rest.Height - used)
                    : new RectangleF(rest.X, rest.Y, rest.Width, rest.Height - used);
            }
            float legendWidth = Math.Min(rest.Width / 3, entries.Max(en => g.MeasureString(en.Key, legend.Font).Width) + box + 12);
            float lx = legend.Docking == Docking.Left ? rest.X : rest.Right - legendWidth;
            float ly = rest.Y + 4;
            foreach (KeyValuePair<string, Color> entry in entries)
            {
                using (Brush brush = new SolidBrush(entry.Value)) g.FillRectangle(brush, lx + 2, ly + 2, box, box);
                using (Brush brush = new SolidBrush(legend.ForeColor)) g.DrawString(entry.Key, legend.Font, brush, new RectangleF(lx + box + 6, ly, legendWidth - box - 6, legend.Font.Height + 2));
                ly += legend.Font.Height + 4;
            }
            return legend.Docking == Docking.Left
                ? new RectangleF(rest.X + legendWidth, rest.Y, rest.Width - legendWidth, rest.Height)
                : new RectangleF(rest.X, rest.Y, rest.Width - legendWidth, rest.Height);
        }

        private Color SeriesColor(Series series, int index)
        {
            return series.Color != Color.Empty ? series.Color : PaletteColor(index);
        }

        private Color PointColor(Series series, DataPoint point, int index, bool byPoint)
        {
            if (point.Color != Color.Empty) return point.Color;
            return byPoint ? PaletteColor(index) : SeriesColor(series, Series.IndexOf(series));
        }

        private static string PointName(DataPoint point, int index)
        {
            if (!string.IsNullOrEmpty(point.LegendText)) return point.LegendText;
            if (!string.IsNullOrEmpty(point.AxisLabel)) return point.AxisLabel;
            return point.XValue.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>The label of a point: its own or the series' label with the keywords filled in, or its value when shown as label.</summary>
        private static string PointLabel(Series series, DataPoint point, int index, double total)
        {
            string label = !string.IsNullOrEmpty(point.Label) ? point.Label : series.Label;
            if (string.IsNullOrEmpty(label))
            {
                if (!series.IsValueShownAsLabel && !point.IsValueShownAsLabel) return null;
                label = "#VAL";
            }
            double y = point.YValues.Length > 0 ? point.YValues[0] : 0;
            string format = !string.IsNullOrEmpty(point.LabelFormat) ? point.LabelFormat : series.LabelFormat;
            label = System.Text.RegularExpressions.Regex.Replace(label, @"#PERCENT(\{(?<f>[^}]*)\})?", m =>
            {
                double percent = total == 0 ? 0 : y / total;
                string f = m.Groups["f"].Success ? m.Groups["f"].Value : "P2";
                return percent.ToString(f, CultureInfo.CurrentCulture);
            });
            label = label.Replace("#VALX", PointName(point, index)).Replace("#LEGENDTEXT", PointName(point, index)).Replace("#SERIESNAME", series.Name);
            label = System.Text.RegularExpressions.Regex.Replace(label, @"#VAL(Y)?(\{(?<f>[^}]*)\})?", m =>
            {
                string f = m.Groups["f"].Success ? m.Groups["f"].Value : format;
                return string.IsNullOrEmpty(f) ? y.ToString(CultureInfo.CurrentCulture) : y.ToString(f, CultureInfo.CurrentCulture);
            });
            return label;
        }

        private void DrawPie(Graphics g, Series series, RectangleF rect)
        {
            double total = series.Points.Sum(p => Math.Max(0, p.YValues.Length > 0 ? p.YValues[0] : 0));
            float size = Math.Min(rect.Width, rect.Height) * 0.8f;
            if (total <= 0 || size <= 4)
            {
                return;
            }
            RectangleF pieRect = new RectangleF(rect.X + (rect.Width - size) / 2, rect.Y + (rect.Height - size) / 2, size, size);
            float start = -90;
            for (int i = 0; i < series.Points.Count; i++)
            {
                DataPoint point = series.Points[i];
                double y = Math.Max(0, point.YValues.Length > 0 ? point.YValues[0] : 0);
                float sweep = (float)(y / total * 360);
                if (sweep <= 0) continue;
                using (Brush brush = new SolidBrush(PointColor(series, point, i, true)))
                {
                    g.FillPie(brush, pieRect.X, pieRect.Y, pieRect.Width, pieRect.Height, start, sweep);
                }
                g.DrawPie(Pens.White, pieRect.X, pieRect.Y, pieRect.Width, pieRect.Height, start, sweep);
                string label = PointLabel(series, point, i, total);
                if (!string.IsNullOrEmpty(label))
                {
                    double angle = (start + sweep / 2) * Math.PI / 180;
                    float r = size / 2 * 0.65f;
                    SizeF textSize = g.MeasureString(label, series.Font);
                    float cx = pieRect.X + size / 2 + (float)(Math.Cos(angle) * r) - textSize.Width / 2;
                    float cy = pieRect.Y + size / 2 + (float)(Math.Sin(angle) * r) - textSize.Height / 2;
                    using (Brush brush = new SolidBrush(series.LabelForeColor)) g.DrawString(label, series.Font, brush, cx, cy);
                }
                start += sweep;
            }
        }

        private void DrawColumns(Graphics g, ChartArea area, List<Series> series, RectangleF rect)
        {
            int count = series.Count == 0 ? 0 : series.Max(s => s.Points.Count);
            double max = 0;
            foreach (Series s in series)
                foreach (DataPoint p in s.Points)
                    max = Math.Max(max, p.YValues.Length > 0 ? p.YValues[0] : 0);
            double step = NiceStep(max <= 0 ? 1 : max / 5);
            double top = Math.Max(step, Math.Ceiling(max / step) * step);

            Font labelFont = area.AxisY.LabelStyle.Font ?? Font;
            string format = area.AxisY.LabelStyle.Format ?? string.Empty;
            float yLabelWidth = 0;
            for (double v = 0; v <= top + step / 2; v += step)
                yLabelWidth = Math.Max(yLabelWidth, g.MeasureString(FormatValue(v, format), labelFont).Width);
            Font xFont = area.AxisX.LabelStyle.Font ?? Font;
            RectangleF plot = new RectangleF(rect.X + yLabelWidth + 6, rect.Y + 6, rect.Width - yLabelWidth - 12, rect.Height - xFont.Height - 14);
            if (plot.Width <= 4 || plot.Height <= 4)
            {
                return;
            }

            using (Pen grid = new Pen(area.AxisY.MajorGrid.LineColor))
            using (Brush text = new SolidBrush(area.AxisY.LabelStyle.ForeColor))
            {
                for (double v = 0; v <= top + step / 2; v += step)
                {
                    float y = plot.Bottom - (float)(v / top * plot.Height);
                    if (area.AxisY.MajorGrid.Enabled) g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    string s = FormatValue(v, format);
                    g.DrawString(s, labelFont, text, plot.Left - g.MeasureString(s, labelFont).Width - 3, y - labelFont.Height / 2f);
                }
            }
            using (Pen axisX = new Pen(area.AxisX.LineColor)) g.DrawLine(axisX, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            using (Pen axisY = new Pen(area.AxisY.LineColor)) g.DrawLine(axisY, plot.Left, plot.Top, plot.Left, plot.Bottom);
            if (count == 0)
            {
                return;
            }

            float groupWidth = plot.Width / count;
            float barWidth = groupWidth * 0.7f / series.Count;
            for (int i = 0; i < count; i++)
            {
                float groupX = plot.Left + i * groupWidth + groupWidth * 0.15f;
                string category = null;
                for (int si = 0; si < series.Count; si++)
                {
                    if (i >= series[si].Points.Count) continue;
                    DataPoint point = series[si].Points[i];
                    if (category == null) category = PointName(point, i);
                    double value = Math.Max(0, point.YValues.Length > 0 ? point.YValues[0] : 0);
                    float height = (float)(value / top * plot.Height);
                    RectangleF bar = new RectangleF(groupX + si * barWidth, plot.Bottom - height, Math.Max(1, barWidth - 1), height);
                    using (Brush brush = new SolidBrush(PointColor(series[si], point, i, false))) g.FillRectangle(brush, bar);
                    string label = PointLabel(series[si], point, i, series[si].Points.Sum(p => p.YValues.Length > 0 ? p.YValues[0] : 0));
                    if (!string.IsNullOrEmpty(label))
                    {
                        SizeF size = g.MeasureString(label, series[si].Font);
                        using (Brush brush = new SolidBrush(series[si].LabelForeColor))
                            g.DrawString(label, series[si].Font, brush, bar.X + bar.Width / 2 - size.Width / 2, bar.Y - size.Height);
                    }
                }
                if (category != null)
                {
                    SizeF size = g.MeasureString(category, xFont);
                    using (Brush brush = new SolidBrush(area.AxisX.LabelStyle.ForeColor))
                        g.DrawString(category, xFont, brush, new RectangleF(plot.Left + i * groupWidth, plot.Bottom + 3, groupWidth, xFont.Height + 4), new StringFormat { Alignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter });
                }
            }
        }

        private static string FormatValue(double v, string format)
        {
            return string.IsNullOrEmpty(format) ? v.ToString(CultureInfo.CurrentCulture) : v.ToString(format, CultureInfo.CurrentCulture);
        }

        private static double NiceStep(double raw)
        {
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double residual = raw / magnitude;
            double nice = residual <= 1 ? 1 : residual <= 2 ? 2 : residual <= 5 ? 5 : 10;
            return nice * magnitude;
        }

        #endregion
    }
}
