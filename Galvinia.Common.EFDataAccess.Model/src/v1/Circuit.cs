/*
 * Central record of a circuit within a project. Scalar columns hold its electrical,
 * temperature-control and electrical-standards settings, and each integer ...ID pairs by name with
 * a lookup navigation further down. Collections hold the rows that depend on the circuit, such as
 * connections, references, drawings and overrides. Value-typed columns are required, while
 * Nullable ones may be left empty. The constructor fills every collection with an empty HashSet,
 * but single references such as Project, CircuitOwner or DesignCircuit start as null.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{

    using System;
    using System.Collections.Generic;

    public class Circuit
    {
        /// <summary>
        /// Collections start empty rather than null, so code can Add to a new Circuit straight
        /// away; the setters are public, so a caller can still replace them or set them to null.
        /// </summary>
        public Circuit()
        {
            this.CircuitEquipmentCoordinates = new HashSet<CircuitEquipmentCoordinate>();
            this.CircuitReferences = new HashSet<CircuitReference>();
            this.Connections = new HashSet<Connection>();
            this.MIQCircuitOverrides = new HashSet<MIQCircuitOverride>();
            // Circuit1 and Circuit2 are both typed as Circuit, so the class refers to itself: once
            // as a set and once as a single instance.
            this.Circuit1 = new HashSet<Circuit>();
            this.CircuitReferenceDrawings = new HashSet<CircuitReferenceDrawing>();
        }

        public System.Guid CircuitID { get; set; }
        public System.Guid ProjectID { get; set; }
        public string CircuitName { get; set; }
        public string CustomerCircuitNumber { get; set; }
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
        /// The two setpoints are nullable while TemperatureControlTypeID is required; a null
        /// setpoint means no value was stored, which is not the same as zero.
        /// </summary>
        public Nullable<int> AmbientSensingSetpoint { get; set; }
        public Nullable<int> ControlLimitedSetpoint { get; set; }
        public int MaintenanceTemp { get; set; }
        /// <summary>
        /// The electrical-standards IDs and TClassID are optional; when one is null, its matching
        /// navigation property has no row to point to.
        /// </summary>
        public Nullable<int> ElectricalStandardsClassID { get; set; }
        public Nullable<int> ElectricalStandardsDivisionOrZoneID { get; set; }
        public Nullable<int> ElectricalStandardsGroupID { get; set; }
        public Nullable<int> TClassID { get; set; }
        public Nullable<int> AutoignitionTemp { get; set; }
        /// <summary>
        /// Heat-up and cool-down temperatures are separate nullable ints, so either end of a range
        /// can be missing without the other.
        /// </summary>
        public Nullable<int> HeatUpInitialTemp { get; set; }
        public Nullable<int> HeatUpFinalTemp { get; set; }
        public Nullable<int> CoolDownInitialTemp { get; set; }
        public Nullable<int> CoolDownFinalTemp { get; set; }
        public Nullable<System.Guid> ProcessFluidID { get; set; }
        public bool IsProjectDefault { get; set; }
        public int ExtraWireFieldFactor { get; set; }
        public string ExternalReferenceNumber { get; set; }
        public System.DateTime LastModified { get; set; }
        public Nullable<System.Guid> ParentCircuitID { get; set; }
        public Nullable<int> OperatingTemp { get; set; }
        public Nullable<decimal> DesiredTimeToTemp { get; set; }
        public bool IsTemplate { get; set; }
    
        /// <summary>
        /// Single navigations are virtual and not set by the constructor, so on a new Circuit they
        /// are null until they are assigned or loaded.
        /// </summary>
        public virtual AnalysisType AnalysisType { get; set; }
        public virtual CircuitBreakerType CircuitBreakerType { get; set; }
        public virtual CircuitConfiguration CircuitConfiguration { get; set; }
        public virtual ElectricalStandardsClass ElectricalStandardsClass { get; set; }
        public virtual ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone { get; set; }
        public virtual ElectricalStandardsGroup ElectricalStandardsGroup { get; set; }
        public virtual ProcessFluid ProcessFluid { get; set; }
        public virtual Project Project { get; set; }
        public virtual TClass TClass { get; set; }
        public virtual TemperatureControlType TemperatureControlType { get; set; }
        public virtual ICollection<CircuitEquipmentCoordinate> CircuitEquipmentCoordinates { get; set; }
        public virtual CircuitOwner CircuitOwner { get; set; }
        public virtual ICollection<CircuitReference> CircuitReferences { get; set; }
        public virtual ICollection<Connection> Connections { get; set; }
        public virtual ICollection<MIQCircuitOverride> MIQCircuitOverrides { get; set; }
        public virtual ICollection<Circuit> Circuit1 { get; set; }
        public virtual Circuit Circuit2 { get; set; }
        public virtual DesignCircuit DesignCircuit { get; set; }
        public virtual ICollection<CircuitReferenceDrawing> CircuitReferenceDrawings { get; set; }
    }
}
