/*
 * Builds an Excel report for one circuit from a templated cover section, a bill-of-materials table
 * and, when any line carries a comment, a numbered comment list. PopulateReportSections adds the
 * cover section, which gets this report object as its data source. AddBOMLineTable then gathers
 * BOM lines for the circuit and for the project's active external loads, turns each line into a
 * table row, and passes the same lines to AddComments. The data stores and user given to the
 * constructor are kept only to create the BOM generator.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Galvinia.Common.BizLib.BillOfMaterials;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;
using Galvinia.Client.Model.Reports.ReportSections;
using Galvinia.Client.Model.Reports.ReportSections.Templated;
using Galvinia.Client.Model.Reports.Localization.PropertyLists;
using Galvinia.Common.Base.Units;

namespace Galvinia.Client.Model.Reports.CustomReports
{
    public sealed class SimpleSingleSegmentReport : CompuTraceExcelReport
    {
        /// <summary>
        /// The project is read from the circuit both for the base constructor and for the Project
        /// property, so a null circuit throws before the body runs.
        /// </summary>
        public SimpleSingleSegmentReport(Circuit circuit, IReferenceDataStore referenceDataStore, IProjectDataStore projectDataStore, User currentUser) : base(circuit.Project)
        {
            Project = circuit.Project;
            Circuit = circuit;
            User = currentUser;
            ReferenceDataStore = referenceDataStore;
            ProjectDataStore = projectDataStore;
        }

        public Project Project { get; private set; }
        public Circuit Circuit { get; private set; }
        public override string DefaultFileName { get { return ExternalMessages.REPORT_Default_Filename_SimpleSingleSegmentCircuitReport; } }

        private IReferenceDataStore ReferenceDataStore { get; set; }
        private IProjectDataStore ProjectDataStore { get; set; }
        private User User;

        /// <summary>
        /// Sections are rendered in list order: the cover first, then the BOM table, then the
        /// optional comment block. None of them starts a new sheet or inserts a page break. The
        /// cover copies rows 1 to 33, 18 columns wide, from the template workbook.
        /// </summary>
        protected override void PopulateReportSections(List<CompuTraceReportSection> reportSections)
        {
            //Create Cover Page
            reportSections.Add(new SimpleSegmentReportTemplatedSection()
                {
                    ReportTemplate = new Galvinia.Client.Model.Reports.ReportSections.Templated.ReportTemplate()
                    {
                        WorkbookName = "SimpleSingleSegmentReportTemplate.xlsx",
                        StartRow = 1,
                        EndRow = 33,
                        NumberColumns = 18

                    },
                    ReportObject = this,
                    SectionIsOnANewSheet = false,
                    InsertPageBreak = false
                } 
            );            

            //Create BoM Page
            List<CompuTraceReportSection> sections = new List<CompuTraceReportSection>();
            // The BOM sections are built in a separate list and appended afterwards, so they
            // always follow the cover section.
            AddBOMLineTable(sections);
            reportSections.AddRange(sections);
            
        }

        private void AddBOMLineTable(ICollection<CompuTraceReportSection> reportSections)
        {
            BOM bom = new BOM(ReferenceDataStore, ProjectDataStore, User);
            ICollection<BOMReportLine> allentries;
            // Circuit lines come first, followed by the external-load lines. ToList materializes
            // the combined sequence so it can be enumerated twice, once for the rows and once for
            // the comments.
            allentries = bom.GenerateBillOfMaterials(Circuit);

            allentries = allentries.Concat(bom.GenerateBillOfMaterials(ReportProject.ActiveExternalLoads(false))).ToList();

            LineTableReportSection bom_table = new LineTableReportSection()
            {
                UseBoldOutlinedHeader = true,
                Rows = new List<LineTableReportSection.LineTableRow>(),
                ItemNumberColumn = 0,
                Unit = ReportProject.Unit,
                SectionIsOnANewSheet = false,
                InsertPageBreak = false
            };

            // The header row passes a null entry and null units, so its property descriptions
            // point at no object. It is 25 high, while data rows are 20.
            bom_table.Rows.Add(new LineTableReportSection.LineTableRow()
            {
                IsHeaderRow = true,
                Height = 25,
                CellDescriptions = GetCellDescriptionsForLineTable(null, null),
                MergedCells = GetMergedCells()
            });
            // Every BOM line becomes exactly one data row, in the combined order. A line with a
            // non-empty comment is flagged as a starred item.
            foreach (BOMReportLine entry in allentries)
            {
                string units = entry.Unit;
                bom_table.Rows.Add(new LineTableReportSection.LineTableRow()
                {
                    CellDescriptions = GetCellDescriptionsForLineTable(entry, units),
                    Height = 20,
                    IsStarredItem = !entry.Comment.IsNullOrEmpty(),
                    CellAlignments = new Dictionary<int, CellAlignment>()
                    {
                        { 13, CellAlignment.RightAlign },
                        { 14, CellAlignment.CenterAlign }
                    },
                    MergedCells = GetMergedCells()
                });               
            }
            // The table is added before AddComments runs, so the comment block sits beneath it.
            reportSections.Add(bom_table);

            AddComments(reportSections, allentries);            
        }

        /// <summary>
        /// A new list is built on each call, so no row shares its merge list with another row.
        /// </summary>
        private static List<Tuple<int, int>> GetMergedCells()
        {
            return new List<Tuple<int, int>>()
            {
                Tuple.Create(2, 2),
                Tuple.Create(4, 3),
                Tuple.Create(7, 4)
            };
        }

        /// <summary>
        /// Returns 14 descriptions whose positions fix the column layout. NullPropertyDescription
        /// entries fill the cells that show no BOM property. Quantity is formatted as an integer
        /// with no unit, and the final column shows the units string under a localized name.
        /// </summary>
        private static List<PropertyDescriptionBase> GetCellDescriptionsForLineTable(BOMReportLine entry, string units)
        {
            return new List<PropertyDescriptionBase>()
                {
                    new NullPropertyDescription(), //Row Number
                    new PropertyDescription() //Product
                    {
                        Object = entry,
                        ObjectType = typeof(BOMReportLine),
                        PropertyName = "PartNumber"
                    },
                    new NullPropertyDescription(),
                    new PropertyDescription() //Catalog No
                    {
                        Object = entry,
                        ObjectType = typeof(BOMReportLine),
                        PropertyName = "CatalogNumber"
                    },
                    new NullPropertyDescription(),
                    new NullPropertyDescription(),
                    new PropertyDescription() // Item Description
                    {
                        Object = entry,
                        ObjectType = typeof(BOMReportLine),
                        PropertyName = "Description"
                    },
                    new NullPropertyDescription(),
                    new NullPropertyDescription(),
                    new NullPropertyDescription(),
                    new NullPropertyDescription(),
                    new NullPropertyDescription(),
                    new PropertyDescription() //Quantity
                    {
                        Object = entry,
                        ObjectType = typeof(BOMReportLine),
                        PropertyName = "Quantity",
                        UnitSpecification = UnitSpecification.GetUnit(NumberType.Integer, UnitType.None)
                    },
                    new StaticValuePropertyDescription()
                    {
                        Name = ExternalMessages.REPORT_BoM_Units,
                        Value = units
                    }
                };
        }

        /// <summary>
        /// Null and empty comments are dropped, and repeated text is kept once. Each remaining
        /// comment is prefixed with as many stars as its 1-based position. For example, the
        /// comments "A", "B", "A" give "* A" and "** B".
        /// </summary>
        private void AddComments(ICollection<CompuTraceReportSection> reportSections, ICollection<BOMReportLine> entries)
        {

            List<string> comments = entries
                .Select(e => e.Comment)
                .Where(e => e != null && e != "")
                .Distinct()
                .ToList();

            for (int i = 0; i < comments.Count(); i++)
            {
                comments[i] = AddStars(i + 1) + " " + comments[i];
            }

            // When no line has a comment, no comment section is added.
            if (comments.Any())
            {
                reportSections.Add(new RawTextReportSection() {
                    ReportLines = comments,
                    SectionIsOnANewSheet = false,
                    InsertPageBreak = false
                });
            }
        }

        /// <summary>
        /// Builds a string of count stars by repeated appending. For example, 3 gives "***", while
        /// 0 or a negative count gives an empty string.
        /// </summary>
        private string AddStars(int count)
        {
            string str = "";
            while (count-- > 0)
            {
                str += "*";
            }
            return str;
        }
    }
}
