/*
 * Produces a landscape tag sheet with one table row per connection across all report circuits.
 * PopulateReportSections adds the standard header, then a sub-header with the current date and
 * time, project name and project number, then a line table. The table's header row and its data
 * rows come from one builder of eight cell descriptions, so column order is defined in a single
 * place. REPORT_HEADER_CELLS_COUNT and GetColumnWidths both match those eight columns.
 */
namespace Galvinia.Client.Model.Reports.CustomReports
{
  #region Usings

  using System;
  using System.Collections.Generic;
  using System.Linq;

  using OfficeOpenXml;
  using Galvinia.Client.Model.Reports.Localization;
  using Galvinia.Client.Model.Reports.Localization.PropertyLists;
  using Galvinia.Client.Model.Reports.ReportSections;
  using Galvinia.Common.BizLib;
  using Galvinia.Common.DomainObjects.DataObjects;
  using Galvinia.Common.Resources;

  #endregion

	public sealed class CircuitTagReport : CompuTraceExcelReport
	{
    /// <summary>
    /// Eight header cells span the eight table columns.
    /// </summary>
    private const int REPORT_HEADER_CELLS_COUNT = 8;

		public CircuitTagReport(Project project)
			: base(project)
		{
			ReportHeaderType = ReportHeaderType.CircuitTagReport;
			ReportHeaderCellsCount = REPORT_HEADER_CELLS_COUNT;
			// Paper size comes from CustomReports.PaperSize, and the table is fitted to the page
			// width, unlike the heat-up/cool-down reports.
			PaperSize = CustomReports.PaperSize.GetPaperSize();
			PageOrientation = eOrientation.Landscape;
			FitToPageWidth = true;
		}

    protected override void PopulateReportSections(List<CompuTraceReportSection> sections)
		{
			AddHeaderSection(sections);
			AddSubHeaderSection(sections);
			AddLineTable(sections);
		}

		private void AddSubHeaderSection(List<CompuTraceReportSection> sections)
		{
      // The header type is left null, so this section shows only the three project values listed.
      sections.Add(new MultiItemBasicHeaderSection
			{
				HeaderType = null,
        PropertyDescriptions = new List<PropertyDescriptionBase>
				{
					new PropertyDescription{
						// Each item binds a property name to the project object; the first is a
						// derived current date/time value rather than a stored field.
						Object = ReportProject,
            ObjectType = typeof(Project),
            PropertyName = StandardDerivedProperties.ForProjects.CurrentDateTime
          },
					new PropertyDescription{
            Object = ReportProject,
						ObjectType = typeof(Project),
            PropertyName = Project.PropertyMembers.ProjectName.ToString()
          },
					new PropertyDescription{
            Object = ReportProject,
						ObjectType = typeof(Project),
            PropertyName = Project.PropertyMembers.ProjectNumber.ToString()
          }
				}
			});
		}

		private void AddLineTable(List<CompuTraceReportSection> sections)
		{
			var lineTable = new LineTableReportSection
							{
								Rows = new List<LineTableReportSection.LineTableRow>(),
                Unit = ReportProject.Unit
							};

			// The header row goes into the list first, ahead of every connection row.
			AddHeaderLineTableRow(lineTable.Rows);
			AddConnectionLineTableRows(lineTable.Rows);

			sections.Add(lineTable);
		}

		private static void AddHeaderLineTableRow(List<LineTableReportSection.LineTableRow> rows)
		{
			rows.Add(new LineTableReportSection.LineTableRow
						{
							IsHeaderRow = true,
							CellDescriptions = GetCellDescriptionsForLineTable()
						});
		}

		private void AddConnectionLineTableRows(List<LineTableReportSection.LineTableRow> rows)
		{
			// SelectMany takes circuits in ReportCircuits order and, within each circuit,
			// connections by ConnectionOrder, giving one row per connection. A circuit with no
			// connections contributes no row.
			rows.AddRange(ReportCircuits.SelectMany(
				circuit => circuit.Connections.OrderBy(connection => connection.ConnectionOrder),
				(circuit, connection) => new LineTableReportSection.LineTableRow
				{
					CellDescriptions = GetCellDescriptionsForLineTable(circuit, connection)
				}));
		}

		private static List<PropertyDescriptionBase> GetCellDescriptionsForLineTable()
		{
			// The header row reuses the data-row builder with a null circuit and a null
			// connection, so its cells name the same eight properties in the same order as the
			// data rows.
			return GetCellDescriptionsForLineTable(null, null);
		}

		private static List<PropertyDescriptionBase> GetCellDescriptionsForLineTable(Circuit circuit, Connection connection)
		{
			return new List<PropertyDescriptionBase>
			{
				new PropertyDescription	{
					// Column order is circuit name, connection name, the kit-and-tags values for
					// power, splice, tee and end connections, local control, and the RTD
					// temperature sensor. Only the first column reads from the circuit; the rest
					// read from the connection.
					Object = circuit,
          ObjectType = typeof(Circuit),
          PropertyName = Circuit.PropertyMembers.CircuitName.ToString()
        },
				new PropertyDescription	{
					Object = connection,
          ObjectType = typeof(Connection),
          PropertyName = Connection.PropertyMembers.ConnectionName.ToString()
        },
				new PropertyDescription	{
					Object = connection,
          ObjectType = typeof(Connection),
          PropertyName = StandardDerivedProperties.ForConnections.PowerConnectionKitAndTags
        },
				new PropertyDescription	{
					Object = connection,
          ObjectType = typeof(Connection),
          PropertyName = StandardDerivedProperties.ForConnections.SpliceConnectionKitAndTags
        },
				new PropertyDescription	{
					Object = connection,
          ObjectType = typeof(Connection),
          PropertyName = StandardDerivedProperties.ForConnections.TeeConnectionKitAndTags
        },
				new PropertyDescription	{
					Object = connection,
          ObjectType = typeof(Connection),
          PropertyName = StandardDerivedProperties.ForConnections.EndConnectionKitAndTags
        },
				new PropertyDescription	{
					Object = connection,
          ObjectType = typeof(Connection),
          PropertyName = StandardDerivedProperties.ForConnections.LocalControl
        },
				new PropertyDescription	{
					Object = connection,
          ObjectType = typeof(Connection),
          PropertyName = StandardDerivedProperties.ForConnections.RTDTempSensor
        }
			};
		}
	
		public override string DefaultFileName
		{
			get { return ExternalMessages.REPORT_Default_Filename_TagReport; }
		}

		/// <summary>
		/// Column widths are keyed by 1-based column number.
		/// </summary>
		protected override IDictionary<int, double> GetColumnWidths()
		{
			// Eight equal columns of width 24, one per cell description.
			return new Dictionary<int, double>
					{
						{1, 24},
						{2, 24},
						{3, 24},
						{4, 24},
						{5, 24},
						{6, 24},
						{7, 24},
						{8, 24}
					};
		}
  }
}
