/*
 * Flattens either a design heater or a circuit override into mostly string properties for a
 * fabrication sheet report. The one-argument constructor chooses the source by its runtime type
 * and copies values with the matching SetValues. The two-argument constructor runs that first.
 * Then, only for an MIQReportModelTemplatedSection, it takes the report's model and queries its
 * entity sets for the cold lead fitting size (heaters only) and the group marking text. Those
 * queries read _model and the Connection set by SetValues, so they must follow it. GetDesignMethod
 * and GetNominalResistance derive further text on demand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Galvinia.Client.Model.Reports.CustomReports;
using Galvinia.Client.Model.Reports.ReportSections;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.EFDataAccess.Model;
using Cable = Galvinia.Common.DomainObjects.DataObjects.Cable;
using Connection = Galvinia.Common.DomainObjects.DataObjects.Connection;
using DesignMIQHeater = Galvinia.Common.DomainObjects.DataObjects.DesignMIQHeater;
using DesignSegment = Galvinia.Common.DomainObjects.DataObjects.DesignSegment;
using MIQCircuitOverride = Galvinia.Common.DomainObjects.DataObjects.MIQCircuitOverride;
using Galvinia.Common.Resources;
using MidpointRounding = System.MidpointRounding;

namespace Galvinia.Client.Model.Reports.ReportObjects
{
    public class MIQFabSheetReportObject
    {
        /// <summary>
        /// Set only by the two-argument constructor for a matching section; while null, the lookups
        /// yield null or 0.
        /// </summary>
        private readonly ReportingModel _model;

        // Constructors and helpers
        public MIQFabSheetReportObject(object baseObject)
        {
            DesignMIQHeater designHeater = baseObject as DesignMIQHeater;
            MIQCircuitOverride circuitOverride = baseObject as MIQCircuitOverride;

            if (designHeater != null)
            {
                SetValues(designHeater);
            }
            else if (circuitOverride != null)
            {
                SetValues(circuitOverride);
            }
            else
            {
                // Any other type, including null, is rejected.
                throw new ArgumentException("MIQFabSheetReportObject must be constructed with a DesignMIQHeater or MIQCircuitOverride");
            }
        }

        public MIQFabSheetReportObject(object baseObject, CompuTraceReportSection reportSection) : this(baseObject)
        {
            MIQReportModelTemplatedSection miqReportTemplatedSection = reportSection as MIQReportModelTemplatedSection;
            if (miqReportTemplatedSection != null)
            {
                // A null MainReport leaves _model null, so the fitting size and marking text come
                // out null.
                _model = miqReportTemplatedSection.MainReport?.ReportModel;
                DesignMIQHeater heater = baseObject as DesignMIQHeater;
                if (heater != null)
                {
                    this.ColdLeadFittingSize = this.GetColdLeadFittingSize(heater);
                }
                // Computed for both source types; it dereferences Connection.Circuit directly, so
                // both must be non-null here.
                this.GroupMarkingText = GetCircuitDivisionGroupMarkingText();
            }
        }

        private void SetValues(MIQCircuitOverride miqCircuitOverride)
        {
            Connection = miqCircuitOverride.Connection;
            Cable = miqCircuitOverride.Cable;
            DesignSegments = miqCircuitOverride.DesignSegments;
            // The override already stores the cold lead type as text, whereas the heater path
            // calls ToString on its style.
            MIQColdLeadStyle = miqCircuitOverride.MIQColdLeadType;
            MIQRating = miqCircuitOverride.MIQRating.ToString();
            PartNumber = miqCircuitOverride.PartNumber;
            RoundedLength = miqCircuitOverride.RoundedLength.ToString();
            RoundedMaximumCurrent = miqCircuitOverride.RoundedMaximumCurrent.ToString();
            RoundedOperatingCurrent = miqCircuitOverride.RoundedOperatingCurrent.ToString();
            RoundedOperatingPower = miqCircuitOverride.RoundedOperatingWatts.ToString();
            // Formatted with one fixed decimal, so 12 becomes "12.0"; the other values use default
            // ToString formatting.
            RoundedPowerPerUnitLength = miqCircuitOverride.RoundedPowerPerUnitLength.ToString("0.0");
            RoundedResistance = miqCircuitOverride.RoundedResistance.ToString();
            RoundedVoltage = miqCircuitOverride.RoundedVoltage.ToString();
            TagNumber = miqCircuitOverride.TagNumber;
            // Only the first segment's power output is used, rounded to one place with midpoints
            // away from zero, so 3.25 gives "3.3". With no segments the property stays null.
            if (DesignSegments != null && DesignSegments.Count() > 0)
            {
                RoundedOperatingPowerPerUnitLength = Math.Round(DesignSegments.First().PowerOutput, 1, MidpointRounding.AwayFromZero).ToString("0.0");
            }
            DisplayLength = miqCircuitOverride.DisplayLength;
            DisplayColdLeadLength = miqCircuitOverride.DisplayColdLeadLength;
        }

        private void SetValues(DesignMIQHeater designMiqHeater)
        {
            // The heater reaches its connection through DesignHeaterSet.DesignConnection, and
            // throws if either is null.
            Connection = designMiqHeater.DesignHeaterSet.DesignConnection.Connection;
            Cable = designMiqHeater.Cable;
            DesignSegments = designMiqHeater.DesignSegments;
            MIQColdLeadStyle = designMiqHeater.MIQColdLeadStyle.ToString();
            MIQRating = designMiqHeater.MIQRating.ToString();
            PartNumber = designMiqHeater.PartNumber;
            RoundedLength = designMiqHeater.RoundedLength.ToString();
            RoundedMaximumCurrent = designMiqHeater.RoundedMaximumCurrent.ToString();
            RoundedOperatingCurrent = designMiqHeater.RoundedOperatingCurrent.ToString();
            RoundedOperatingPower = designMiqHeater.RoundedOperatingWatts.ToString();
            RoundedPowerPerUnitLength = designMiqHeater.RoundedPowerPerUnitLength.ToString("0.0");
            RoundedResistance = designMiqHeater.RoundedResistance.ToString();
            RoundedVoltage = designMiqHeater.RoundedVoltage.ToString();
            TagNumber = designMiqHeater.TagNumber;
            // Same first-segment rule as the override path.
            if (DesignSegments != null && DesignSegments.Count() > 0)
            {
                RoundedOperatingPowerPerUnitLength = Math.Round(DesignSegments.First().PowerOutput, 1, MidpointRounding.AwayFromZero).ToString("0.0");
            }
            DisplayLength = designMiqHeater.DisplayLength;
            DisplayColdLeadLength = designMiqHeater.DisplayColdLeadLength;
        }


        // properties

        public Connection Connection { get; private set; }

        public Cable Cable { get; private set; }

        public IEnumerable<DesignSegment> DesignSegments { get; private set; }

        public string MIQColdLeadStyle { get; private set; }

        public string MIQRating { get; private set; }

        public string PartNumber { get; private set; }

        public string RoundedLength { get; private set; }

        public string RoundedMaximumCurrent { get; private set; }

        public string RoundedOperatingCurrent { get; private set; }

        public string RoundedOperatingPower { get; private set; }

        public string RoundedPowerPerUnitLength { get; private set; }

        public string RoundedResistance { get; private set; }

        public string RoundedVoltage { get; private set; }

        public string TagNumber { get; private set; }

        public string RoundedOperatingPowerPerUnitLength { get; private set; }

        public string DisplayLength { get; private set; }

        public string DisplayColdLeadLength { get; private set; }

        public string ColdLeadFittingSize { get; private set; }

        public string GroupMarkingText { get; private set; }

        /// <summary>
        /// A null anywhere in the connection, circuit or control type chain falls to the default
        /// stabilized-design text.
        /// </summary>
        public virtual string GetDesignMethod()
        {
            string methodText = string.Empty;
            switch (Connection?.Circuit?.TemperatureControlType?.EnumValue)
            {
                case e_TemperatureControl.ControlLimitedDesign:
                    {
                        methodText = ExternalMessages.DB_TemperatureControlType_ControlLimitedDesign;
                        break;
                    }
                case e_TemperatureControl.ControlMaxPipeTemp:
                    {
                        methodText = ExternalMessages.DB_TemperatureControlType_ControlLimitedDesign_NoLimiter;
                        break;
                    }
                default:
                    {
                        methodText = ExternalMessages.REPORT_CircuitDesignMethod_StablizedDesign;
                        break;
                    }
            }
            return methodText;
        }

        private string GetColdLeadFittingSize(DesignMIQHeater heater)
        {
            string fittingSize = null;
            string unWanted = this.GetCircuitDivisionGroupMarkingText();
            int designTypeID = this.GetColdLeadStyle(heater);
            int gaugeId = this.GetColdLeadGauge(heater);
            int unitTypeId = this.GetPipeUnitType(heater);
            // A row must match all three IDs. A helper that found nothing returns 0, which matches
            // only rows using 0. No match, or no model, leaves the result null.
            MIQColdLeadGlandConnectorUnitDesignFittingSize coldLeadGlandConnectorUnitDesignFittingSize = _model?.Entities?.MIQColdLeadGlandConnectorUnitDesignFittingSizes?.FirstOrDefault((MIQColdLeadGlandConnectorUnitDesignFittingSize sz) => sz.DesignTypeID == designTypeID && sz.ColdLeadGaugeID == gaugeId && sz.UnitTypeID == unitTypeId);
            if (coldLeadGlandConnectorUnitDesignFittingSize != null)
            {
                fittingSize = coldLeadGlandConnectorUnitDesignFittingSize.Description;
            }
            return fittingSize;
        }

        private int GetColdLeadStyle(DesignMIQHeater heater)
        {
            // Design types are matched on the text name of the heater's cold lead style, and 0 is
            // returned when none matches.
            return _model?.Entities?.MIQDesignTypes?.FirstOrDefault((MIQDesignType d) => d.DesignType == heater.MIQColdLeadStyle.ToString())?.ID ?? 0;
        }

        private int GetColdLeadGauge(DesignMIQHeater heater)
        {
            // The gauge is compared as the string form of the connection's cold lead size. A null
            // anywhere in the chain gives a null gauge, which matches only rows with a null Gauge.
            string gauge = heater?.DesignHeaterSet?.DesignConnection?.Connection?.MIQColdLeadSize?.ToString();
            return _model?.Entities?.MIQColdLeadGauges?.FirstOrDefault((MIQColdLeadGauge g) => g.Gauge == gauge)?.ID ?? 0;
        }

        private int GetPipeUnitType(DesignMIQHeater heater)
        {
            // Missing project unit information is treated as not metric.
            var isPipeMetric = heater?.DesignHeaterSet?.DesignConnection?.Connection?.Circuit?.Project?.Unit?.PipeMetric ?? false;
            return _model?.Entities?.MIQUnitTypes?.FirstOrDefault((MIQUnitType u) => u.IsMetric == isPipeMetric)?.ID ?? 0;
        }

        private string GetCircuitDivisionGroupMarkingText()
        {
            // An absent group or division/zone is represented by 0 in the match below.
            int circuitZoneGroupID = Connection.Circuit.ElectricalStandardsGroup?.ElectricalStandardsGroupID ?? 0;
            int circuitZoneDivisionZoneID = Connection.Circuit.ElectricalStandardsDivisionOrZone?.ID ?? 0;

            // Marking descriptions are joined to divisions on division type, then to group class
            // zones on agency type. Rows are kept only where the zone's group type equals the
            // marking's group type. The label comes from the first row whose division/zone and
            // group IDs equal the circuit's, and is null if none match or _model is null.
            return _model?.Entities?.MIQReportMarkingDescriptions?
                .Join(this._model?.Entities?.StandardsDivisions, marking => marking.DivisionTypeID, division => division.DivisionTypeID, (marking, division) => new { MarkingDiv = marking, division.ElectricalStandardsDivisionOrZoneID, Marking = marking.MarkingDescription })
                .Join(this._model?.Entities?.StandardsGroupClassZones, markingDiv => markingDiv.MarkingDiv.AgencyTypeID, group => group.AgencyTypeID, (markingDiv, group) => new { group.GroupTypeID, MarkingDivGroupTypeId = markingDiv.MarkingDiv.GroupTypeID, MarkingLabel = markingDiv.Marking, Div = markingDiv.ElectricalStandardsDivisionOrZoneID, Group = group.ElectricalStandardsGroupID })
                .Where(groupMarking => groupMarking.GroupTypeID == groupMarking.MarkingDivGroupTypeId)
                .FirstOrDefault(result => result.Div == circuitZoneDivisionZoneID && result.Group == circuitZoneGroupID)
                ?.MarkingLabel;
        }

        public virtual string GetNominalResistance()
        {
            // Multiplies resistance per foot at 68F by the conductor count and rounds to two
            // places. Value throws when the product is null, so 0.25 × 3 gives "0.75" and 0.5 × 2
            // gives "1.0" under the "0.0#" format.
            double value = Math.Round((Cable.OhmsPerFootAt68F * Cable.CableFamily.NumberOfConductors).Value, 2);
            return value.ToString("0.0#");
        }
    }
}
