namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Resulting circuit data of a design calculation.
    /// </summary>
    public class CircuitModel
    {
        /// <summary>
        /// Circuit's unqiue identity.
        /// </summary>
        [Required()]
        public Guid CircuitID { get; set; }

        /// <summary>
        /// The project that the circuit is shown inside.
        /// </summary>
        [Required()]
        public Guid ProjectID { get; set; }

        /// <summary>
        /// The circuit's name in the project's circuit tree.
        /// </summary>
        [Required()]
        [MaxLength(50)]
        public string CircuitName { get; set; }

        /// <summary>
        /// Circuit number given by the customer.
        /// </summary>
        [MaxLength(50)]
        public string CustomerCircuitNumber { get; set; }

        /// <summary>
        /// Important to have so that circuits remain in order in the circuit tree.
        /// </summary>
        [Required()]
        public int CircuitOrder { get; set; }

        /// <summary>
        /// Circuit's analyse method in the calculator.
        /// </summary>
        [Required()]
        public int AnalysisTypeID { get; set; }

        /// <summary>
        /// Circuit's configuration in the calculator.
        /// </summary>
        [Required()]
        public int CircuitConfigurationID { get; set; }

        /// <summary>
        /// Circuit's power voltage value.
        /// </summary>
        [Required()]
        public double Voltage { get; set; }

        /// <summary>
        /// Circuit's breaker size.
        /// </summary>
        [Required()]
        public int CircuitBreakerSize { get; set; }

        /// <summary>
        /// Circuit's breaker type.
        /// </summary>
        [Required()]
        public int CircuitBreakerTypeID { get; set; }

        /// <summary>
        /// Circuit's MIQ spiraling setting.
        /// </summary>
        [Required()]
        public bool AllowSpiraling { get; set; }

        /// <summary>
        /// All heater are on a single breaker.
        /// </summary>
        [Required()]
        public bool AllHeaterSetsOnSingleBreaker { get; set; }

        /// <summary>
        /// Circuit's control type in the design output.
        /// </summary>
        [Required()]
        public int TemperatureControlTypeID { get; set; }

        /// <summary>
        /// Circuit's control - ambient sensing setting.
        /// </summary>
        public int? AmbientSensingSetpoint { get; set; }

        /// <summary>
        /// Circuit's control - High limit control setpoint.
        /// </summary>
        public int? ControlLimitedSetpoint { get; set; }

        /// <summary>
        /// Maintenance Setting.
        /// </summary>
        [Required()]
        public int MaintenanceTemp { get; set; }

        /// <summary>
        /// The electrical standard this circuit is meant to be approved in.
        /// </summary>
        public int? ElectricalStandardsClassID { get; set; }

        /// <summary>
        /// The electrical standard division or zone.
        /// </summary>
        public int? ElectricalStandardsDivisionOrZoneID { get; set; }

        /// <summary>
        /// The electrical standard's group ingress the circuit is meant for.
        /// </summary>
        public int? ElectricalStandardsGroupID { get; set; }

        /// <summary>
        /// The un-resulted get temperature for the circuit.
        /// </summary>
        public int? TClassID { get; set; }

        /// <summary>
        /// The result autoignition temperature for the design circuit.
        /// </summary>
        public int? AutoignitionTemp { get; set; }

        /// <summary>
        /// The temperature the pipe will start heating up at.
        /// </summary>
        public int? HeatUpInitialTemp { get; set; }

        /// <summary>
        /// The temperature the pipe will take X amount of time to heat up to.
        /// </summary>
        public int? HeatUpFinalTemp { get; set; }

        /// <summary>
        /// The temperature the pipe will start cooling down at.
        /// </summary>
        public int? CoolDownInitialTemp { get; set; }

        /// <summary>
        /// The temperature the pipe will cool down to in X amount of time.
        /// </summary>
        public int? CoolDownFinalTemp { get; set; }

        /// <summary>
        /// The project's process fluid this design circuit uses.
        /// </summary>
        public Guid? ProcessFluidID { get; set; }

        /// <summary>
        /// Is the circuit a default circuit in the project's circuit tree.
        /// </summary>
        [Required()]
        public bool IsProjectDefault { get; set; }

        /// <summary>
        /// This is an hardcoded value between 1 and 3 (preferably).
        /// </summary>
        [Required()]
        public int ExtraWireFieldFactor { get; set; }

        /// <summary>
        /// The reference number a circuit has.
        /// </summary>
        [MaxLength(50)]
        public string ExternalReferenceNumber { get; set; }

        /// <summary>
        /// Used for manage data.
        /// </summary>
        [Required()]
        public DateTime LastModified { get; set; }

        /// <summary>
        /// Used to identify child circuit instances.
        /// </summary>
        public Guid? ParentCircuitID { get; set; }

        /// <summary>
        /// Desired temperature value for operating mode.
        /// </summary>
        public int? OperatingTemp { get; set; }

        /// <summary>
        /// Desired time to bring the process temperature value from the current value to its new value.
        /// It is used in heat-up/cool-down calculations.
        /// </summary>
        public decimal? DesiredTimeToTemp { get; set; }

        /// <summary>
        /// Used to specify template circuits.
        /// </summary>
        [Required()]
        public bool IsTemplate { get; set; }
    }
}
