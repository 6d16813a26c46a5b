/*
 * Describes one flattened row that joins a circuit's load to its project, user, connection, panel
 * and breaker. It also carries electrical values such as volts, amps and watts, and three flags
 * that give the kind of circuit or heater set.
 */
using System;

namespace ProjectCircuitPanel.V3.DataModel
{
    public interface ICircuitLoad
    {
        /// <summary>
        /// The breaker, breaker-load and panel keys are nullable here, unlike in IPanelBreakerLoad,
        /// so a row can describe a load with no breaker or panel.
        /// </summary>
        Guid? BreakerID { get; set; }
        Guid? BreakerLoadID { get; set; }
        string BreakerNumber { get; set; }
        int? BreakerPhaseTypeID { get; set; }
        int? CircuitBreakerSize { get; set; }
        /// <summary>
        /// CircuitBreakerTypeID is a required int here, while the otherwise matching
        /// IPanelBreakerLoad has no such member.
        /// </summary>
        int CircuitBreakerTypeID { get; set; }
        Guid CircuitID { get; set; }
        string CircuitName { get; set; }
        Guid? ConnectionID { get; set; }
        string ConnectionName { get; set; }
        string ControlPoint { get; set; }
        double? CurrentBOW { get; set; }
        double? CurrentTOW { get; set; }
        string DisplayName { get; set; }
        bool IsAllHeaterSetsOnSingleBreaker { get; set; }
        bool IsDesignCircuit { get; set; }
        bool IsDesignHeaterSet { get; set; }
        bool IsExternalLoadCircuit { get; set; }
        Guid LoadID { get; set; }
        Guid LoadItemID { get; set; }
        string LoadName { get; set; }
        double? MainBreakerSize { get; set; }
        double? MaxAmps { get; set; }
        double? MaxWatts { get; set; }
        double? OperatingAmps { get; set; }
        double? OperatingWatts { get; set; }
        int? PanelControllerTypeID { get; set; }
        Guid? PanelID { get; set; }
        string PanelName { get; set; }
        Guid ProjectID { get; set; }
        string ProjectName { get; set; }
        int? SpaceNumber { get; set; }
        double? TransformerSize { get; set; }
        Guid? UserID { get; set; }
        string Username { get; set; }
        double? Volts { get; set; }
    }
}
