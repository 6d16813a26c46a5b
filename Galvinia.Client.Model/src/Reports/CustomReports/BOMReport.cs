/*
 * Builds an Excel bill-of-materials report as a list of sections: a standard header, a project
 * header with an optional filter cell, a line table of BOM lines, and a block of comment
 * footnotes. PopulateReportSections calls the three builders in that order, and AddBOMLineTable
 * appends the table and then the footnotes, so footnote order follows row order. The filter type
 * and text are fixed in the constructors and read by both AddHeader and AddBOMLineTable. The
 * header reaches the filter text through a property description that names the Area, Module or
 * WorkPackage property of this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Client.Model.Reports.Localization;
using Galvinia.Client.Model.Reports.Localization.PropertyLists;
using Galvinia.Client.Model.Reports.ReportSections;
using Galvinia.Common.BizLib.BillOfMaterials;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Base.Units;
using Galvinia.Common.Resources;


namespace Galvinia.Client.Model.Reports.CustomReports
{
    /// <summary>
    /// Excel bill-of-materials report for one circuit or a project, optionally filtered by area,
    /// module or work package.
    /// </summary>
    public class BOMReport : CompuTraceExcelReport
    {
        /// <summary>
        /// Gives the raw filter text unchanged. It is the value shown after the separator cell that
        /// AddHeader adds for Area filters.
        /// </summary>
        public string Area
        {
            get
            {
                // With no filter text, a placeholder is shown instead of an empty header cell.
                return string.IsNullOrEmpty(m_sFilter) ? ReportFilterHelper.BlankFilterText : m_sFilter;
            }
        }

        /// <summary>
        /// Both return the same filter text as Area, so the header property named by
        /// filterType.ToString() resolves whichever filter is active.
        /// </summary>
        public string WorkPackage { get { return Area; } }
        public string Module { get { return Area; } }

        /// <summary>
        /// Both constructors assign this to ReportHeaderCellsCount. It matches the six line-table
        /// columns built in GetCellDescriptionsForLineTable.
        /// </summary>
        private const int REPORT_HEADER_CELLS_COUNT = 6;
        /// <summary>
        /// These three fields are set only in the constructors, so one instance always reports with
        /// the same filter and user.
        /// </summary>
        private readonly ReportFilterType m_filterType;
        private readonly string m_sFilter;
        private readonly User m_User;

        /// <summary>
        /// These stores are passed to every BOM that AddBOMLineTable builds.
        /// </summary>
        private IReferenceDataStore ReferenceDataStore { get; set; }
        private IProjectDataStore ProjectDataStore { get; set; }

        protected override IDictionary<int,double> GetColumnWidths()
        {
            // Six entries, one per line-table column, matching REPORT_HEADER_CELLS_COUNT.
            return new Dictionary<int, double>() {{1, 23}, {2, 19}, {3, 15}, {4, 46}, {5, 11}, {6, 8}};
        }

        #region Constructor

        /// <summary>
        /// A single-circuit report never filters, so AddBOMLineTable always takes the default
        /// branch.
        /// </summary>
        public BOMReport(IReferenceDataStore referenceDataStore, IProjectDataStore context, Circuit circuit, User currentUser)
            : base(circuit) 
        {
            m_filterType = ReportFilterType.None;
            ReportHeaderType = ReportHeaderType.BillOfMaterials;
            ReportHeaderCellsCount = REPORT_HEADER_CELLS_COUNT;
            // The null filter text is never read here. With a None filter, AddHeader adds no
            // filter cell and AddBOMLineTable takes the unfiltered branch.
            m_sFilter = null;
            // The page setup below matches the project constructor line for line, so a change here
            // must also be made there.
            AutoFit = true;
            PaperSize = Model.Reports.CustomReports.PaperSize.GetPaperSize();
            PageOrientation = OfficeOpenXml.eOrientation.Landscape;
            FitToPageWidth = true;

            ProjectDataStore = context;
            ReferenceDataStore = referenceDataStore;

            m_User = currentUser;
        }

        /// <summary>
        /// Delegates with a None filter and null text, so this behaves exactly like the filtered
        /// constructor without a filter.
        /// </summary>
        public BOMReport(IReferenceDataStore referenceDataStore, IProjectDataStore projectDataStore, Project project, User currentUser) : this(referenceDataStore, projectDataStore, project, currentUser, ReportFilterType.None, null)
        {
        }

        /// <summary>
        /// sFilter is ignored when filterType is None.
        /// </summary>
        public BOMReport(IReferenceDataStore referenceDataStore, IProjectDataStore projectDataStore, Project oProject, User currentUser, ReportFilterType filterType, string sFilter) 
            : base(oProject)
        {
            // The type and text are stored without checks. An Area filter with empty text shows
            // BlankFilterText in the header, while the BOM generator still receives the empty
            // text.
            m_filterType = filterType;
            ReportHeaderType = ReportHeaderType.BillOfMaterials;
            ReportHeaderCellsCount = REPORT_HEADER_CELLS_COUNT;
            m_sFilter = sFilter;
            AutoFit = true;
            PaperSize = Model.Reports.CustomReports.PaperSize.GetPaperSize();
            PageOrientation = OfficeOpenXml.eOrientation.Landscape;
            FitToPageWidth = true;

            ReferenceDataStore = referenceDataStore;
            ProjectDataStore = projectDataStore; 
            
            m_User = currentUser;
        }

        #endregion

        /// <summary>
        /// Sections are appended in call order, so the standard header comes first, then the
        /// project header, then the table and its footnotes.
        /// </summary>
        protected override void PopulateReportSections(List<CompuTraceReportSection> reportSections)
        {
            AddHeaderSection(reportSections);
            AddHeader(reportSections, m_filterType);
            AddBOMLineTable(reportSections, m_filterType, m_sFilter);
        }

        public override string DefaultFileName
        {
            get { return ExternalMessages.REPORT_Default_Filename_BOMReport; }
        }

        #region Private Methods And Subroutines

        /// <summary>
        /// Lets a caller append only the table and its footnotes to its own section list, using the
        /// filter from construction. This adds two sections.
        /// </summary>
        public void AddBOMLineTableSection(ICollection<CompuTraceReportSection> reportSections)
        {
            AddBOMLineTable(reportSections, m_filterType, m_sFilter);
        }

        /// <summary>
        /// Every path through the switch assigns entries. The default branch covers None and any
        /// other enum value.
        /// </summary>
        private void AddBOMLineTable(ICollection<CompuTraceReportSection> reportSections, ReportFilterType filterType, string sFilter)
        {
            ICollection<BOMReportLine> entries;

            // A new BOM is built on each call, so calling this twice generates the lines twice
            // from the data stores.
            BOM bom = new BOM(ReferenceDataStore, ProjectDataStore, m_User);
            switch (filterType)
            {
                case ReportFilterType.Area:
                    // ReportCircuits and ReportCircuit come from the base class, set by the
                    // Project or Circuit constructor.
                    entries = bom.GenerateBillOfMaterialsByArea(ReportCircuits, sFilter);
                    break;
                case ReportFilterType.Module:
                    entries = bom.GenerateBillOfMaterialsByModule(ReportCircuits, sFilter);
                    break;
                case ReportFilterType.WorkPackage:
                    entries = bom.GenerateBillOfMaterialsByWorkPackage(ReportCircuits, sFilter);
                    break;
                default:
                    // A set ReportCircuit selects the single-circuit path. Otherwise the whole
                    // ReportCircuits collection is used.
                    if (ReportCircuit != null)
                    {
                        entries = bom.GenerateBillOfMaterials(ReportCircuit);
                    }
                    else
                    {
                        entries = bom.GenerateBillOfMaterials(ReportCircuits);
                        // External loads are only added in the unfiltered project branch, never
                        // for a single circuit or a filter.
                        entries = entries.Concat(bom.GenerateBillOfMaterials(ReportProject.ActiveExternalLoads(false))).ToList();
                    }
                    break;
            }

            // ItemNumberColumn 0 points at the empty first cell that
            // GetCellDescriptionsForLineTable puts in front of each row.
            var lineTableReportSection = new LineTableReportSection
                {
                    UseBoldOutlinedHeader = true,
                    Rows = new List<LineTableReportSection.LineTableRow>(),
                    ItemNumberColumn = 0,
                    Unit = ReportProject.Unit
                };
            // The header row uses the same description list with a null entry. Names still
            // resolve, and values fall back to NullText.
            lineTableReportSection.Rows.Add(new LineTableReportSection.LineTableRow()
                {
                    IsHeaderRow = true,
                    Height = 30,
                    CellDescriptions = GetCellDescriptionsForLineTable()
                });

            // Rows follow the order of entries. In the unfiltered project branch, circuit lines
            // come before external-load lines.
            foreach (BOMReportLine entry in entries)
            {
                // The line's own unit text goes into the last column as a static value. Unlike
                // Quantity, it is not formatted or converted.
                string units = entry.Unit;

                // Alignment keys 4 and 5 are the quantity and units cells in the description
                // order: empty, part, catalogue, description, quantity, units.
                lineTableReportSection.Rows.Add(new LineTableReportSection.LineTableRow
                    {
                        CellDescriptions = GetCellDescriptionsForLineTable(entry, units),
                        IsStarredItem = !entry.Comment.IsNullOrEmpty(),
                        CellAlignments = new Dictionary<int, CellAlignment>
                        {
                            {4, CellAlignment.RightAlign},
                            {5, CellAlignment.CenterAlign}
                        }
                    });
            }

            // The table is added before the footnotes so that the comment lines print below it.
            reportSections.Add(lineTableReportSection);
            AddComments(reportSections, entries);
        }

        private void AddComments(ICollection<CompuTraceReportSection> reportSections, ICollection<BOMReportLine> entries)
        {
            // Comments are deduplicated, keeping the order of first appearance, so identical
            // comments share one footnote.
            var comments = entries.Select(e => e.Comment).Where(e => e != null && e != "").Distinct().ToList();

            // The nth distinct comment gets n stars. For example, comments A, B and C become "*
            // A", "** B" and "*** C".
            for (int i = 0; i < comments.Count; i++)
            {
                comments[i] = AddStars(i + 1) + " " + comments[i];
            }

            // An empty footnote section is still added when no line has a comment.
            reportSections.Add(new RawTextReportSection { ReportLines = comments });
        }

        /// <summary>
        /// The loop tests count before decrementing it. A count of 3 runs three times and gives
        /// "***", and zero or a negative count gives an empty string.
        /// </summary>
        private string AddStars(int count)
        {
            string stars = "";
            while (count-- > 0)
            {
                stars += "*";
            }
            return stars;
        }

        private void AddHeader(ICollection<CompuTraceReportSection> reportSections, ReportFilterType filterType)
        {
            // The three project cells are always present: current date and time, project name and
            // location.
            var newSection = new MultiItemBasicHeaderSection
                {
                    HeaderType = null,
                    PropertyDescriptions =
                        new List<PropertyDescriptionBase>
                            {
                                new PropertyDescription
                                    {
                                        Object = ReportProject,
                                        ObjectType = typeof (Project),
                                        PropertyName = StandardDerivedProperties.ForProjects.CurrentDateTime
                                    },
                                new PropertyDescription
                                    {
                                        Object = ReportProject,
                                        ObjectType = typeof (Project),
                                        PropertyName = Project.PropertyMembers.ProjectName.ToString()
                                    },
                                new PropertyDescription
                                    {
                                        Object = ReportProject,
                                        ObjectType = typeof (Project),
                                        PropertyName = Project.PropertyMembers.Location.ToString()
                                    }
                            }
                };

            // A blank separator cell precedes the filter cell; the filter's property name is the
            // enum name, which must match an Area, Module or WorkPackage property on this class.
            if (filterType != ReportFilterType.None)
            {
                // Added after the project cells, so a filtered header has five cells and an
                // unfiltered one has three.
                newSection.PropertyDescriptions.Add(new NullPropertyDescription());
                newSection.PropertyDescriptions.Add(new PropertyDescription
                    {
                        Object = this,
                        ObjectType = typeof (BOMReport),
                        PropertyName = filterType.ToString()
                    });
            }

            reportSections.Add(newSection);
        }

        /// <summary>
        /// In the header row the units cell has a null Value, but its Name still gives the column
        /// title.
        /// </summary>
        private static List<PropertyDescriptionBase> GetCellDescriptionsForLineTable()
        {
            return GetCellDescriptionsForLineTable(null, null);
        }

        /// <summary>
        /// Column order here fixes the indices used by the alignments and column widths: an empty
        /// cell, part, catalogue, description, quantity, units.
        /// </summary>
        private static List<PropertyDescriptionBase> GetCellDescriptionsForLineTable(BOMReportLine entry, string units)
        {
            // Quantity carries its own Decimal2 specification. PropertyListLocalizer prefers that
            // over metadata when formatting the value, and its UnitType of None keeps a unit
            // symbol out of the column name.
            return new List<PropertyDescriptionBase>
                {
                    new NullPropertyDescription(),
                    new PropertyDescription
                        {
                            Object = entry,
                            ObjectType = typeof (BOMReportLine),
                            PropertyName = "PartNumber",
                        },
                    new PropertyDescription
                        {
                            Object = entry,
                            ObjectType = typeof (BOMReportLine),
                            PropertyName = "CatalogNumber",
                        },
                    new PropertyDescription
                        {
                            Object = entry,
                            ObjectType = typeof (BOMReportLine),
                            PropertyName = "Description",
                        },
                    new PropertyDescription
                        {
                            Object = entry,
                            ObjectType = typeof (BOMReportLine),
                            PropertyName = "Quantity",
                            UnitSpecification = UnitSpecification.GetUnit(NumberType.Decimal2, UnitType.None)
                        },
                    new StaticValuePropertyDescription
                        {
                            Name = ExternalMessages.REPORT_BoM_Units,
                            Value = units
                        }
                };
        }

        #endregion
    }
}
