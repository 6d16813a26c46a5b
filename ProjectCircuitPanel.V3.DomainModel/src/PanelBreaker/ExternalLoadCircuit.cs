/*
 * Models a circuit feeding an external load, built like Circuit but also recording the breaker and
 * a "panel - breaker" label when a breaker is present. Its load-calculation step is the base one
 * unchanged, and breakers are linked through ExternalLoadCircuitBreaker join rows.
 */
using Newtonsoft.Json;
using ProjectCircuitPanel.V3.DomainModel.Interface;
using System;
using System.Collections.Generic;

namespace ProjectCircuitPanel.V3.DomainModel.PanelBreaker
{
    public class ExternalLoadCircuit : Circuit, ICircuitLoad, ILoad, IExternalLoadCircuit
    {
        /// <summary>
        /// Uses the wrapper's Circuit, so loadCircuit must not be null.
        /// </summary>
        public ExternalLoadCircuit(ProjectCircuitPanel.V3.DomainModel.Interface.ILoadCircuit loadCircuit) : base(loadCircuit.Circuit) { }
        public ExternalLoadCircuit(ProjectCircuitPanel.V3.DomainModel.Interface.ICircuit circuit) : base(circuit) { }
        public ExternalLoadCircuit() { }
        /// <summary>
        /// ExternalLoadCircuit constructor
        /// </summary>
        /// <param name="circuitLoad">circuitLoad dto</param>
        public ExternalLoadCircuit(DataModel.ICircuitLoad circuitLoad) : base(circuitLoad)
        {
            this.ID = circuitLoad.CircuitID;
            this.ProjectID = circuitLoad.ProjectID;
            this.Name = circuitLoad.CircuitName;
            this.Volts = circuitLoad.Volts ?? 0;
            this.Voltage = Volts;
            this.BreakerID = circuitLoad.BreakerID;
            // Builds the label only when a breaker exists, e.g. panel "P1" and breaker 4 give "P1
            // - 4".
            if (this.BreakerID != null)
            {
                this.BreakerNumber = circuitLoad.PanelName + " - " + circuitLoad.BreakerNumber;
            }
        }

        public Guid ExternalLoadCircuitID { get; set; }

        public double? MaxWatts { get; set; }

        public double? OverVoltage { get; set; }

        public virtual IList<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers { get; set; }

        /// <summary>
        /// Delegates to Circuit, so cable and Project must both be non-null here as well.
        /// </summary>
        public override PanelBreaker.Circuit AssignEffectiveLoadCalculationParameters(Domain.ProjectCircuit.Panel.Cable cable)
        {
            return base.AssignEffectiveLoadCalculationParameters(cable);
        }
    }

    /// <summary>
    /// Join table between ExternalLoadCircuit and Breakers
    /// </summary>
    public class ExternalLoadCircuitBreaker
    {
        public Guid ExternalLoadCircuitID { get; set; }

        public Guid BreakerID { get; set; }

        public Guid ExternalLoadCircuitBreakerID { get; set; }
    }
}
