/*
 * Holds one circuit's breaker, temperature-control, hazardous-area and heat-up settings as plain
 * properties, built empty, from another circuit or load through CircuitBase, or from a data-model
 * circuit-load row. AssignEffectiveLoadCalculationParameters then merges the circuit's breaker
 * data with a cable's number, family and amps and the project's approval-agency flag. It writes
 * them onto this same instance through its ICircuitParameters view and returns it, so Project must
 * be attached first.
 */
using AutoMapper;
using Newtonsoft.Json;
using ProjectCircuitPanel.V3.DomainModel.Interface;
using System;
using System.Collections.Generic;

namespace ProjectCircuitPanel.V3.DomainModel.PanelBreaker
{
    public class Circuit : CircuitBase, ICircuitLoad, ILoad, ICircuit
    {
        /// <summary>
        /// Passes on the Circuit held by the wrapper, so loadCircuit itself must not be null.
        /// </summary>
        public Circuit(ProjectCircuitPanel.V3.DomainModel.Interface.ILoadCircuit loadCircuit) : base(loadCircuit.Circuit) { }
        public Circuit(ProjectCircuitPanel.V3.DomainModel.Interface.ICircuit circuit) :base(circuit) { }
        public Circuit(ProjectCircuitPanel.V3.DataModel.IPanelBreakerLoad load) :base(load) { }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="circuitLoad"></param>
        public Circuit(DataModel.ICircuitLoad circuitLoad) : base(circuitLoad)
        {
            // ID comes from CircuitID here, but DesignHeaterSet's constructor body runs after this
            // one and replaces it with LoadItemID.
            this.ID = circuitLoad.CircuitID;
            this.ProjectID = circuitLoad.ProjectID;
            this.Name = circuitLoad.CircuitName;
            // A missing voltage becomes 0, and Voltage copies the already defaulted Volts so both
            // agree: null gives 0 for both, 240 gives 240 for both.
            this.Volts = circuitLoad.Volts ?? 0;
            this.Voltage = Volts;
            this.AllHeaterSetsOnSingleBreaker = circuitLoad.IsAllHeaterSetsOnSingleBreaker;
            this.ConnectionID = circuitLoad.ConnectionID;
            // A null size becomes 0, which is what later reaches BreakerSizeParameter.
            this.CircuitBreakerSize = circuitLoad.CircuitBreakerSize ?? 0;
        }

        public Circuit() { }

        public string CustomerCircuitNumber { get; set; }

        public int CircuitOrder { get; set; }

        public int AnalysisTypeID { get; set; }

        public int CircuitConfigurationID { get; set; }

        public int CircuitBreakerSize { get; set; }

        public override int CircuitBreakerTypeID { get; set; }

        public bool AllowSpiraling { get; set; }

        public int TemperatureControlTypeID { get; set; }

        public int? AmbientSensingSetpoint { get; set; }

        public int? ControlLimitedSetpoint { get; set; }

        public int MaintenanceTemp { get; set; }

        public int? ElectricalStandardsClassID { get; set; }

        public int? ElectricalStandardsDivisionOrZoneID { get; set; }

        public int? ElectricalStandardsGroupID { get; set; }

        public int? TClassID { get; set; }

        public int? AutoignitionTemp { get; set; }

        public int? HeatUpInitialTemp { get; set; }

        public int? HeatUpFinalTemp { get; set; }

        public int? CoolDownInitialTemp { get; set; }

        public int? CoolDownFinalTemp { get; set; }

        public Guid? ProcessFluidID { get; set; }

        public bool IsProjectDefault { get; set; }

        public int ExtraWireFieldFactor { get; set; }

        public string ExternalReferenceNumber { get; set; }

        public DateTime LastModified { get; set; }

        public Guid? ParentCircuitID { get; set; }

        public int? OperatingTemp { get; set; }

        public decimal? DesiredTimeToTemp { get; set; }

        [JsonIgnore]
        public virtual IProject Project { get; set; }

        public virtual IList<Connection> Connections { get; set; }

        /// <summary>
        /// Navigation Property to enable Entity Framework to facilitate full guaranteed delete
        /// of Circuit when receiving a delete SignalR notification
        /// </summary>
        public virtual DesignCircuit DesignCircuit { get; set; }

        public IList<IDesignHeaterSet> DesignHeaterSets { get; set; }


        /// <summary>
        /// Method to assign effective load calculation parameters for a circuit
        /// </summary>
        /// <param name="cable"></param>
        public override Circuit AssignEffectiveLoadCalculationParameters(Domain.ProjectCircuit.Panel.Cable cable)
        {
            ICircuitParameters loadCalcParams = this;
            if (loadCalcParams != null)
            {
                loadCalcParams.Circuit = this;
                loadCalcParams.BreakerSizeParameter = CircuitBreakerSize;
                loadCalcParams.CableNumber = cable.CableNumber;
                // Parses the numeric ID through its string form: CableFamilyID 3 becomes "3" and
                // then the member with value 3. A number with no named member still parses as that
                // raw value.
                loadCalcParams.CableFamilyEnumValue = (Domain.ProjectCircuit.Panel.e_CableFamily)Enum.Parse(typeof(Domain.ProjectCircuit.Panel.e_CableFamily), cable.CableFamilyID.ToString());
                loadCalcParams.CircuitBreakerTypeEnumValue = (Domain.ProjectCircuit.Panel.e_CircuitBreakerType)Enum.Parse(typeof(Domain.ProjectCircuit.Panel.e_CircuitBreakerType), this.CircuitBreakerTypeID.ToString());
                // Missing cable amps count as 0.
                loadCalcParams.CableStartupAmps = cable.StartupAmps ?? 0;
                loadCalcParams.CableOperatingAmps = cable.OperatingAmps ?? 0;
                loadCalcParams.IsProjectApprovalAgencyIECexOrATEX = this.Project.IsProjectApprovalAgencyIECexOrATEX;
                loadCalcParams.CircuitBreakerTypeID = this.CircuitBreakerTypeID;
            }
            return this;
        }
    }
}
