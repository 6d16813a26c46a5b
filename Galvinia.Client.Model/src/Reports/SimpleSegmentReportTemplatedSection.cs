/*
 * Fills a templated worksheet section for a single-segment report. RenderBase copies the
 * template's formatting to the target row first and then replaces its tokens.
 * GetChildObjectMappings maps each domain type to the object in the report that supplies its
 * values, reaching the connection and segment through the circuit's first ones.
 * GetChildReplacementStringFunctions adds a computed token family. The token's second part selects
 * area classification, T-class, temperature control type or set point text.
 */
using System;
using System.Collections.Generic;
using OfficeOpenXml;
using Galvinia.Client.Model.Reports.CustomReports;
using Galvinia.Client.Model.Reports.ReportSections.Templated;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Client.Model.Reports
{
    public class SimpleSegmentReportTemplatedSection : TemplatedSection<SimpleSingleSegmentReport>
    {
        private const string SimpleSingleSegmentReportProp_AreaClassificationValue = "AreaClassificationValue";
        private const string SimpleSingleSegmentReportProp_TClassValue = "TClass";
        private const string SimpleSingleSegmentReportProp_TemperatureControlTypeNameValue = "TemperatureControlTypeName";
        private const string SimpleSingleSegmentReportProp_SetPointValue = "SetPoint";

        public SimpleSegmentReportTemplatedSection()
            :base()
        {
            // Sets the base class flag that requests a page break for this section.
            InsertPageBreak = true;
        }
        public override Dictionary<Type, Func<SimpleSingleSegmentReport, object>> GetChildObjectMappings()
        {
            // Each lambda runs only when invoked, so report.Circuit is dereferenced only when a
            // circuit-derived type is requested.
            return new Dictionary<Type, Func<SimpleSingleSegmentReport, object>>
            {
                { typeof(Project), report => report.Project },
                { typeof(Circuit), report => report.Circuit },
                { typeof (Connection), report => report.Circuit.FirstConnection},
                { typeof (Segment), report => report.Circuit.FirstSegment},
                { typeof (DesignSegment), report => report.Circuit.FirstSegment.DesignSegment},
                { typeof (DesignCircuit), report => report.Circuit.DesignCircuit},
            };
        }

        public override Dictionary<string, Func<SimpleSingleSegmentReport, string[], string>> GetChildReplacementStringFunctions()
        {
            return new Dictionary<string, Func<SimpleSingleSegmentReport, string[], string>>
            {
                {
                    "SimpleSingleSegmentReportProp", (reportObject , tokenParts) =>
                    {
                        Project proj = reportObject.Project;
                        // Falls back to the project's first circuit when the report carries none.
                        Circuit circ = reportObject.Circuit ?? proj.FirstCircuit();
                        // Only the second token part is read. Any name not listed below yields an
                        // empty string.
                        switch (tokenParts[1])
                        {
                            case SimpleSingleSegmentReportProp_AreaClassificationValue:
                                // For IECEx/ATEX agencies the result is the circuit's group name,
                                // or "Ordinary" when it has none. Otherwise it is the full
                                // standards name with ", " and the T-class name appended when a
                                // T-class is set.
                                if (proj.ElectricalStandardsAgency.IsIECexOrATEX)
                                    return circ.ElectricalStandardsGroup != null
                                        ? circ.ElectricalStandardsGroup.GroupName
                                        : "Ordinary";
                                return circ.ElectricalStandardsFullName() + (circ.TClass != null ? ", " + circ.TClass.TClassName : "");
                            case SimpleSingleSegmentReportProp_TClassValue:
                                return circ.TClass != null ? circ.TClass.TClassName : "N/A";
                            case SimpleSingleSegmentReportProp_TemperatureControlTypeNameValue:
                                return circ.TemperatureControlType != null ? circ.TemperatureControlType.TemperatureControlTypeName : "N/A";
                            case SimpleSingleSegmentReportProp_SetPointValue:
                                // The ambient-sensing set point takes precedence over the
                                // control-limited one. "N/A" is returned only when both are null.
                                return circ.AmbientSensingSetpoint.HasValue ? circ.AmbientSensingSetpoint.ToString() :
                                       circ.ControlLimitedSetpoint.HasValue ? circ.ControlLimitedSetpoint.ToString() : "N/A";
                            default:
                                return string.Empty;
                        }
                    }
                }
            };
        }

        [CLSCompliant(false)]
        protected internal override void RenderBase(ref ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            // Formatting is copied before token replacement, so replaced values land in cells that
            // already carry the template's styles.
            CopyFormattingFromTemplate(ref activeWorksheet, iFirstDisplayRow);
            FindAndReplaceAllTokens(activeWorksheet, iFirstDisplayRow);
        }
    }
}
