/*
 * Describes the same flattened load row as ICircuitLoad, but the breaker, breaker-load and panel
 * keys are required, so each row is tied to a panel breaker.
 */
using System;

namespace ProjectCircuitPanel.V3.DataModel
{
    public interface IPanelBreakerLoad
    {
        /// <summary>
        /// BreakerID, BreakerLoadID and PanelID are plain Guids, so every row carries a value for
        /// each. ConnectionID and UserID stay nullable, as in ICircuitLoad.
        /// </summary>
        Guid BreakerID { get; set; }
        Guid BreakerLoadID { get; set; }
        string BreakerNumber { get; set; }
        int? BreakerPhaseTypeID { get; set; }
        int? CircuitBreakerSize { get; set; }
        /// <summary>
        /// There is no CircuitBreakerTypeID member, so copying an ICircuitLoad into this shape
        /// drops that value.
        /// </summary>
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
        Guid PanelID { get; set; }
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
