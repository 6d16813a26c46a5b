/*
 * Adds report-only properties to four partial domain classes. The computed ones follow navigation
 * chains with null-conditional access, so a missing link at any step gives null instead of
 * throwing. The settable ones are plain auto-properties that hold whatever a caller assigns.
 */
namespace Galvinia.Common.DomainObjects.DataObjects
{
    using System.Linq;

    /// <summary>
    /// Circuit, connection and segment details the circuit / segment report lists: values taken
    /// from the objects that hold them, and details no stored field holds.
    /// </summary>
    partial class Circuit
    {
        /// <summary>
        /// Casting to int? makes Min return null for a circuit with no connections, instead of
        /// throwing. For example, connections at -20 and -5 give -20.
        /// </summary>
        public int? AmbientTemperature => Connections.Min(c => (int?)c.MinAmbientTemp);
        /// <summary>
        /// Null when the circuit has no project, or the project has no agency.
        /// </summary>
        public int? ApplicableStandardAgencyID => Project?.ElectricalStandardsAgency?.ElectricalStandardsAgencyID;
        public string GroupNumber => ElectricalStandardsGroup?.GroupName;
        public string CircuitDesignNotes => DesignCircuit?.DesignError?.ErrorDescription;
        /// <summary>
        /// This and the following settable properties bypass SendPropertyChanged, so setting them
        /// raises no events and does not mark the circuit self-dirty.
        /// </summary>
        public string Notes { get; set; }
        public int? BreakerPoles { get; set; }
        public string VoltageType { get; set; }
        public string FluidState { get; set; }
        public double? PipeFlowRate { get; set; }
    }

    partial class ExternalLoadCircuit
    {
        public string GroupNumber => ElectricalStandardsGroup?.GroupName;
    }

    partial class Connection
    {
        public double? SupplyVoltage => Circuit?.Voltage;
        public string PowerConnectionType { get; set; }
        public double? CutThroughHeight { get; set; }
        public double? Height { get; set; }
        public double? Width { get; set; }
        public double? Length { get; set; }
    }

    partial class Segment
    {
        /// <summary>
        /// Both wind speeds read the connection's single Wind value, and both are null when the
        /// segment has no connection.
        /// </summary>
        public int? MaxWindSpeed => Connection?.Wind;
        public int? MinWindSpeed => Connection?.Wind;
        public double? PipeStartTemp { get; set; }
        public string PipeExposure { get; set; }
        public double? PipeExposureRatio { get; set; }
        public bool? PipeHasHIX { get; set; }
        public int? NumberOfBends { get; set; }
    }
}
