/*
 * Builds a fixed project section: a ProjectInformation header row followed by a two-column
 * property table for the given project. All children are added in the constructor. The composite
 * base sums their row counts and renders them in order without inserting rows itself. The header
 * uses one row and the table as many rows as its longer property list, six here, so the section
 * takes seven rows.
 */
using System.Collections.Generic;
using Galvinia.Client.Model.Reports.Localization;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Model.Reports.ReportSections
{
    /// <summary>
    ///     The report section to display Project information
    /// </summary>
    public sealed class StandardProjectInformationReportSection : CompositeReportSection
    {
        /// <summary>
        /// The project must not be null, because its Unit is read while the table is built. Both
        /// columns share iCellWidth, and each one spans name, value and unit cells.
        /// </summary>
        public StandardProjectInformationReportSection(int iFirstColumnPosition, int iSecondColumnPosition,
            int iCellWidth, Project project)
        {
            //HeaderReportSection       
            ReportSections.Add
                (new HeaderReportSection
                {
                    HeaderType = ReportHeaderType.ProjectInformation
                }
                );

            //MultiColumnReportSection
            ReportSections.Add(
                new MultiColumnReportSection<Project>
                {
                    ColumnPropertyNames = new List<List<string>>
                    {
                        new List<string>
                        {
                            // Row i of the table pairs the i-th entry of each list, so Name sits
                            // beside Unit and Location beside Remarks. Both lists hold six names,
                            // so no cell in the table is left empty.
                            Project.PropertyMembers.Name.ToString(),
                            Project.PropertyMembers.Location.ToString(),
                            Project.PropertyMembers.Utility.ToString(),
                            Project.PropertyMembers.PowerUnit.ToString(),
                            Project.PropertyMembers.AmbientTemp.ToString(),
                            Project.PropertyMembers.VoltageVariation.ToString()
                        },
                        new List<string>
                        {
                            Project.PropertyMembers.Unit.ToString(),
                            Project.PropertyMembers.Remarks.ToString(),
                            Project.PropertyMembers.Weather.ToString(),
                            Project.PropertyMembers.WindSpeed.ToString(),
                            Project.PropertyMembers.MaxCableLineLength.ToString(),
                            Project.PropertyMembers.AmpVariationAllowed.ToString()
                        }
                    },
                    ColumnStartLocations = new List<int> { iFirstColumnPosition, iSecondColumnPosition },
                    CellWidths = new List<int> { iCellWidth, iCellWidth },
                    ReportObject = project,
                    Unit = project.Unit
                }
            );
        }
    }
}
