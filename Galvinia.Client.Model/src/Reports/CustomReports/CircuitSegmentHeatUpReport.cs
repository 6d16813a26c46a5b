namespace Galvinia.Client.Model.Reports.CustomReports
{
    using System.Collections.Generic;
    using System.Linq;

    using Galvinia.Client.Model.Reports.Localization;
    using Galvinia.Client.Model.Reports.ReportSections;

    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.Resources;

    /// <summary>
    /// Circuit Segment HeatUp report
    /// </summary>
    public sealed class CircuitSegmentHeatUpReport : BaseHeatUpCoolDownReport
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CircuitSegmentHeatUpReport" /> class.
        /// </summary>
        /// <param name="project">A project.</param>
        public CircuitSegmentHeatUpReport(Project project)
            : base(project)
        {
            // Both constructors set the same header type and a header width of 6 cells, so a
            // change to one must be copied to the other.
            ReportHeaderType = ReportHeaderType.CircuitSegmentHeatUpReport;
            ReportHeaderCellsCount = 6;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CircuitSegmentHeatUpReport" /> class.
        /// </summary>
        /// <param name="circuit">A ciruit.</param>
        public CircuitSegmentHeatUpReport(Circuit circuit)
            : base(circuit)
        {
            ReportHeaderType = ReportHeaderType.CircuitSegmentHeatUpReport;
            ReportHeaderCellsCount = 6;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the report circuits.
        /// </summary>
        public override IOrderedEnumerable<Circuit> ReportCircuits
        {
            // Only circuits whose analysis type is heat-up are kept, and the result is passed
            // through the project's own circuit ordering so the report follows project order.
            get
            {
                return ReportProject.OrderCircuits(base.ReportCircuits.Where(c => c.AnalysisType.IsHeatUp));
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Adds the circuit data to the report.
        /// </summary>
        /// <param name="reportSections">The report sections.</param>
        /// <param name="circuit">A circuit.</param>
        /// <param name="iCircuitIndex">Index of the i circuit.</param>
        /// <param name="iCircuitsCount">The i circuits count.</param>
        protected override void AddCircuitDataToTheReport(List<CompuTraceReportSection> reportSections, Circuit circuit, int iCircuitIndex, int iCircuitsCount)
        {
            // Circuit data for this report is emitted per connection, so the index and count are
            // passed through unchanged for the base class to use.
            AddDataForConnectionsToTheReport(reportSections, circuit, iCircuitIndex, iCircuitsCount);
        }

        /// <summary>
        /// Adds the segment design data to the report.
        /// </summary>
        /// <param name="reportSections">The report sections.</param>
        /// <param name="segment">The segment.</param>
        protected override void AddSegmentDesignDataToTheReport(List<CompuTraceReportSection> reportSections, Segment segment)
        {
            // The segment header goes before its data block, and a blank section closes the block
            // so the next segment starts on a separate row.
            reportSections.Add(new HeaderReportSection { HeaderType = ReportHeaderType.SegmentDesignData });
            // Two column groups start at cells 1 and 4, each one cell wide; the first group has
            // three properties and the second has two, so their row counts differ.
            reportSections.Add(new MultiColumnReportSection<Segment>
            {
                ColumnPropertyNames = new List<List<string>>
                {
                    new List<string>
                    {
                        StandardDerivedProperties.ForSegments.CatalogNumber,
                        StandardDerivedProperties.ForSegments.PowerOutput,
                        StandardDerivedProperties.ForSegments.HeatUpTime
                    },
                    new List<string>
                    {
                        StandardDerivedProperties.ForSegments.TraceRatioPerSet,
                        StandardDerivedProperties.ForSegments.NumberOfSets,
                    }
                },
                ColumnStartLocations = new List<int> { 1, 4 },
                CellWidths = new List<int> { 1, 1 },
                ReportObject = segment,
                Unit = segment.Circuit.Project.Unit
            });
            reportSections.Add(new BlankReportSection());
        }

        /// <summary>
        /// Adds the circuit data only to the report.
        /// </summary>
        /// <param name="reportSections">The report sections.</param>
        /// <param name="circuit">A circuit</param>
        protected override void AddCircuitDataOnlyToTheReport(List<CompuTraceReportSection> reportSections, Circuit circuit)
        {
            // The remarks from the circuit's design error are rendered between the header and the
            // property columns, so any design problem appears above the data.
            reportSections.Add(new HeaderReportSection { HeaderType = ReportHeaderType.CircuitData });
            reportSections.Add(new RemarksWarningsReportSection
            {
                Remarks = circuit.DesignCircuit.DesignError.ErrorDescription
            });
            // The left group lists five properties and the right group six, both starting at cells
            // 1 and 4, matching the layout of the segment block.
            reportSections.Add(new MultiColumnReportSection<Circuit>
            {
                ColumnPropertyNames = new List<List<string>>
                {
                    new List<string>
                    {
                        Circuit.PropertyMembers.Name.ToString(),
                        Circuit.PropertyMembers.HeatUpFinalTemp.ToString(),
                        StandardDerivedProperties.ForCircuits.ProcessFluidProductInPipe,
                        StandardDerivedProperties.ForCircuits.ProcessFluidDensity,
                        StandardDerivedProperties.ForCircuits.ProcessFluidSpecificHeat,
                    },
                    new List<string>
                    {
                        Circuit.PropertyMembers.HeatUpInitialTemp.ToString(),
                        Circuit.PropertyMembers.MaintenanceTemp.ToString(),
                        StandardDerivedProperties.ForCircuits.ProcessFluidMeltTemperature,
                        StandardDerivedProperties.ForCircuits.ProcessFluidLatentHeatOfFusion,
                        StandardDerivedProperties.ForCircuits.ProcessFluidBoilingPoint,
                        StandardDerivedProperties.ForCircuits.ProcessFluidLatentHeatOfVaporization,
                    }
                },
                CellWidths = new List<int> { 1, 1 },
                ColumnStartLocations = new List<int> { 1, 4 },
                ReportObject = circuit,
                Unit = circuit.Project.Unit,
            });
        }

        /// <summary>
        /// Gets the default name of the file.
        /// </summary>
        /// <value>
        /// The default name of the file.
        /// </value>
        public override string DefaultFileName
        {
            // The default file name comes from the localized message resources, not from the
            // report type.
            get { return ExternalMessages.REPORT_Default_Filename_HeatUpReport; }
        }
        #endregion
    }
}
