/*
 * Builds a spreadsheet report of heat-up/cool-down data by walking circuits, then their
 * connections, then their segments, and adds one page of sections per segment.
 * PopulateReportSections adds the report header and project information once. It then passes each
 * circuit to the abstract AddCircuitDataToTheReport, which in CircuitSegmentCoolDownReport goes
 * straight on to AddDataForConnectionsToTheReport and from there to AddDataForSegmentsToTheReport.
 * Each level passes down a running 1-based index and a total, so segment headers can show where
 * they sit. Subclasses supply the circuit block, the segment design block and the set of circuits
 * through the abstract hooks and ReportCircuits.
 */
namespace Galvinia.Client.Model.Reports.CustomReports
{
  #region Usings

  using System.Collections.Generic;
  using System.Linq;

  using Galvinia.Client.Model.Reports.Localization;
  using Galvinia.Client.Model.Reports.ReportSections;
  using Galvinia.Common.DomainObjects.DataObjects;

  #endregion

  public abstract class BaseHeatUpCoolDownReport : CompuTraceExcelReport
	{
    /// <summary>
    /// Six header cells match the six columns defined in GetColumnWidths.
    /// </summary>
    protected const int REPORT_HEADER_CELLS_COUNT = 6;
		protected const int STANDARD_CELL_WIDTH = 1;

    /// <summary>
    /// Two-column sections start at column 1 and column 4, so each logical column owns one
    /// three-column group of widths 26, 16 and 7 from GetColumnWidths.
    /// </summary>
    protected const int FIRST_COLUMN_POSITION = 1;
    protected const int SECOND_COLUMN_POSITION = 4;

    #region Constructors

    protected BaseHeatUpCoolDownReport(Project project)
      : base(project)
    {
      // Fitting to page width is turned off for both project and circuit reports; CircuitTagReport
      // turns it on.
      this.FitToPageWidth = false;
    }

    protected BaseHeatUpCoolDownReport(Circuit circuit)
      : base(circuit)
    {
      this.FitToPageWidth = false;
    }

    #endregion Constructors

    #region Project Heat Up Cool Down Report
    protected override void PopulateReportSections(List<CompuTraceReportSection> reportSections)
    {
      AddHeaderSection(reportSections);
      AddPrimaryProjectInformationToTheReport(reportSections);
      AddDataForCircuitsToTheReport(reportSections);
    }

    protected void AddDataForCircuitsToTheReport(List<CompuTraceReportSection> reportSections)
    {
      // The index starts at 1 for display, and the total is counted before the loop so every
      // circuit header can read "n of total". Because ReportCircuits is overridable, the cool-down
      // report counts only its filtered circuits.
      int iCircuitIndex = 1;
      int iCircuitsCount = this.ReportCircuits.Count();
      foreach (Circuit circuit in this.ReportCircuits)
      {
        this.AddCircuitDataToTheReport(reportSections, circuit, iCircuitIndex++, iCircuitsCount);
      }
    }
    #endregion Project Heat Up Cool Down Report

    #region Circuit Heat Up Cool Down Report
    protected void AddDataForConnectionsToTheReport(List<CompuTraceReportSection> reportSections, Circuit circuit, int iCircuitIndex, int iCircuitsCount)
    {
      int iConnectionIndex = 1;
      int iConnectionsCount = circuit.Connections.Count;
      // Connections are emitted in ConnectionOrder rather than collection order, and the index
      // advances per emitted connection, so it follows that order.
      foreach (Connection connection in circuit.Connections.OrderBy((connection) => { return connection.ConnectionOrder; }))
      {
        this.AddDataForSegmentsToTheReport(reportSections, connection, iCircuitIndex, iCircuitsCount, iConnectionIndex++, iConnectionsCount);
      }
    }
    #endregion Circuit Heat Up Cool Down Report

    #region Connection Heat Up Cool Down Report
    protected void AddDataForSegmentsToTheReport(List<CompuTraceReportSection> reportSections, Connection connection, int iCircuitIndex, int iCircuitsCount, int iConnectionIndex, int iConnectionsCount)
    {
      int iSegmentIndex = 1;
      int iSegmentsCount = connection.Segments.Count;
      foreach (Segment segment in connection.Segments.OrderBy((segment) => { return segment.SegmentOrder; }))
      {
        // The header joins the circuit, connection and segment names, and adds " (i of n)" only
        // where that level has more than one item. Example: circuit "C1" first of 2, a single
        // connection "A", and segment "S" second of 3 give "C1 (1 of 2) - A - S (2 of 3)".
        // iSegmentIndex advances only when its suffix is built, which is the only place it is
        // read.
        reportSections.Add(
          new HeaderReportSection
          {
            CustomText = string.Format("{0}{1} - {2}{3} - {4}{5}", 
                  connection.Circuit.CircuitName, iCircuitsCount > 1 ? string.Format(" ({0} of {1})", iCircuitIndex, iCircuitsCount) : "",
                  connection.ConnectionName, iConnectionsCount > 1 ? string.Format(" ({0} of {1})", iConnectionIndex, iConnectionsCount) : "",
                  segment.SegmentName, iSegmentsCount > 1 ? string.Format(" ({0} of {1})", iSegmentIndex++, iSegmentsCount) : ""),
            HeaderType = ReportHeaderType.CustomText
          });
        reportSections.Add(new BlankReportSection());
        // The circuit block is repeated under every segment header, so each segment page stands on
        // its own; blank sections separate it from the header and the segment data.
        this.AddCircuitDataOnlyToTheReport(reportSections, connection.Circuit);
        reportSections.Add(new BlankReportSection());
        reportSections.Add(new SegmentReportSection { SegmentName = segment.SegmentName });
        // Remarks are taken from the segment's design error description.
        reportSections.Add(new RemarksWarningsReportSection { Remarks = segment.DesignSegment.DesignError.ErrorDescription });
        this.AddSegmentPipeInsulationAndEnvironmentDataToTheReport(reportSections, segment);
        this.AddSegmentDesignDataToTheReport(reportSections, segment);
        // The chart goes last because its section inserts a page break that closes this segment's
        // page.
        this.AddChartToTheReport(reportSections, segment);
      }
    }
    #endregion Connection Heat Up Cool Down Report

    #region General methods
    protected void AddChartToTheReport(List<CompuTraceReportSection> reportSections, Segment segment)
    {
      // The chart is rendered at a fixed 300 by 130 size for every segment.
      SegmentHeatUpCoolDownChart chart = new SegmentHeatUpCoolDownChart(segment);

      reportSections.Add(new ChartReportSection
      {
        ChartImage = chart.RenderImage(300, 130),
        InsertPageBreak = true
      });
    }

    protected void AddSegmentPipeInsulationAndEnvironmentDataToTheReport(List<CompuTraceReportSection> reportSections, Segment segment)
    {
      reportSections.Add(
        new HeaderReportSection
        {
          HeaderType = ReportHeaderType.SegmentPipeInsulationEnvironmentData
        });

      // The two column lists pair by position with ColumnStartLocations and CellWidths, so all
      // three lists hold two entries. The right column depends on the insulation configuration.
      // Any value other than InsulationIsNotPresent lists separate pipe-touching and
      // non-pipe-touching type and thickness, seven rows. Otherwise it lists one insulation type
      // and thickness, five rows.
      reportSections.Add(new MultiColumnReportSection<Segment>
      {
        ColumnPropertyNames = new List<List<string>>
        {
          new List<string>
          {
            // The left column holds pipe and environment properties, each looked up by name on the
            // segment.
            StandardDerivedProperties.ForSegments.PipeType,
            StandardDerivedProperties.ForSegments.PipeSize,
            StandardDerivedProperties.ForSegments.MinAmbientTemp,
            StandardDerivedProperties.ForSegments.WeatherBarrier,
            StandardDerivedProperties.ForSegments.JacketEmissivity
          },
          (segment.InsulationConfiguration != Galvinia.Common.Base.e_InsulationConfiguration.InsulationIsNotPresent)
            ? new List<string>
              {
                StandardDerivedProperties.ForSegments.LineNumber,
                StandardDerivedProperties.ForSegments.InsulationConfiguration,
                StandardDerivedProperties.ForSegments.PipeTouchingInsulationType,
                StandardDerivedProperties.ForSegments.PipeTouchingInsulationThickness,
                StandardDerivedProperties.ForSegments.InsulationSize,
                StandardDerivedProperties.ForSegments.NonPipeTouchingInsulationType,
                StandardDerivedProperties.ForSegments.NonPipeTouchingInsulationThickness
              }
            : new List<string>
              {
                StandardDerivedProperties.ForSegments.LineNumber,
                StandardDerivedProperties.ForSegments.InsulationConfiguration,
                StandardDerivedProperties.ForSegments.InsulationType,
                StandardDerivedProperties.ForSegments.InsulationThickness,
                StandardDerivedProperties.ForSegments.InsulationSize
              }
        },
        ColumnStartLocations = new List<int> {FIRST_COLUMN_POSITION, SECOND_COLUMN_POSITION},
        CellWidths = new List<int>{ STANDARD_CELL_WIDTH, STANDARD_CELL_WIDTH},
        ReportObject = segment,
        Unit = segment.Circuit.Project.Unit
      });

      reportSections.Add(new BlankReportSection());
    }

    protected void AddPrimaryProjectInformationToTheReport(List<CompuTraceReportSection> reportSections)
    {
      // The literals 1 and 4 equal FIRST_COLUMN_POSITION and SECOND_COLUMN_POSITION, which keeps
      // project information aligned with the other two-column sections.
      reportSections.Add(new StandardProjectInformationReportSection(1, 4, STANDARD_CELL_WIDTH, ReportProject));
      reportSections.Add(new BlankReportSection());
    }

    /// <summary>
    /// Subclass hooks: the per-circuit entry point called from AddDataForCircuitsToTheReport, the
    /// circuit block repeated on each segment page, and the segment design block placed between the
    /// pipe data and the chart.
    /// </summary>
    protected abstract void AddCircuitDataToTheReport(List<CompuTraceReportSection> reportSections, Circuit circuit, int iCircuitIndex, int CircuitsCount);
    protected abstract void AddCircuitDataOnlyToTheReport(List<CompuTraceReportSection> reportSections, Circuit circuit);
    protected abstract void AddSegmentDesignDataToTheReport(List<CompuTraceReportSection> reportSections, Segment segment);
    #endregion General methods

    /// <summary>
    /// Widths are keyed by 1-based column and form two identical groups of three, one group per
    /// logical column of the two-column sections.
    /// </summary>
    protected override IDictionary<int, double> GetColumnWidths()
    {
      return new Dictionary<int, double>
      {
        {1, 26},
        {2, 16},
        {3, 7},
        {4, 26},
        {5, 16},
        {6, 7},
      };
    }
  }
}
