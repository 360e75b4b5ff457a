// Stand-in for System.Windows.Forms.DataVisualization.Charting, whose Mono build is a skeleton
// that throws NotImplementedException. It is built as its own assembly (ChartingStandIn) so the
// Mono one is never loaded, and holds only the members the library calls: it keeps what the code
// sets, works out an axis' automatic Minimum and Maximum from the points on RecalculateAxesScale,
// and draws plain columns, areas, lines or points (in each point's own colour where it has one).
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Painting draws the titles as stacked lines of text, then recalculates and draws
    /// ChartAreas[0] alone: a frame, each axis' minimum and maximum labels, the two axis titles,
    /// and each series of that area scaled between the axis limits. Unlike the library, this stub
    /// never draws other chart areas, legends, gridlines or tick marks. Interval, IntervalType,
    /// IntervalAutoMode, TextOrientation, LabelStyle.Angle and Palette are only stored.
    /// </summary>
    public enum SeriesChartType { Point, Line, Column, Area }
    public enum ChartValueType { Auto, Double, DateTime }
    public enum DateTimeIntervalType { Auto, NotSet }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum TextOrientation { Auto, Rotated270 }
    public enum ChartColorPalette { None }

    public class Chart : Control, ISupportInitialize
    {
        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public TitleCollection Titles { get; } = new TitleCollection();
        public ChartColorPalette Palette { get; set; }
        public Color[] PaletteCustomColors { get; set; } = new Color[0];

        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            float top = 5;
            foreach (Title title in Titles)
            {
                g.DrawString(title.Text, Font, Brushes.Black, 5, top);
                top += Font.Height;
            }
            if (ChartAreas.Count == 0) return;
            ChartArea area = ChartAreas[0];
            area.Recalculate();
            var plot = new RectangleF(60, top + 10, Width - 80, Height - top - 50);
            if (plot.Width <= 0 || plot.Height <= 0) return;
            using (var back = new SolidBrush(area.BackColor)) g.FillRectangle(back, plot);
            g.DrawRectangle(Pens.Black, plot.X, plot.Y, plot.Width, plot.Height);
            bool dates = Series.Any(s => s.XValueType == ChartValueType.DateTime);
            bool yDates = Series.Any(s => s.YValueType == ChartValueType.DateTime);
            // Only the minimum and maximum of each axis get a label, whereas the library labels
            // every interval along the axis.
            g.DrawString(area.AxisX.Label(area.AxisX.Minimum, dates), Font, Brushes.Black, plot.Left, plot.Bottom + 2);
            string xMaximum = area.AxisX.Label(area.AxisX.Maximum, dates);
            g.DrawString(xMaximum, Font, Brushes.Black, plot.Right - g.MeasureString(xMaximum, Font).Width, plot.Bottom + 2);
            g.DrawString(area.AxisY.Label(area.AxisY.Maximum, yDates), Font, Brushes.Black, 2, plot.Top);
            g.DrawString(area.AxisY.Label(area.AxisY.Minimum, yDates), Font, Brushes.Black, 2, plot.Bottom - Font.Height);
            g.DrawString(area.AxisX.Title, Font, Brushes.Black, plot.Left + plot.Width / 2 - 40, plot.Bottom + 4 + Font.Height);
            g.DrawString(area.AxisY.Title, Font, Brushes.Black, 2, plot.Top + plot.Height / 2);
            // Every series gets the first custom colour, or SteelBlue when there is none, whereas
            // the library gives each series its own palette colour.
            Color colour = PaletteCustomColors.Length > 0 ? PaletteCustomColors[0] : Color.SteelBlue;
            foreach (Series series in area.SeriesIn(Series)) series.Draw(g, plot, area, colour);
        }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        private readonly Chart m_Chart;
        internal ChartAreaCollection(Chart chart) { m_Chart = chart; }

        protected override void InsertItem(int index, ChartArea item)
        {
            item.Owner = m_Chart;
            base.InsertItem(index, item);
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        public Series Add(string name)
        {
            var series = new Series(name);
            Add(series);
            return series;
        }
    }

    public class TitleCollection : Collection<Title>
    {
        public Title Add(string text)
        {
            var title = new Title(text);
            Add(title);
            return title;
        }
    }

    public class ChartArea
    {
        public string Name { get; set; } = "";
        public Color BackColor { get; set; } = Color.White;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        internal Chart Owner;

        /// <summary>The series drawn in this area: those naming it, or naming none when it is the first.</summary>
        internal Series[] SeriesIn(SeriesCollection all)
        {
            bool first = Owner != null && Owner.ChartAreas.IndexOf(this) == 0;
            return all.Where(s => s.ChartArea == Name || (first && string.IsNullOrEmpty(s.ChartArea))).ToArray();
        }

        /// <summary>Works out the automatic limits of both axes from the points of this area's series.</summary>
        public void RecalculateAxesScale()
        {
            Recalculate();
            if (Owner != null) Owner.Invalidate();
        }

        /// <summary>The same without asking for a repaint, for the painting itself.</summary>
        internal void Recalculate()
        {
            DataPoint[] points = Owner == null ? new DataPoint[0] : SeriesIn(Owner.Series).SelectMany(s => s.Points).ToArray();
            bool dates = Owner != null && SeriesIn(Owner.Series).Any(s => s.XValueType == ChartValueType.DateTime);
            bool yDates = Owner != null && SeriesIn(Owner.Series).Any(s => s.YValueType == ChartValueType.DateTime);
            AxisX.Recalculate(points.Select(p => p.XValue).ToArray(), !dates);
            AxisY.Recalculate(points.Select(p => p.YValues[0]).ToArray(), !yDates);
        }
    }

    public class Axis
    {
        private double m_Minimum = double.NaN, m_Maximum = double.NaN;
        private double m_AutoMinimum = double.NaN, m_AutoMaximum = double.NaN;

        public string Name { get; set; } = "";
        public string Title { get; set; } = "";
        /// <summary>Set limit, or NaN for automatic; reading an automatic limit gives the one last worked out.</summary>
        public double Minimum { get { return double.IsNaN(m_Minimum) ? m_AutoMinimum : m_Minimum; } set { m_Minimum = value; } }
        public double Maximum { get { return double.IsNaN(m_Maximum) ? m_AutoMaximum : m_Maximum; } set { m_Maximum = value; } }
        public double Interval { get; set; } = double.NaN;
        public DateTimeIntervalType IntervalType { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public bool IsStartedFromZero { get; set; } = true;
        public TextOrientation TextOrientation { get; set; }

        /// <summary>Rounds the automatic limits out to whole numbers.</summary>
        public void RoundAxisValues()
        {
            m_AutoMinimum = Math.Floor(m_AutoMinimum);
            m_AutoMaximum = Math.Ceiling(m_AutoMaximum);
        }

        /// <summary>
        /// Automatic limits: the values' range widened to whole steps of 1, 2 or 5 times a power
        /// of ten, taking in zero when the axis starts from zero (dates never do).
        /// </summary>
        internal void Recalculate(double[] values, bool fromZero)
        {
            if (values.Length == 0) return;
            double min = values.Min(), max = values.Max();
            if (fromZero && IsStartedFromZero)
            {
                min = Math.Min(min, 0);
                max = Math.Max(max, 0);
            }
            double range = max - min;
            if (range <= 0) range = Math.Abs(max) > 0 ? Math.Abs(max) : 1;
            double step = Math.Pow(10, Math.Floor(Math.Log10(range / 5)));
            if (range / step > 25) step *= 5;
            else if (range / step > 10) step *= 2;
            m_AutoMinimum = Math.Floor(min / step) * step;
            m_AutoMaximum = Math.Ceiling(max / step) * step;
            if (m_AutoMaximum <= m_AutoMinimum) m_AutoMaximum = m_AutoMinimum + step;
        }

        internal string Label(double value, bool date)
        {
            if (double.IsNaN(value)) return "";
            try
            {
                return date ? DateTime.FromOADate(value).ToString(LabelStyle.Format) : value.ToString(LabelStyle.Format);
            }
            catch (Exception)
            {
                return value.ToString();
            }
        }
    }

    public class LabelStyle
    {
        public string Format { get; set; } = "";
        public int Angle { get; set; }
    }

    public class Series
    {
        public string Name { get; set; } = "";
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public string LegendText { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();

        public Series() { }
        public Series(string name) { Name = name; }

        internal void Draw(Graphics g, RectangleF plot, ChartArea area, Color colour)
        {
            double x0 = area.AxisX.Minimum, x1 = area.AxisX.Maximum, y0 = area.AxisY.Minimum, y1 = area.AxisY.Maximum;
            if (Points.Count == 0 || !(x1 > x0) || !(y1 > y0)) return;
            Func<DataPoint, PointF> at = p => new PointF(
                plot.Left + (float)((p.XValue - x0) / (x1 - x0) * plot.Width),
                plot.Bottom - (float)((p.YValues[0] - y0) / (y1 - y0) * plot.Height));
            PointF[] pts = Points.Select(at).ToArray();
            float baseY = plot.Bottom - (float)((Math.Max(y0, 0) - y0) / (y1 - y0) * plot.Height);
            using (var brush = new SolidBrush(colour))
            using (var pen = new Pen(colour, 2))
            {
                g.SetClip(plot);
                switch (ChartType)
                {
                    case SeriesChartType.Column:
                        float width = Math.Max(2, plot.Width / Points.Count * 0.8f);
                        foreach (PointF p in pts) g.FillRectangle(brush, p.X - width / 2, Math.Min(p.Y, baseY), width, Math.Abs(baseY - p.Y));
                        break;
                    case SeriesChartType.Area:
                        g.FillPolygon(brush, new[] { new PointF(pts[0].X, baseY) }.Concat(pts).Concat(new[] { new PointF(pts[pts.Length - 1].X, baseY) }).ToArray());
                        break;
                    case SeriesChartType.Line:
                        if (pts.Length > 1) g.DrawLines(pen, pts);
                        break;
                    default:
                        for (int i = 0; i < pts.Length; i++)
                        {
                            // Only point series honour DataPoint.Color in this stub, whereas the
                            // library also applies a point's own colour to columns, lines and
                            // areas.
                            using (var own = new SolidBrush(Points[i].Color.IsEmpty ? colour : Points[i].Color)) g.FillEllipse(own, pts[i].X - 3, pts[i].Y - 3, 6, 6);
                        }
                        break;
                }
                g.ResetClip();
            }
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>Adds a point; a date is kept as an OLE Automation date, as the real chart does.</summary>
        public int AddXY(object xValue, object yValue)
        {
            Add(new DataPoint(ToDouble(xValue), ToDouble(yValue)));
            return Count - 1;
        }

        private static double ToDouble(object value)
        {
            return value is DateTime ? ((DateTime)value).ToOADate() : Convert.ToDouble(value);
        }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        /// <summary>The point's own colour; empty for the series' colour.</summary>
        public Color Color { get; set; }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }
    }

    public class Legend
    {
        public string Name { get; set; } = "";
        public string Title { get; set; } = "";
        public bool Enabled { get; set; } = true;
    }

    public class Title
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";

        public Title() { }
        public Title(string text) { Text = text; }
    }
}
