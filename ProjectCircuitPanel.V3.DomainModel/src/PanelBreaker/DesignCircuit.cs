using Newtonsoft.Json;
using ProjectCircuitPanel.V3.DomainModel.Interface;
using System;
using System.Collections.Generic;

namespace ProjectCircuitPanel.V3.DomainModel.PanelBreaker
{
    /// <summary>
    /// Design-side circuit. Its ID comes from the load item, not the circuit.
    /// </summary>
    public class DesignCircuit : Circuit, ICircuitLoad, ILoad, IDesignCircuit
    {
        public DesignCircuit() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="circuitLoad"></param>
        public DesignCircuit(DataModel.ICircuitLoad circuitLoad) : base(circuitLoad)
        {
            // Uses LoadItemID, so ID and CircuitID can differ.
            this.ID = circuitLoad.LoadItemID;
            this.Name = circuitLoad.CircuitName;
            this.BreakerID = circuitLoad.BreakerID;
            // BreakerNumber is set only when a breaker is linked. Otherwise it keeps whatever
            // value it already has. Format is "Panel - Breaker", for example "P1 - 12".
            if (this.BreakerID != null)
            {
                this.BreakerNumber = circuitLoad.PanelName + " - " + circuitLoad.BreakerNumber;
            }
            this.Volts = circuitLoad.Volts ?? 0;
        }

        public override Guid CircuitID { get; set; }

        public DateTime? LastDesigned { get; set; }

        public int DesignStatusID { get; set; }

        public int DesignErrorID { get; set; }
        /// <summary>
        /// Design exception log entry attributed to the design circuit
        /// </summary>
        public Guid? DesignExceptionLogEntryID { get; set; }

        public string TraceOutput { get; set; }

        public double CircuitOperatingLoad { get; set; }

        [JsonIgnore]
        public virtual ICircuit Circuit {get;set;}


        /// <summary>
        /// Navigation Property to enable Entity Framework to facilitate full guaranteed delete
        /// of Circuit when receiving a delete SignalR notification
        /// </summary>
        public virtual IList<DesignCircuitBreaker> DesignCircuitBreakers { get; set; }


    }

    /// <summary>
    /// Join Table linking DesignCircuits with DesignBreakers.
    /// </summary>
    public class DesignCircuitBreaker
    {
        /// <summary>
        /// One row per circuit/breaker pair. DesignCircuitBreakerID is the row's own key.
        /// </summary>
        public Guid DesignCircuitID { get; set; }

        public Guid BreakerID { get; set; }

        public Guid DesignCircuitBreakerID { get; set; }
    }
}
