/*
 * Specializes the heat-up/cool-down report for cool-down analysis. It limits the report to
 * circuits whose analysis type is cool-down, and it goes straight from each circuit to its
 * connections without adding a separate circuit section. It fills the per-segment hooks with a
 * circuit data block and a single cool-down time row. Both constructors set the same header type
 * and a six-cell header width.
 */
namespace Galvinia.Client.Model.Reports.CustomReports
{
  #region Usings

  using System.Collections.Generic;
  using System.Linq;

  using Galvinia.Client.Model.Reports.Localization;
  using Galvinia.Client.Model.Reports.ReportSections;
  using Galvinia.Common.Base.Units;
  using Galvinia.Common.BizLib;
  using Galvinia.Common.DomainObjects.DataObjects;
  using Galvinia.Common.Resources;

  #endregion

  public sealed class CircuitSegmentCoolDownReport : BaseHeatUpCoolDownReport
  {
    public CircuitSegmentCoolDownReport(Project project)
      : base(project)
    {
      ReportHeaderType = ReportHeaderType.CircuitSegmentCoolDownReport;
      // Six header cells match the six columns laid out by the base class.
      ReportHeaderCellsCount = REPORT_HEADER_CELLS_COUNT;
    }

    public CircuitSegmentCoolDownReport(Circuit circuit)
      : base(circuit)
    {
      ReportHeaderType = ReportHeaderType.CircuitSegmentCoolDownReport;
      ReportHeaderCellsCount = REPORT_HEADER_CELLS_COUNT;
    }

    protected override void AddCircuitDataToTheReport(List<CompuTraceReportSection> reportSections, Circuit circuit, int iCircuitIndex, int iCircuitsCount)
    {
      // No circuit-level section is added here; circuit data appear only through
      // AddCircuitDataOnlyToTheReport, under each segment header.
      this.AddDataForConnectionsToTheReport(reportSections, circuit, iCircuitIndex, iCircuitsCount);
    }

    protected override void AddCircuitDataOnlyToTheReport(List<CompuTraceReportSection> reportSections, Circuit circuit)
    {
      reportSections.Add(new HeaderReportSection
      {
        HeaderType = ReportHeaderType.CircuitData
      });
      // The circuit's design error description is shown as remarks above the property table.
      reportSections.Add(new RemarksWarningsReportSection { Remarks = circuit.DesignCircuit.DesignError.ErrorDescription });
      reportSections.Add(
        new MultiColumnReportSection<Circuit>
        {
          ColumnPropertyNames = new List<List<string>>
                                    {
                                      new List<string>
                                        {
                                          // This list mixes stored property names (enum members
                                          // converted with ToString) with derived property names.
                                          // The left column has five rows of fluid identity and
                                          // physical properties; the right column has six rows of
                                          // temperature, flow and phase-change values.
                                          Circuit.PropertyMembers.CircuitName.ToString(),
                                          Circuit.PropertyMembers.FluidState.ToString(),
                                          StandardDerivedProperties.ForCircuits.ProcessFluidProductInPipe,
                                          StandardDerivedProperties.ForCircuits.ProcessFluidDensity,
                                          StandardDerivedProperties.ForCircuits.ProcessFluidSpecificHeat
                                        },
                                      new List<string>
                                        {
                                          Circuit.PropertyMembers.OperatingTemp.ToString(),
                                          Circuit.PropertyMembers.PipeFlowRate.ToString(),
																					StandardDerivedProperties.ForCircuits.ProcessFluidMeltTemperature,
                                          StandardDerivedProperties.ForCircuits.ProcessFluidLatentHeatOfFusion,
                                          StandardDerivedProperties.ForCircuits.ProcessFluidBoilingPoint,
                                          StandardDerivedProperties.ForCircuits.ProcessFluidLatentHeatOfVaporization
                                        }
                                    },
          CellWidths = new List<int>{ STANDARD_CELL_WIDTH, STANDARD_CELL_WIDTH},
          ColumnStartLocations = new List<int> {FIRST_COLUMN_POSITION, SECOND_COLUMN_POSITION},
          ReportObject = circuit,
          Unit = circuit.Project.Unit
        });
		}

    protected override void AddSegmentDesignDataToTheReport(List<CompuTraceReportSection> reportSections, Segment segment)
    {
      reportSections.Add(new HeaderReportSection
      {
        HeaderType = ReportHeaderType.SegmentDesignData,
      });

      reportSections.Add(new MultiColumnReportSection<Segment>
      {
        ColumnPropertyNames = new List<List<string>>
        {
          new List<string>
          {
            // Only cool-down time is shown. The empty second list keeps two column lists paired
            // with the two start positions and the two widths.
            StandardDerivedProperties.ForSegments.CoolDownTime
          },
          new List<string>
          {
          }
        },
        ColumnStartLocations = new List<int> {FIRST_COLUMN_POSITION, SECOND_COLUMN_POSITION},
        CellWidths = new List<int>{ STANDARD_CELL_WIDTH, STANDARD_CELL_WIDTH},
        ReportObject = segment,
        Unit = segment.Circuit.Project.Unit
      });

      reportSections.Add(new BlankReportSection());
    }

    public override string DefaultFileName
    {
      // The default file name comes from the resource strings, not from project data.
      get { return ExternalMessages.REPORT_Default_Filename_CoolDownReport; }
    }

    public override IOrderedEnumerable<Circuit> ReportCircuits
    {
      get
      {
        // Circuits are filtered to cool-down analysis before being ordered by the project's
        // circuit order, so the base class's "n of total" counts only these circuits. A project
        // with none yields no circuit pages.
        return this.ReportProject.OrderCircuits(
          base.ReportCircuits.Where(c => { return c.AnalysisType.IsCoolDown; }));
      }
    }
  }
}
