/*
 * Flat row from the vw_CircuitLoads view, as mapped in PanelViewContext. Each row describes one
 * load of a circuit with its project, connection, breaker and electrical values. Compared with
 * PanelBreakerLoad, it is keyed by LoadID, adds CircuitBreakerTypeID, and makes PanelID, BreakerID
 * and BreakerLoadID nullable. Because those IDs are nullable, a load not placed on any breaker
 * still appears as a row.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ProjectCircuitPanel.V3.DataModel
{
    public class PanelCircuitLoad : ICircuitLoad
    {
        /// <summary>
        /// With LoadID as key, Entity Framework treats two view rows that share a LoadID as the
        /// same tracked entity.
        /// </summary>
        [Key]
        public Guid LoadID { get; set; }
        public Guid ProjectID { get; set; }
        public string LoadName { get; set; }
        public Guid LoadItemID { get; set; }
        public Guid CircuitID { get; set; }
        public string CircuitName { get; set; }
        public bool IsExternalLoadCircuit { get; set; }
        public bool IsDesignHeaterSet { get; set; }
        public bool IsDesignCircuit { get; set; }
        public Guid? PanelID { get; set; }
        public Guid? BreakerID { get; set; }
        public Guid? BreakerLoadID { get; set; }

        public string ProjectName { get; set; }
        public string PanelName { get; set; }
        public string BreakerNumber { get; set; }

        public bool IsAllHeaterSetsOnSingleBreaker { get; set; }

        public Guid? ConnectionID { get; set; }
        public string ConnectionName { get; set; }

        public int? CircuitBreakerSize { get; set; }
        /// <summary>
        /// CircuitBreakerTypeID is non-nullable, unlike the other breaker fields, so a null in that
        /// view column fails materialization.
        /// </summary>
        public int CircuitBreakerTypeID { get; set; }
        public double? MainBreakerSize { get; set; }
        public double? TransformerSize { get; set; }
        public int? PanelControllerTypeID { get; set; }
        public int? BreakerPhaseTypeID { get; set; }
        public int? SpaceNumber { get; set; }
        public string ControlPoint { get; set; }

        public double? MaxAmps { get; set; }
        public double? OperatingAmps { get; set; }
        public double? MaxWatts { get; set; }
        public double? OperatingWatts { get; set; }
        public double? Volts { get; set; }

        public double? CurrentBOW { get; set; }
        public double? CurrentTOW { get; set; }

        public Guid? UserID { get; set; }
        public string Username { get; set; }
        public string DisplayName { get; set; }
    }
}
