/*
 * Produces MIQ fabrication sheets from a workbook template, with one templated section per circuit
 * override or per design heater. Construction picks a template map from the project's electrical
 * standards agency. PopulateReportSections then walks ReportCircuits and asks GetWorkbookName,
 * which delegates to that map, for every section. Every section copies template rows 1 to 67
 * across 25 columns.
 */
using System.Collections.Generic;
using System.Linq;
using Galvinia.Client.Model.Reports.Localization;
using Galvinia.Client.Model.Reports.ReportSections;
using Galvinia.Client.Model.Reports.ReportSections.Templated;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Model.Reports.CustomReports
{
    public class MIQReport : CompuTraceExcelReport
    {
        private MIQFabricationSheetTemplateMap _templateMappings;

        private const string DefaultTemplate = "MIQTemplates.xlsx";
        private const string DefaultDiv1Template = "MIQTemplates.Div1.xlsx";
        private const string DefaultATEXTemplate = "MIQTemplates.ATEX.xlsx";

        /// <summary>
        /// For circuit "C1" the result is "C1_" followed by the localized default report name.
        /// </summary>
        public static string GetStaticFileName(string circuitName)
        {
            return string.Format("{0}_{1}", circuitName, ExternalMessages.REPORT_Default_Filename_MIQReport);
        }

        /// <summary>
        /// Circuit-based reports are fitted one page wide by one tall; the project constructor
        /// doesn't set these flags.
        /// </summary>
        public MIQReport(Circuit circuit)
            : base(circuit)
        {
            this.FitToPageWidth = true;
            this.FitTo1PageWidthBy1Tall = true;

            this._templateMappings = this.GetMap(circuit?.Project);
        }

        public MIQReport(Circuit circuit, CompuTraceDataStore compuTraceDataStore)
            : base(circuit, compuTraceDataStore)
        {
            this.FitToPageWidth = true;
            this.FitTo1PageWidthBy1Tall = true;

            this._templateMappings = this.GetMap(circuit?.Project);
        }

        /// <summary>
        /// An IEC/IECEx project gets the ATEX workbook as default template, and any other agency
        /// gets the Div1 workbook. Only DefaultTemplateFile changes; the map's Div1 default keeps
        /// its initial value.
        /// </summary>
        protected virtual MIQFabricationSheetTemplateMap GetMap(Project project)
        {
            MIQFabricationSheetTemplateMap map = null;

            if (project.ElectricalStandardsAgency.EnumValue.ValueIn(e_ElectricalStandardsAgency.IEC_IECEx))
            {
                map = new MIQFabricationSheetTemplateMap()
                {
                    DefaultTemplateFile = DefaultATEXTemplate,
                };
            }
            else
            {
                map = new MIQFabricationSheetTemplateMap()
                {
                    DefaultTemplateFile = DefaultDiv1Template,
                };
            }

            return map;
        }

        public MIQReport(Project project)
            : base(project)
        {
            this._templateMappings = this.GetMap(project);
        }

        /// <summary>
        /// Last template row copied into each section; with StartRow 1, each section spans 67 rows.
        /// </summary>
        public int GetRowCount()
        {
            return 67;
        }

        protected override void PopulateReportSections(List<CompuTraceReportSection> reportSections)
        {
            int rowCount = GetRowCount();

            // A circuit with any overrides is reported only from those overrides, one section
            // each, and its design heaters are skipped.
            foreach (Circuit circuit in this.ReportCircuits)
            {
                //// Since we're seeding the circuit overrides, let's populate all the templated sections with their override data, rather than the base MIQHeater data.
                if (circuit.MIQCircuitOverrides.Any())
                {
                    foreach (var miqCircuitOverride in circuit.MIQCircuitOverrides)
                    {
                        reportSections.Add(new TemplatedSection<MIQCircuitOverride>()
                        {
                            ReportTemplate = new ReportSections.Templated.ReportTemplate
                            {
                                WorkbookName = GetWorkbookName(circuit),
                                StartRow = 1,
                                EndRow = rowCount,
                                NumberColumns = 25,
                            },
                            ReportObject = miqCircuitOverride,
                        });
                    }
                }
                else
                {
                    // Heaters with no segment links are dropped, which also keeps Min off an empty
                    // sequence. The rest are sorted by the lowest order among their segments, so a
                    // heater on segments 3 and 5 follows one on segment 1.
                    foreach (var heater in circuit.DesignMIQHeaters
                        .Where(dmh => dmh.DesignSegmentMIQHeaters.Count() > 0)
                        .OrderBy(dmh => dmh.DesignSegmentMIQHeaters.Min(dsmh => dsmh.DesignSegment.Segment.SegmentOrder)))
                    {
                        reportSections.Add(new MIQReportModelTemplatedSection(this)
                        {
                            ReportTemplate = new ReportSections.Templated.ReportTemplate
                            {
                                WorkbookName = GetWorkbookName(circuit),
                                StartRow = 1,
                                EndRow = rowCount,
                                NumberColumns = 25,
                            },
                            ReportObject = heater,
                        });
                    }
                }
            }
        }

        public override string DefaultFileName
        {
            get { return ExternalMessages.REPORT_Default_Filename_MIQReport; }
        }

        /// <summary>
        /// Virtual, so a subclass can pick the workbook per circuit; by default it resolves through
        /// the map built at construction.
        /// </summary>
        protected virtual string GetWorkbookName(Circuit circuit)
        {
            return this._templateMappings.GetWorkbookName(circuit);
        }
    }
}
