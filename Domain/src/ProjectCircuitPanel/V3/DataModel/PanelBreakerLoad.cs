/*
 * Flat row from the vw_PanelBreakerLoads view, as mapped in PanelViewContext. Each row describes
 * one load placed on one breaker, repeating the project, panel, circuit and connection names it
 * belongs to. The three Is flags mark which kind of source the load comes from: an external load
 * circuit, a design heater set or a design circuit. Electrical values and the acting user come
 * along on each row.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ProjectCircuitPanel.V3.DataModel
{
    public class PanelBreakerLoad : IPanelBreakerLoad
    {
        public Guid ProjectID { get; set; }
        public Guid PanelID { get; set; }
        public Guid BreakerID { get; set; }
        public Guid BreakerLoadID { get; set; }

        public string ProjectName { get; set; }
        public string PanelName { get; set; }
        public string BreakerNumber { get; set; }

        public bool IsAllHeaterSetsOnSingleBreaker { get; set; }

        /// <summary>
        /// LoadItemID is the key rather than BreakerID, so a breaker carrying several loads yields
        /// several rows. Each of those rows repeats the breaker, panel and project columns.
        /// </summary>
        [Key]
        public Guid LoadItemID { get; set; }

        public bool IsExternalLoadCircuit { get; set; }
        public bool IsDesignHeaterSet { get; set; }
        public bool IsDesignCircuit { get; set; }

        public Guid LoadID { get; set; }

        public string LoadName { get; set; }

        public Guid CircuitID { get; set; }
        public string CircuitName { get; set; }

        public Guid? ConnectionID { get; set; }
        public string ConnectionName { get; set; }

        /// <summary>
        /// Breaker size, panel ratings and every electrical value are nullable, so readers must
        /// handle rows where the view gives no value.
        /// </summary>
        public int? CircuitBreakerSize { get; set; }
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
