/*
 * Builds a heater set as a specialised circuit from a circuit-load row, keyed by the load's
 * LoadItemID and named after the load rather than the circuit. Window currents are kept twice: as
 * nullable class properties and as non-nullable explicit IDesignHeaterSet members defaulting to 0.
 * Breaker links sit in a join-row collection.
 */
using AutoMapper;
using Newtonsoft.Json;
using ProjectCircuitPanel.V3.DomainModel.Interface;
using System;
using System.Collections.Generic;

namespace ProjectCircuitPanel.V3.DomainModel.PanelBreaker
{
    public class DesignHeaterSet : Circuit, ICircuitLoad, ILoad, IDesignHeaterSet
    {
        public DesignHeaterSet()
        {
            // Only this constructor creates the empty breaker set; the row-based one leaves it
            // unassigned.
            DesignHeaterSetBreakers = new HashSet<DesignHeaterSetBreaker>();
        }

        public DesignHeaterSet(DataModel.ICircuitLoad circuitLoad) : base(circuitLoad)
        {

            // Both IDs take LoadItemID, replacing the CircuitID that the Circuit constructor
            // stored.
            this.DesignHeaterSetID = circuitLoad.LoadItemID;
            this.ID = circuitLoad.LoadItemID;
            this.HeaterSetName = circuitLoad.LoadName;
            this.Name = circuitLoad.LoadName;
            // Combines both names, e.g. circuit "C1" and load "HS2" give "C1: HS2".
            this.CircuitName = circuitLoad.CircuitName + ": " + circuitLoad.LoadName;
            this.CurrentBOW = circuitLoad.CurrentBOW;
            this.CurrentTOW = circuitLoad.CurrentTOW;
            this.OperatingWatts = circuitLoad.OperatingWatts ?? 0;
            this.OperatingCurrent = circuitLoad.OperatingAmps ?? 0;
            this.MaximumCurrent = circuitLoad.MaxAmps ?? 0;
            this.ConnectionID = circuitLoad.ConnectionID;
            this.BreakerID = circuitLoad.BreakerID;
            // With no connection this falls back to Guid.Empty instead of null.
            this.DesignConnectionID = this.ConnectionID ?? Guid.Empty;
            this.CurrentBOW = circuitLoad.CurrentBOW;
            this.CurrentTOW = circuitLoad.CurrentTOW;
            this.TopOfWindowAmps = this.CurrentTOW ?? 0;
            this.BottomOfWindowAmps = this.CurrentBOW ?? 0;
            ((IDesignHeaterSet)this).CurrentBOW = this.CurrentBOW ?? 0;
            ((IDesignHeaterSet)this).CurrentTOW = this.CurrentTOW ?? 0;
            this.AllHeaterSetsOnSingleBreaker = circuitLoad.IsAllHeaterSetsOnSingleBreaker;
            this.MaxAmps = circuitLoad.MaxAmps ?? 0;
            this.Voltage = circuitLoad.Volts ?? 0;
            if (this.BreakerID != null)
            {
                // Uses ": " between panel and breaker, e.g. "P1: 4"; without a breaker
                // BreakerNumber is left as it was.
                this.BreakerNumber = circuitLoad.PanelName + ": " + circuitLoad.BreakerNumber;
            }
        }

        public Guid DesignHeaterSetID { get; set; }

        public Guid DesignConnectionID { get; set; }

        public string HeaterSetName { get; set; }

        public double Length { get; set; }

        public double OperatingCurrent { get; set; }

        public double MaximumCurrent { get; set; }

        public double? CurrentBOW { get; set; }

        public double? CurrentTOW { get; set; }

        [JsonIgnore]
        public virtual DesignConnection DesignConnection { get; set; }

        /// <summary>
        /// Navigation Property to enable Entity Framework to facilitate full guaranteed delete
        /// of HeaterSet when receiving a delete SignalR notification
        /// </summary>
        public virtual ICollection<DesignHeaterSetBreaker> DesignHeaterSetBreakers { get; set; }


        double IDesignHeaterSet.CurrentBOW { get; set; }
        double IDesignHeaterSet.CurrentTOW { get; set; }

    }

    /// <summary>
    /// Join Table linking DesignHeaterSets with Breakers
    /// </summary>
    public class DesignHeaterSetBreaker
    {
        public Guid DesignHeaterSetBreakerID { get; set; }

        public Guid DesignHeaterSetID { get; set; }

        public Guid BreakerID { get; set; }
    }
}
