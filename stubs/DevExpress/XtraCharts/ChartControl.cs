// Stand-in for the DevExpress WinForms suite (DevExpress.XtraCharts): an XY chart drawn with GDI+. It draws each
// series as a line (a smooth curve for a spline view) over numeric X and Y axes with ticks, grid lines and titles,
// and the axes' constant lines; DrawToBitmap paints it into an image without it being on screen.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Arguments go through Range.Number, so only values that convert to double are plotted: a
    /// point whose argument is a string or a DateTime is dropped. DevExpress, by contrast, also
    /// plots qualitative and date-time arguments, and its ScaleType has those kinds. Every series
    /// is drawn as a polyline, or as a DrawCurve spline for a SplineSeriesView, on one pane.
    /// </summary>
    public enum ScaleType { Auto, Numerical }
    public enum DashStyle { Solid, Dash }

    /// <summary>One point: an argument (X) and its values (Y first).</summary>
    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values ?? new double[0]; }
        public object Argument { get; }
        public double[] Values { get; }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        public void AddRange(SeriesPoint[] points) { foreach (var p in points) Add(p); }
    }

    public class SeriesLabelBase { }
    public class PointSeriesLabel : SeriesLabelBase
    {
        /// <summary>Whether a line joins a label to its point.</summary>
        public DefaultBoolean LineVisibility { get; set; }
    }

    public class MarkerOptions
    {
        public bool BorderVisible { get; set; } = true;
        public int Size { get; set; } = 8;
    }

    public class SeriesViewBase { }

    /// <summary>A line through the points as a smooth curve, with optional markers.</summary>
    public class SplineSeriesView : SeriesViewBase
    {
        public MarkerOptions LineMarkerOptions { get; } = new MarkerOptions();
        public DefaultBoolean MarkerVisibility { get; set; }
    }

    /// <summary>What series have: label and view.</summary>
    public class SeriesBase
    {
        public SeriesLabelBase Label { get; set; } = new PointSeriesLabel();
        public SeriesViewBase View { get; set; } = new SplineSeriesView();
        public ScaleType ArgumentScaleType { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; }
    }

    public class Series : SeriesBase, ISupportInitialize
    {
        public string Name { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SeriesCollection : Collection<Series>
    {
        public Series this[string name] => this.FirstOrDefault(s => s.Name == name);
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
    }

    public class LineStyle
    {
        public DashStyle DashStyle { get; set; }
        public int Thickness { get; set; } = 1;
    }

    /// <summary>A line across the diagram at a value of its axis.</summary>
    public class ConstantLine
    {
        public ConstantLine(string name) { Name = name; }
        public string Name { get; set; }
        public object AxisValue { get; set; }
        public Color Color { get; set; } = Color.Empty;
        public bool Visible { get; set; } = true;
        public bool ShowInLegend { get; set; } = true;
        public string LegendText { get; set; }
        /// <summary>True draws the line under the series.</summary>
        public bool ShowBehind { get; set; }
        public LineStyle LineStyle { get; } = new LineStyle();
    }

    public class ConstantLineCollection : Collection<ConstantLine> { }

    /// <summary>An axis range; a value given as a list of numbers stands for their least (MinValue) or greatest (MaxValue).</summary>
    public class Range
    {
        public bool AutoSideMargins { get; set; } = true;
        public bool AlwaysShowZeroLevel { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }

        internal static double? Number(object value, bool least)
        {
            if (value == null || value is string) return null;
            if (value is IEnumerable list)
            {
                var numbers = list.Cast<object>().Select(v => Number(v, least)).Where(v => v.HasValue).Select(v => v.Value).ToList();
                return numbers.Count == 0 ? null : least ? numbers.Min() : numbers.Max();
            }
            try { return Convert.ToDouble(value, CultureInfo.InvariantCulture); }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException) { return null; }
        }
    }

    public class AxisTitle
    {
        public string Text { get; set; } = string.Empty;
        public Font Font { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public DefaultBoolean EnableAntialiasing { get; set; }
    }

    public class Axis
    {
        public Range WholeRange { get; } = new Range();
        public Range VisualRange { get; } = new Range();
        public AxisTitle Title { get; } = new AxisTitle();
        /// <summary>
        /// This is kept but never read: everything is drawn in one pane, unlike DevExpress, whose
        /// XY diagrams can hold several panes.
        /// </summary>
        public string VisibleInPanesSerializable { get; set; }
        public ConstantLineCollection ConstantLines { get; } = new ConstantLineCollection();
    }

    public class Diagram { }
    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend { public DefaultBoolean Visibility { get; set; } }
    public class BorderOptions { public Color Color { get; set; } = Color.Empty; }

    /// <summary>A chart of series on an XY diagram.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        public ChartControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; } = new SeriesCollection();
        /// <summary>The series as the designer writes them.</summary>
        public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); if (value != null) Series.AddRange(value); Invalidate(); } }
        /// <summary>The settings of series made from a data source (kept; series here are always given).</summary>
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public Diagram Diagram { get; set; } = new XYDiagram();
        /// <summary>
        /// Legend.Visibility, series names and the ShowInLegend and LegendText of constant lines
        /// are never drawn, since Render draws no legend, unlike DevExpress, which draws a legend
        /// of series and constant lines.
        /// </summary>
        public Legend Legend { get; } = new Legend();
        public BorderOptions BorderOptions { get; } = new BorderOptions();
        /// <summary>"Gray" shades the diagram; any other name leaves it white.</summary>
        public string AppearanceName { get; set; }
        /// <summary>"Black and White" draws the series black; otherwise the series get the colours of a default palette.</summary>
        public string PaletteName { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => Invalidate();

        /// <summary>Paints the chart into a bitmap (it need not be shown).</summary>
        public new void DrawToBitmap(Bitmap bitmap, Rectangle targetBounds)
        {
            using (var g = Graphics.FromImage(bitmap))
            {
                g.TranslateTransform(targetBounds.X, targetBounds.Y);
                g.SetClip(new Rectangle(Point.Empty, targetBounds.Size));
                Render(g, targetBounds.Size);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Render(e.Graphics, ClientSize);
        }

        static readonly Color[] palette = { Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89), Color.FromArgb(128, 100, 162) };

        void Render(Graphics g, Size size)
        {
            g.Clear(BackColor);
            if (size.Width < 20 || size.Height < 20) return;
            var diagram = Diagram as XYDiagram ?? new XYDiagram();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (var labelFont = new Font("Tahoma", 8f))
            {
                var points = Series.SelectMany(s => s.Points).Where(p => p.Values.Length > 0).ToList();
                var xs = points.Select(p => Range.Number(p.Argument, true)).Where(x => x.HasValue).Select(x => x.Value)
                    .Concat(diagram.AxisX.ConstantLines.Where(c => c.Visible).Select(c => Range.Number(c.AxisValue, true)).Where(x => x.HasValue).Select(x => x.Value));
                var ys = points.Select(p => p.Values[0])
                    .Concat(diagram.AxisY.ConstantLines.Where(c => c.Visible).Select(c => Range.Number(c.AxisValue, true)).Where(y => y.HasValue).Select(y => y.Value));
                // With no points the X axis starts at zero (and reaches the constant lines).
                var (x0, x1) = Limits(diagram.AxisX, points.Count == 0 ? xs.Concat(new[] { 0.0 }).ToList() : xs.ToList());
                var (y0, y1) = Limits(diagram.AxisY, ys.ToList());
                double xStep = Step(x1 - x0), yStep = Step(y1 - y0);

                // Room for the tick labels and titles.
                int yLabelWidth = Ticks(y0, y1, yStep).Select(v => (int)g.MeasureString(Format(v, yStep), labelFont).Width).DefaultIfEmpty(0).Max();
                var xTitle = TitleOf(diagram.AxisX);
                var yTitle = TitleOf(diagram.AxisY);
                int xTitleHeight = xTitle.text == null ? 0 : xTitle.font.Height + 4;
                int yTitleWidth = yTitle.text == null ? 0 : yTitle.font.Height + 4;
                var plot = Rectangle.FromLTRB(6 + yTitleWidth + yLabelWidth + 4, 8, size.Width - 12, size.Height - 6 - xTitleHeight - labelFont.Height - 4);
                if (plot.Width < 10 || plot.Height < 10) return;

                float X(double v) => (float)(plot.Left + (v - x0) / (x1 - x0) * plot.Width);
                float Y(double v) => (float)(plot.Bottom - (v - y0) / (y1 - y0) * plot.Height);

                bool gray = string.Equals(AppearanceName, "Gray", StringComparison.OrdinalIgnoreCase);
                using (var back = new SolidBrush(gray ? Color.FromArgb(235, 235, 235) : Color.White)) g.FillRectangle(back, plot);
                using (var grid = new Pen(gray ? Color.FromArgb(200, 200, 200) : Color.FromArgb(225, 225, 225)))
                using (var text = new SolidBrush(Color.FromArgb(60, 60, 60)))
                {
                    foreach (var v in Ticks(y0, y1, yStep))
                    {
                        g.DrawLine(grid, plot.Left, Y(v), plot.Right, Y(v));
                        var s = Format(v, yStep);
                        var sz = g.MeasureString(s, labelFont);
                        g.DrawString(s, labelFont, text, plot.Left - 4 - sz.Width, Y(v) - sz.Height / 2);
                    }
                    foreach (var v in Ticks(x0, x1, xStep))
                    {
                        g.DrawLine(Pens.Gray, X(v), plot.Bottom, X(v), plot.Bottom + 3);
                        var s = Format(v, xStep);
                        var sz = g.MeasureString(s, labelFont);
                        g.DrawString(s, labelFont, text, X(v) - sz.Width / 2, plot.Bottom + 4);
                    }
                    if (xTitle.text != null)
                    {
                        var sz = g.MeasureString(xTitle.text, xTitle.font);
                        g.DrawString(xTitle.text, xTitle.font, text, plot.Left + (plot.Width - sz.Width) / 2, size.Height - 4 - xTitle.font.Height);
                    }
                    if (yTitle.text != null)
                    {
                        var sz = g.MeasureString(yTitle.text, yTitle.font);
                        var state = g.Save();
                        g.TranslateTransform(4, plot.Top + (plot.Height + sz.Width) / 2);
                        g.RotateTransform(-90);
                        g.DrawString(yTitle.text, yTitle.font, text, 0, 0);
                        g.Restore(state);
                    }
                }
                g.DrawRectangle(Pens.Gray, plot);

                var clip = g.Clip;
                g.SetClip(plot, CombineMode.Intersect);
                DrawConstantLines(g, diagram, true, X, Y, plot);
                int index = 0;
                foreach (var series in Series)
                {
                    var color = string.Equals(PaletteName, "Black and White", StringComparison.OrdinalIgnoreCase) ? Color.Black : palette[index % palette.Length];
                    index++;
                    var pts = series.Points.Where(p => p.Values.Length > 0 && Range.Number(p.Argument, true).HasValue)
                        .Select(p => new PointF(X(Range.Number(p.Argument, true).Value), Y(p.Values[0]))).ToArray();
                    if (pts.Length == 0) continue;
                    using (var pen = new Pen(color, 2))
                    {
                        if (pts.Length > 1)
                        {
                            if (series.View is SplineSeriesView) g.DrawCurve(pen, pts, 0.5f);
                            else g.DrawLines(pen, pts);
                        }
                    }
                    var spline = series.View as SplineSeriesView;
                    if (spline?.MarkerVisibility == DefaultBoolean.True || pts.Length == 1)
                    {
                        int m = spline?.LineMarkerOptions.Size ?? 6;
                        using (var fill = new SolidBrush(color))
                            foreach (var p in pts)
                            {
                                g.FillEllipse(fill, p.X - m / 2f, p.Y - m / 2f, m, m);
                                if (spline?.LineMarkerOptions.BorderVisible != false) g.DrawEllipse(Pens.Black, p.X - m / 2f, p.Y - m / 2f, m, m);
                            }
                    }
                    // Labels are plain text 3 pixels right of and above each point, and no
                    // connector line is drawn, whatever PointSeriesLabel.LineVisibility says,
                    // unlike DevExpress series labels.
                    if (series.LabelsVisibility == DefaultBoolean.True)
                        using (var text = new SolidBrush(color))
                            foreach (var p in series.Points.Where(q => q.Values.Length > 0 && Range.Number(q.Argument, true).HasValue))
                                g.DrawString(Format(p.Values[0], yStep / 10), labelFont, text, X(Range.Number(p.Argument, true).Value) + 3, Y(p.Values[0]) - labelFont.Height - 2);
                }
                DrawConstantLines(g, diagram, false, X, Y, plot);
                g.Clip = clip;
            }
            if (!BorderOptions.Color.IsEmpty)
                using (var pen = new Pen(BorderOptions.Color)) g.DrawRectangle(pen, 0, 0, size.Width - 1, size.Height - 1);
        }

        static void DrawConstantLines(Graphics g, XYDiagram diagram, bool behind, Func<double, float> x, Func<double, float> y, Rectangle plot)
        {
            foreach (var (line, vertical) in diagram.AxisX.ConstantLines.Select(l => (l, true)).Concat(diagram.AxisY.ConstantLines.Select(l => (l, false))))
            {
                var value = Range.Number(line.AxisValue, true);
                if (!line.Visible || line.ShowBehind != behind || !value.HasValue) continue;
                using (var pen = new Pen(line.Color.IsEmpty ? Color.Black : line.Color, Math.Max(1, line.LineStyle.Thickness)))
                {
                    if (line.LineStyle.DashStyle == DashStyle.Dash) pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    if (vertical) g.DrawLine(pen, x(value.Value), plot.Top, x(value.Value), plot.Bottom);
                    else g.DrawLine(pen, plot.Left, y(value.Value), plot.Right, y(value.Value));
                }
            }
        }

        (string text, Font font) TitleOf(Axis axis)
            => axis.Title.Visibility == DefaultBoolean.True && !string.IsNullOrEmpty(axis.Title.Text) ? (axis.Title.Text, axis.Title.Font ?? Font) : (null, null);

        /// <summary>An axis's range: the visual range where set, else the data's, with zero and side margins as set.</summary>
        static (double, double) Limits(Axis axis, List<double> data)
        {
            double? min = Range.Number(axis.VisualRange.MinValue, true) ?? Range.Number(axis.WholeRange.MinValue, true);
            double? max = Range.Number(axis.VisualRange.MaxValue, false) ?? Range.Number(axis.WholeRange.MaxValue, false);
            double lo = min ?? (data.Count > 0 ? data.Min() : 0), hi = max ?? (data.Count > 0 ? data.Max() : 1);
            if (axis.WholeRange.AlwaysShowZeroLevel && min == null) lo = Math.Min(lo, 0);
            if (axis.WholeRange.AlwaysShowZeroLevel && max == null) hi = Math.Max(hi, 0);
            if (hi <= lo) { hi = lo + 1; }
            if (axis.VisualRange.AutoSideMargins && axis.WholeRange.AutoSideMargins)
            {
                double margin = (hi - lo) * 0.05;
                if (min == null) lo -= margin;
                if (max == null) hi += margin;
            }
            return (lo, hi);
        }

        /// <summary>A round step giving about six ticks.</summary>
        static double Step(double range)
        {
            double raw = range / 6, power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double f = raw / power;
            return (f < 1.5 ? 1 : f < 3 ? 2 : f < 7 ? 5 : 10) * power;
        }

        static IEnumerable<double> Ticks(double lo, double hi, double step)
        {
            for (double v = Math.Ceiling(lo / step - 1e-9) * step; v <= hi + step * 1e-9; v += step) yield return Math.Abs(v) < step * 1e-9 ? 0 : v;
        }

        static string Format(double v, double step)
        {
            int decimals = Math.Max(0, Math.Min(6, (int)-Math.Floor(Math.Log10(step))));
            return v.ToString("F" + decimals, CultureInfo.CurrentCulture);
        }
    }
}
