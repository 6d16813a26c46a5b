/*
 * Builds a user-defined Excel grid from a list of columns, each naming a property on a given
 * object type. The report has a standard header, a title, and a project details block, followed by
 * one table. That table starts with a header row for all columns and a project row. It then has
 * one row per segment and per heater set of each connection of each circuit. Earlier levels' cells
 * are repeated in every row, but they are hidden after the first row of each group, so circuit and
 * connection values appear once per group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Client.Model.Reports.Localization;
using Galvinia.Client.Model.Reports.Localization.PropertyLists;
using Galvinia.Client.Model.Reports.ReportSections;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;
using Galvinia.Common.Base;

namespace Galvinia.Client.Model.Reports.CustomReports
{
    public class CustomGridReport : CompuTraceExcelReport
    {
        /// <summary>
        /// Read by every row builder; its order defines the header row, so data rows line up only
        /// if columns are grouped by type in the order project, circuit, connection, segment,
        /// heater set.
        /// </summary>
        List<CustomReportColumn> Columns = null;

        public override string DefaultFileName => ExternalMessages.REPORT_Default_Filename_UserDefinedReport;
        private const int REPORT_HEADER_CELLS_COUNT = 6;

        #region Constructor and Render

        public CustomGridReport(Project project, List<CustomReportColumn> columns) : base(project)
        {
            AutoFit = true;
            ReportHeaderType = ReportHeaderType.CustomText;
            ReportHeaderCellsCount = REPORT_HEADER_CELLS_COUNT;

            // Landscape and fit-to-width keep the potentially wide grid on one page width.
            PaperSize = CustomReports.PaperSize.GetPaperSize();
            PageOrientation = OfficeOpenXml.eOrientation.Landscape;
            FitToPageWidth = true;


            Columns = columns;
        }

    
        /// <summary>
        /// The sections are added in this order: the standard header, a "User Defined Report"
        /// title, the project details, and then the grid.
        /// </summary>
        protected override void PopulateReportSections(List<CompuTraceReportSection> reportSections)
        {
            AddHeaderSection(reportSections);
            reportSections.Add(new HeaderReportSection(){CustomText = "User Defined Report", HeaderType = ReportHeaderType.CustomText});
            AddHeader(reportSections);
            AddCustomReport(reportSections);
        }

      
        private void AddHeader(ICollection<CompuTraceReportSection> reportSections)
        {
            MultiItemBasicHeaderSection heaterCircuitDetailsHeader = new MultiItemBasicHeaderSection()
            {
                PropertyDescriptions = new List<PropertyDescriptionBase>()
                {
                    new PropertyDescription() {Object = ReportProject, ObjectType = typeof (Project), PropertyName = StandardDerivedProperties.ForProjects.CurrentDateTime},
                    new PropertyDescription() { Object = ReportProject, ObjectType = typeof(Project), PropertyName = Project.PropertyMembers.Name.ToString() },
                    new PropertyDescription() { Object = ReportProject, ObjectType = typeof(Project), PropertyName = Project.PropertyMembers.ProjectType.ToString() }
                }
            };

            reportSections.Add(heaterCircuitDetailsHeader);
        }

   

        /// <summary>
        /// Each row owns its own list of descriptions, because a row keeps a reference to the list
        /// it was given; after a row is added, the working list is replaced by fresh clones instead
        /// of being mutated further.
        /// </summary>
        private void AddCustomReport(ICollection<CompuTraceReportSection> reportSections)
        {
            LineTableReportSection baseLineTableSection = new LineTableReportSection()
            {
                UseBoldOutlinedHeader = true,
                ItemNumberColumn = null,
                Unit = ReportProject.Unit,
                Rows = new List<LineTableReportSection.LineTableRow>() { }
            };

            // Get headers
            baseLineTableSection.Rows.Add(new LineTableReportSection.LineTableRow()
            {
                IsHeaderRow = true,
                Height = 30,
                CellDescriptions = GetCellDescriptionsForLineTable(null)
            });

            var projectColumns = Columns.Where(c => c.ObjectType == typeof(Project));
            var segmentColumns = Columns.Where(c => c.ObjectType == typeof(Segment));
            var heatersetColumns = Columns.Where(c => c.ObjectType == typeof(DesignHeaterSet));

            // The project row has cells only for project-type columns, so it is shorter than the
            // header row.
            baseLineTableSection.Rows.Add(new LineTableReportSection.LineTableRow()
            {
                IsHeaderRow = false,
                Height = 30,
                CellDescriptions = GetCellDescriptionsForLineTable(ReportProject)
            });

            // A circuit with no connections yields no rows, and a connection with neither segments
            // nor heater sets yields none either.
            foreach (var circuit in ReportProject.Circuits)
            {

                // Null placeholders fill the project columns so that circuit cells fall under
                // their headers.
                List<PropertyDescriptionBase> propertyDescriptions = GetEmptyDescriptionsForLineTable(projectColumns.Count());
                propertyDescriptions.AddRange(GetCellDescriptionsForLineTable(circuit));

                // A hidden copy of the project and circuit prefix, used to start each later
                // connection so that circuit values show only on the circuit's first row.
                var circuitClone = propertyDescriptions.Select(d => (PropertyDescriptionBase)d.Clone()).ToList();
                circuitClone.ForEach(h => h.IsVisible = false);

                foreach (var connection in circuit.Connections)
                {
                    propertyDescriptions.AddRange(GetCellDescriptionsForLineTable(connection));

                    // A hidden copy of the prefix through the connection cells, used to start the
                    // rows after the first row in this connection.
                    var propertiesClone = propertyDescriptions.Select(d => (PropertyDescriptionBase)d.Clone()).ToList();
                    propertiesClone.ForEach(h => h.IsVisible = false);

                    foreach (var segment in connection.Segments)
                    {
                        propertyDescriptions.AddRange(GetCellDescriptionsForLineTable(segment));

                        baseLineTableSection.Rows.Add(new LineTableReportSection.LineTableRow()
                        {
                            IsHeaderRow = false,
                            Height = 30,
                            CellDescriptions = propertyDescriptions
                        });
                        // For example, with columns Project.Name, Circuit.Name and Segment.Length
                        // and two segments, the rows are [empty, circuit name, length1] and then
                        // [empty, hidden circuit name, length2].
                        propertyDescriptions = propertiesClone.Select(h => (PropertyDescriptionBase)h.Clone()).ToList();
                    }

                    // Heater set rows are skipped entirely when no column targets DesignHeaterSet.
                    if (heatersetColumns.Any())
                    {
                        foreach (var heaterset in connection.DesignHeaterSets)
                        {
                            // Placeholders for the segment columns push heater set cells under
                            // their own headers; if the connection had no segments, the first
                            // heater set row still shows the visible circuit and connection cells.
                            propertyDescriptions.AddRange(GetEmptyDescriptionsForLineTable(segmentColumns.Count()));
                            propertyDescriptions.AddRange(GetCellDescriptionsForLineTable(heaterset));

                            baseLineTableSection.Rows.Add(new LineTableReportSection.LineTableRow()
                            {
                                IsHeaderRow = false,
                                Height = 30,
                                CellDescriptions = propertyDescriptions
                            });
                            propertyDescriptions = propertiesClone.Select(h => (PropertyDescriptionBase)h.Clone()).ToList();
                        }
                    }

                    // The prefix is reset to the hidden circuit-level copy, which drops this
                    // connection's cells before the next connection is processed.
                    propertyDescriptions = circuitClone.Select(h => (PropertyDescriptionBase)h.Clone()).ToList();
                }
            }

            reportSections.Add(baseLineTableSection);
        }

        /// <summary>
        /// Returns null descriptions that render as empty cells; a count of zero gives an empty
        /// list.
        /// </summary>
        private List<PropertyDescriptionBase> GetEmptyDescriptionsForLineTable(int count)
        {
            var outList = new List<PropertyDescriptionBase>();
            for (int x = 0; x < count; x++)
            {
                outList.Add(new NullPropertyDescription());
            }
            return outList;
        }
                                                                    
        /// <summary>
        /// With null it returns one cell per column, which forms the header row. Otherwise it keeps
        /// only the columns whose type equals the object's exact runtime type, so an instance of a
        /// derived type matches none. Cells come out in Columns order.
        /// </summary>
        private List<PropertyDescriptionBase> GetCellDescriptionsForLineTable(object projectData)
        {
            var propertyDescriptions = new List<PropertyDescriptionBase>();

            foreach (var column in Columns)
            {
                if (projectData == null || projectData.GetType() == column.ObjectType)
                {
                    propertyDescriptions.Add(new PropertyDescription()
                    {
                        Object = projectData,
                        ObjectType = column.ObjectType,
                        PropertyName = column.Name
                    });
                }
            }
            return propertyDescriptions;
        }

        #endregion

        #region Custom Report Types

        /// <summary>
        /// Name is the property read from objects whose runtime type is exactly ObjectType.
        /// </summary>
        public class CustomReportColumn
        {
            public string Name;
            public Type ObjectType;
        }
        #endregion
    }
}
