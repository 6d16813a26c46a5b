/*
 * Builds a DevExpress spline chart of a segment's heat-up/cool-down design temperatures over time
 * and renders it into a bitmap. An instance is built either from a Segment, taking the Unit from
 * the segment's circuit and project, or from a Unit alone, where Segment stays null and the chart
 * shows its empty gray state. RenderImage puts the diagram, labels, views and series together into
 * a chart control, then UpdateChartData fills in points or grays the chart out, then draws the
 * control into an image. The series is found again by the name CreateSeries gives it. Temperatures
 * are converted to the Unit's temperature system for both the points and the axis title.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;
using static Galvinia.Common.Base.Units.UnitType;
using static Galvinia.Common.Base.Units.UnitScale;

namespace Galvinia.Client.Model
{
    public class SegmentHeatUpCoolDownChart
    {
        protected Segment Segment { get; private set; }
        protected Unit Unit { get; private set; }
        /// <summary>
        /// True only when a segment exists and its design segment reports heat-up/cool-down design;
        /// every branch that reads DesignSegment values is guarded by this.
        /// </summary>
        public bool HasDesignData => Segment?.DesignSegment != null && Segment.DesignSegment.HasHeatUpCoolDownDesign;
        // Multi View Fix - This is here because this chart is used in the context of
        // both segment view and unit view. This property cannot be determined in the context
        // of the Segment object, as this object is null in unit view. So instead, it is passed
        // in to the object via the Unit object which is is not null in both contexts.

        public SegmentHeatUpCoolDownChart(Unit unit)
        {
            // Segment stays null here, so HasDesignData is false, no points are plotted and no
            // desired-time line is added.
            Unit = unit;
        }

        public SegmentHeatUpCoolDownChart(Segment segment)
        {
            Segment = segment;
            // Needs the segment's Circuit and Project to be non-null; the Unit chosen here sets
            // the temperature units.
            Unit = Segment.Circuit.Project.Unit;
        }

        /// <summary>
        /// The steps run in a set order: CreateXYDiagram reads Segment and HasDesignData for
        /// titles, ranges and the constant line, CreateSeries names the series that UpdateChartData
        /// looks up, and points are filled in before the control is drawn.
        /// </summary>
        public Image RenderImage(int width, int height)
        {
            XYDiagram xyDiagram = CreateXYDiagram();
            PointSeriesLabel pointSeriesLabel1 = CreatePointSeriesLabel1();
            SplineSeriesView splineSeriesView1 = CreateSplineSeriesView1();
            Series series = CreateSeries(pointSeriesLabel1, splineSeriesView1);
            PointSeriesLabel pointSeriesLabel2 = CreatePointSeriesLabel2();
            SplineSeriesView splineSeriesView2 = CreateSplineSeriesView2();
            ChartControl dataChartControl = CreateChart(xyDiagram, series, pointSeriesLabel2, splineSeriesView2, width, height);

            UpdateChartData(dataChartControl);

            return RenderChartControl(dataChartControl, width, height);
        }

        private Image RenderChartControl(DevExpress.XtraCharts.ChartControl dataChartControl, int width, int height)
        {
            // The bitmap has the same width and height that CreateChart gives the control, so the
            // drawing fills the whole image.
            Bitmap img = new Bitmap(width, height);
            // Mono gives a new bitmap no resolution (0 dpi), and the report's picture is sized by it: the screen's 96 dpi, as .NET gives.
            img.SetResolution(96, 96);
            dataChartControl.DrawToBitmap(img, new Rectangle(0, 0, width, height));
            return img;
        }

        private void UpdateChartData(DevExpress.XtraCharts.ChartControl dataChartControl)
        {
            // The lookup uses the name set in CreateSeries; if either side is renamed, the series
            // is no longer found.
            Series series = dataChartControl.Series["HeatUpCoolDownSeries"];
            // Clearing first means the series holds only the points added below.
            series.Points.Clear();

            if (HasDesignData)
            {
                dataChartControl.BackColor = System.Drawing.Color.White;
                dataChartControl.AppearanceName = "Light";
                // Only reached with design data, so SetChartSeriesPoints can read
                // Segment.DesignSegment without a null check.
                SetChartSeriesPoints(series.Points);
            }
            else
            {
                // The no-data state leaves the series empty, and CreateXYDiagram fixes the Y range
                // at 0 to 100 for it.
                dataChartControl.BackColor = System.Drawing.SystemColors.Control;
                dataChartControl.AppearanceName = "Gray";
            }
        }


        private ChartControl CreateChart(XYDiagram xyDiagram, Series series, PointSeriesLabel pointSeriesLabel2, DevExpress.XtraCharts.SplineSeriesView splineSeriesView2, int iWidth, int iHeight)
        {
            DevExpress.XtraCharts.ChartControl chart = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(chart)).BeginInit();
            chart.AppearanceName = "Light";
            chart.BorderOptions.Color = System.Drawing.Color.Black;
            chart.Diagram = xyDiagram;
            chart.Legend.Visibility = DefaultBoolean.False;
            chart.PaletteName = "Black and White";
            // This one named series carries the data; SeriesTemplate below gets the second label
            // and view, kept apart from the ones on the series itself.
            chart.SeriesSerializable = new[] { series };
            chart.SeriesTemplate.Label = pointSeriesLabel2;
            chart.SeriesTemplate.View = splineSeriesView2;
            chart.Width = iWidth;
            chart.Height = iHeight;
            ((System.ComponentModel.ISupportInitialize)(chart)).EndInit();
            return chart;
        }

        /// <summary>
        /// Makes a red dashed line of thickness 2 at the given value; the caller puts it on the X
        /// axis, so the value sits on the same scale as the point times.
        /// </summary>
        private ConstantLine createdDesiredTimeToTempLine(double timeToTemp)
        {
            return new ConstantLine("Desired Time To Temperature")
            {
                Color = Color.Red,
                Visible = true,
                ShowInLegend = true,
                LegendText = "Desired Time To Temperature",
                ShowBehind = false,
                LineStyle =
                {
                    DashStyle = DashStyle.Dash,
                    Thickness = 2
                },
                AxisValue = timeToTemp
            };
        }

        private Series CreateSeries(PointSeriesLabel pointSeriesLabel1, SplineSeriesView splineSeriesView1)
        {

            DevExpress.XtraCharts.Series dataSeries = new DevExpress.XtraCharts.Series();
            ((System.ComponentModel.ISupportInitialize)(dataSeries)).BeginInit();
            // With a numerical argument scale, each point's time sets its X position as a number.
            dataSeries.ArgumentScaleType = ScaleType.Numerical;
            dataSeries.Label = pointSeriesLabel1;
            dataSeries.View = splineSeriesView1;
            dataSeries.Name = "HeatUpCoolDownSeries";
            // Point labels stay hidden although a label object is attached.
            dataSeries.LabelsVisibility = DefaultBoolean.False;
            ((System.ComponentModel.ISupportInitialize)(dataSeries)).EndInit();
            return dataSeries;

        }

        private SplineSeriesView CreateSplineSeriesView2()
        {
            return new SplineSeriesView();
        }

        /// <summary>
        /// Markers are turned off, so only the smooth curve shows; the marker size and border
        /// settings matter only if markers are turned on.
        /// </summary>
        private SplineSeriesView CreateSplineSeriesView1()
        {
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView = new DevExpress.XtraCharts.SplineSeriesView();
            splineSeriesView.LineMarkerOptions.BorderVisible = false;
            splineSeriesView.LineMarkerOptions.Size = 6;
            splineSeriesView.MarkerVisibility = DefaultBoolean.False;
            return splineSeriesView;
        }

        private PointSeriesLabel CreatePointSeriesLabel1()
        {
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel = new DevExpress.XtraCharts.PointSeriesLabel();
            pointSeriesLabel.LineVisibility = DefaultBoolean.True;
            return pointSeriesLabel;
        }

        private PointSeriesLabel CreatePointSeriesLabel2()
        {
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel = new DevExpress.XtraCharts.PointSeriesLabel();
            pointSeriesLabel.LineVisibility = DefaultBoolean.True;
            return pointSeriesLabel;
        }

        private XYDiagram CreateXYDiagram()
        {
            // This symbol takes the place of $UNITS in the Y-axis title.
            string temperatureUnits = UnitUtilities.GetUnitSymbol(Temperature, Unit.TemperatureUnitSystem, UnitScale.None);
            DevExpress.XtraCharts.XYDiagram xyDiagram = new DevExpress.XtraCharts.XYDiagram();
            xyDiagram.AxisX.WholeRange.AutoSideMargins = false;
            xyDiagram.AxisX.VisualRange.AutoSideMargins = false;
            xyDiagram.AxisX.Title.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram.AxisX.Title.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.GraphicsUnit.Point);
            // With design data the title gets the total hours added to one decimal place, e.g. a
            // 90-minute time gives "…: 1.5".
            xyDiagram.AxisX.Title.Text = HasDesignData ? string.Format("{0}: {1:f1}", ExternalMessages.REPORT_HeatUpCoolDownReport_XAxis, Segment.DesignSegment.HeatUpCoolDownTime.Value.TotalHours) : ExternalMessages.REPORT_HeatUpCoolDownReport_XAxis;
            xyDiagram.AxisX.Title.Visibility = DefaultBoolean.True;
            xyDiagram.AxisX.VisibleInPanesSerializable = "-1";
            //
            // xyDiagram.AxisY
            //
            xyDiagram.AxisY.WholeRange.AlwaysShowZeroLevel = true;
            xyDiagram.AxisY.WholeRange.AutoSideMargins = false;
            xyDiagram.AxisY.VisualRange.AutoSideMargins = false;
            if (HasDesignData)
            {
                xyDiagram.AxisY.VisualRange.MinValue = new List<int?> {
                    Segment.DesignSegment.Segment.Circuit.CoolDownFinalTemp,
                    Segment.DesignSegment.Segment.Circuit.HeatUpInitialTemp,
                    Segment.DesignSegment.Segment.Circuit.CoolDownInitialTemp,
                    Segment.DesignSegment.Segment.Circuit.HeatUpFinalTemp};
                xyDiagram.AxisY.VisualRange.MaxValue = new List<int?> {
                    Segment.DesignSegment.Segment.Circuit.CoolDownFinalTemp,
                    Segment.DesignSegment.Segment.Circuit.HeatUpInitialTemp,
                    Segment.DesignSegment.Segment.Circuit.CoolDownInitialTemp,
                    Segment.DesignSegment.Segment.Circuit.HeatUpFinalTemp};
            }
            else
            {
                // Fixed 0 to 100 range used when there is no design data to plot.
                xyDiagram.AxisY.VisualRange.MinValue = 0;
                xyDiagram.AxisY.VisualRange.MaxValue = 100;
            }

            xyDiagram.AxisY.Title.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram.AxisY.Title.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.GraphicsUnit.Point);
            xyDiagram.AxisY.Title.Text = ExternalMessages.REPORT_HeatUpCoolDownReport_YAxis.Replace("$UNITS", temperatureUnits);
            xyDiagram.AxisY.Title.Visibility = DefaultBoolean.True;
            xyDiagram.AxisY.VisibleInPanesSerializable = "-1";
            //
            // Desired Time To Temp
            //
            if (Segment != null && Segment.Circuit != null)
            {
                var desiredTimeToTempLine = createdDesiredTimeToTempLine(Segment.Circuit.DesiredTimeToTemp);
                xyDiagram.AxisX.ConstantLines.Add(desiredTimeToTempLine);
            }

            return xyDiagram;

        }

        private void SetChartSeriesPoints(SeriesPointCollection chartPoints)
        {
            // This only sets the starting capacity; the list still grows if more than two phase
            // change points come in.
            var points = new List<SeriesPoint>(Segment.DesignSegment.DesignSegmentHeatUpCoolDownPoints.Count + 2);   // + 2 Makes room for the phase change points
            // The points are drawn in time order: a reloaded project holds them in the order they were read.
            foreach (DesignSegmentHeatUpCoolDownPoint p in Segment.DesignSegment.DesignSegmentHeatUpCoolDownPoints.OrderBy(x => x.Time))
            {
                // Stored temperatures are imperial and are converted to the Unit's temperature
                // system before plotting.
                var temp = p.Temperature.ConvertImperialToProperUnitOfMeasure(Unit.GetTemperatureUnitsEnum());
                points.Add(new SeriesPoint(p.Time, temp));
                // A phase change point is added twice with the same time and temperature, e.g.
                // three stored points with one phase change give four series points.
                if (p.IsPhaseChangePoint)
                {
                    points.Add(new SeriesPoint(p.Time, temp));
                }
            }

            // All points are added in a single call once the ordered list has been built.
            chartPoints.AddRange(points.ToArray());
        }

    }
}
