// A stand-in for System.Windows.Forms.DataVisualization: chart areas, axes, series, points, legends and titles
// (plain holders of the settings the project makes; Chart draws from them).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public abstract class ChartNamedElement
    {
        public virtual string Name { get; set; }
        internal Chart Owner { get; set; }
        protected void Invalidate() { if (Owner != null) Owner.Invalidate(); }
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        internal Chart Owner { get; set; }
        internal ChartNamedElementCollection(Chart owner) { Owner = owner; }

        public T this[string name]
        {
            get
            {
                T item = FindByName(name);
                if (item == null) throw new ArgumentException("No chart element named '" + name + "'.");
                return item;
            }
        }

        public T FindByName(string name) { return this.FirstOrDefault(i => i.Name == name); }
        public int IndexOf(string name) { T item = FindByName(name); return item == null ? -1 : IndexOf(item); }

        protected override void InsertItem(int index, T item) { item.Owner = Owner; base.InsertItem(index, item); if (Owner != null) Owner.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); if (Owner != null) Owner.Invalidate(); }
        protected override void SetItem(int index, T item) { item.Owner = Owner; base.SetItem(index, item); if (Owner != null) Owner.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); if (Owner != null) Owner.Invalidate(); }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart owner) : base(owner) { }
        public ChartArea Add(string name) { ChartArea area = new ChartArea(name); Add(area); return area; }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(Chart owner) : base(owner) { }
        public Series Add(string name) { Series series = new Series(name); Add(series); return series; }
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
        internal LegendCollection(Chart owner) : base(owner) { }
        public Legend Add(string name) { Legend legend = new Legend(name); Add(legend); return legend; }
    }

    public class TitleCollection : ChartNamedElementCollection<Title>
    {
        internal TitleCollection(Chart owner) : base(owner) { }
        public Title Add(string text) { Title title = new Title(text); Add(title); return title; }
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public bool IsRightAngleAxes { get; set; } = true;
        public bool IsClustered { get; set; }
        public int Inclination { get; set; } = 30;
        public int Rotation { get; set; } = 30;
        public int PointDepth { get; set; } = 100;
        public int WallWidth { get; set; } = 7;
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public int LineWidth { get; set; } = 1;
        public DateTimeIntervalType IntervalType { get; set; }
        public double Interval { get; set; }
    }

    public class TickMark : Grid
    {
    }

    public class LabelStyle
    {
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8F);
        public Color ForeColor { get; set; } = Color.Black;
        public DateTimeIntervalType IntervalType { get; set; }
        public double Interval { get; set; }
        public string Format { get; set; } = string.Empty;
        public int Angle { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class Axis
    {
        public AxisEnabled Enabled { get; set; }
        public AxisArrowStyle ArrowStyle { get; set; }
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public Grid MajorGrid { get; set; } = new Grid();
        public TickMark MajorTickMark { get; set; } = new TickMark();
        public double Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public string Title { get; set; } = string.Empty;
        public Font TitleFont { get; set; } = new Font(FontFamily.GenericSansSerif, 8F);
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public bool IsMarginVisible { get; set; } = true;
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }

        public ChartArea3DStyle Area3DStyle { get; set; } = new ChartArea3DStyle();
        public Axis AxisX { get; set; } = new Axis();
        public Axis AxisY { get; set; } = new Axis();
        public Axis AxisX2 { get; set; } = new Axis();
        public Axis AxisY2 { get; set; } = new Axis();
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackSecondaryColor { get; set; } = Color.Empty;
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; }
        public Color ShadowColor { get; set; } = Color.FromArgb(128, 0, 0, 0);
        public int ShadowOffset { get; set; }
        public AreaAlignmentOrientations AlignmentOrientation { get; set; } = AreaAlignmentOrientations.Vertical;
        public string AlignWithChartArea { get; set; } = "NotSet";
        public bool Visible { get; set; } = true;
    }

    /// <summary>Custom properties of a series or a point.</summary>
    public class DataPointCustomProperties : ChartNamedElement
    {
        private readonly Dictionary<string, string> attributes = new Dictionary<string, string>();

        public Color Color { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public int BorderWidth { get; set; } = 1;
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8F);
        public string Label { get; set; } = string.Empty;
        public string LabelFormat { get; set; } = string.Empty;
        public Color LabelForeColor { get; set; } = Color.Black;
        public string LegendText { get; set; } = string.Empty;
        public string AxisLabel { get; set; } = string.Empty;
        public bool IsValueShownAsLabel { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public string ToolTip { get; set; } = string.Empty;

        public string this[string name]
        {
            get { string value; return attributes.TryGetValue(name, out value) ? value : null; }
            set { attributes[name] = value; }
        }

        /// <summary>"Name1=Value1, Name2=Value2".</summary>
        public string CustomProperties
        {
            get { return string.Join(", ", attributes.Select(a => a.Key + "=" + a.Value)); }
            set
            {
                attributes.Clear();
                foreach (string pair in (value ?? string.Empty).Split(','))
                {
                    int eq = pair.IndexOf('=');
                    if (eq > 0) attributes[pair.Substring(0, eq).Trim()] = pair.Substring(eq + 1).Trim();
                }
            }
        }
    }

    public class DataPoint : DataPointCustomProperties
    {
        public DataPoint() { YValues = new double[1]; }
        public DataPoint(double xValue, double yValue) { XValue = xValue; YValues = new[] { yValue }; }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public bool IsEmpty { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;
        internal DataPointCollection(Series series) { this.series = series; }

        /// <summary>Adds a point; a non-numeric X becomes the point's axis label. Returns its index.</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint point = new DataPoint();
            double x;
            if (xValue != null && !(xValue is string) && double.TryParse(Convert.ToString(xValue, Globalization.CultureInfo.InvariantCulture), Globalization.NumberStyles.Any, Globalization.CultureInfo.InvariantCulture, out x))
            {
                point.XValue = x;
            }
            else
            {
                point.XValue = Count + 1;
                point.AxisLabel = Convert.ToString(xValue);
            }
            point.YValues = (yValue ?? new object[0]).Select(y => Series.ToDouble(y)).ToArray();
            if (point.YValues.Length == 0) point.YValues = new double[1];
            Add(point);
            return Count - 1;
        }

        public int AddY(params object[] yValue) { return AddXY(Count + 1, yValue); }

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); series.Changed(); }
        protected override void ClearItems() { base.ClearItems(); series.Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); series.Changed(); }
    }

    public class Series : DataPointCustomProperties
    {
        public Series() { Points = new DataPointCollection(this); EmptyPointStyle = new DataPointCustomProperties(); }
        public Series(string name) : this() { Name = name; }

        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public string ChartArea { get; set; } = string.Empty;
        public string Legend { get; set; } = string.Empty;
        public string XValueMember { get; set; } = string.Empty;
        public string YValueMembers { get; set; } = string.Empty;
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public int ShadowOffset { get; set; }
        public Color ShadowColor { get; set; } = Color.FromArgb(128, 0, 0, 0);
        public ChartColorPalette Palette { get; set; }
        public bool Enabled { get; set; } = true;
        public DataPointCollection Points { get; private set; }
        public DataPointCustomProperties EmptyPointStyle { get; set; }

        internal void Changed() { Invalidate(); }

        internal static double ToDouble(object value)
        {
            if (value == null || value is DBNull) return 0;
            try { return Convert.ToDouble(value, Globalization.CultureInfo.InvariantCulture); }
            catch (FormatException) { return 0; }
            catch (InvalidCastException) { return 0; }
        }
    }

    public class Legend : ChartNamedElement
    {
        public Legend() { }
        public Legend(string name) { Name = name; }

        public bool Enabled { get; set; } = true;
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8F);
        public Docking Docking { get; set; } = Docking.Right;
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
        public int BorderWidth { get; set; } = 1;
        public Color BorderColor { get; set; } = Color.Empty;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public bool IsTextAutoFit { get; set; } = true;
        public float MaximumAutoSize { get; set; } = 50F;
        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;
        public Color TitleBackColor { get; set; } = Color.Empty;
        public Font TitleFont { get; set; } = new Font(FontFamily.GenericSansSerif, 8F, FontStyle.Bold);
        public string Title { get; set; } = string.Empty;
        public LegendStyle LegendStyle { get; set; } = LegendStyle.Table;
        public bool IsDockedInsideChartArea { get; set; } = true;
        public string DockedToChartArea { get; set; } = "NotSet";
    }

    public class Title : ChartNamedElement
    {
        public Title() { }
        public Title(string text) { Text = text; }

        public string Text { get; set; } = string.Empty;
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8F);
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.Empty;
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public Docking Docking { get; set; } = Docking.Top;
        public bool Visible { get; set; } = true;
        public string DockedToChartArea { get; set; } = "NotSet";
    }

    public class BorderSkin
    {
        public Color BackColor { get; set; } = Color.Gray;
        public ChartDashStyle BorderDashStyle { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public int BorderWidth { get; set; } = 1;
    }
}
