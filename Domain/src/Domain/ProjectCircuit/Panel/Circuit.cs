/*
 * Holds the settings of one circuit in a project: electrical values, temperature control
 * setpoints, optional electrical standards classification, and heat-up and cool-down targets. The
 * circuit's connections sit in Connections. DesignCircuit carries the design results that share
 * its CircuitID. ParentCircuitID is a nullable self-reference, with Circuit1 and Circuit2 as the
 * navigations back into this same table.
 */
namespace Domain.ProjectCircuit.Panel
{
    using System;
    using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

    using System.ComponentModel.DataAnnotations;

    [Table("Circuit")]
    public class Circuit
    {
        /// <summary>
        /// Both collections start empty, so a new circuit can take connections or related circuits
        /// before it is saved.
        /// </summary>
        public Circuit()
        {
            this.Connections = new HashSet<Connection>();
            this.Circuit1 = new HashSet<Circuit>();
        }

        public System.Guid CircuitID { get; set; }
        public System.Guid ProjectID { get; set; }

        [Required]
        [StringLength(50)]
        public string CircuitName { get; set; }

        [StringLength(50)]
        public string CustomerCircuitNumber { get; set; }

        /// <summary>
        /// CircuitOrder is a plain integer with no uniqueness rule here; whoever sets it decides
        /// the order of circuits within a project.
        /// </summary>
        public int CircuitOrder { get; set; }
        public int AnalysisTypeID { get; set; }
        public int CircuitConfigurationID { get; set; }
        public double Voltage { get; set; }
        public int CircuitBreakerSize { get; set; }
        public int CircuitBreakerTypeID { get; set; }
        public bool AllowSpiraling { get; set; }
        public bool AllHeaterSetsOnSingleBreaker { get; set; }
        public int TemperatureControlTypeID { get; set; }
        /// <summary>
        /// These optional setpoints and temperatures are null when not given. Readers must check
        /// for a value rather than assume zero.
        /// </summary>
        public Nullable<int> AmbientSensingSetpoint { get; set; }
        public Nullable<int> ControlLimitedSetpoint { get; set; }
        public int MaintenanceTemp { get; set; }
        public Nullable<int> ElectricalStandardsClassID { get; set; }
        public Nullable<int> ElectricalStandardsDivisionOrZoneID { get; set; }
        public Nullable<int> ElectricalStandardsGroupID { get; set; }
        public Nullable<int> TClassID { get; set; }
        public Nullable<int> AutoignitionTemp { get; set; }
        public Nullable<int> HeatUpInitialTemp { get; set; }
        public Nullable<int> HeatUpFinalTemp { get; set; }
        public Nullable<int> CoolDownInitialTemp { get; set; }
        public Nullable<int> CoolDownFinalTemp { get; set; }
        public Nullable<System.Guid> ProcessFluidID { get; set; }
        public bool IsProjectDefault { get; set; }
        public int ExtraWireFieldFactor { get; set; }

        [StringLength(50)]
        public string ExternalReferenceNumber { get; set; }

        /// <summary>
        /// Nothing in this class sets LastModified, so a new circuit holds default(DateTime) until
        /// a caller assigns it.
        /// </summary>
        public System.DateTime LastModified { get; set; }
        public Nullable<System.Guid> ParentCircuitID { get; set; }
        public Nullable<int> OperatingTemp { get; set; }

        public decimal? DesiredTimeToTemp { get; set; }

        public virtual Project Project { get; set; }
        public virtual ICollection<Connection> Connections { get; set; }
        public virtual DesignCircuit DesignCircuit { get; set; }
        public virtual ICollection<Circuit> Circuit1 { get; set; }
        public virtual Circuit Circuit2 { get; set; }
        /// <summary>
        /// IsTemplate is a plain mapped column; marking a scalar property virtual has no loading
        /// effect.
        /// </summary>
        public virtual bool IsTemplate { get; set; }
    }
}
