/*
 * Defines a circuit record with scalar settings, foreign-key IDs, lookup objects and child
 * collections, which can be built empty or copied from any ICircuit. The copy constructor assigns
 * the scalar fields first, then the lookup objects, then passes each child collection through the
 * inherited AddToList along with this instance's freshly initialized list. Validation attributes
 * mark the required fields and cap string lengths. A null source gives the same object as the
 * parameterless constructor.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Data.DTO.Interface;
    using Galvinia.CompuTrace.Repository.DataModel;

    /// <summary>
    /// Because a Circuit is also an ICircuit, one instance can be the source for another copy.
    /// </summary>
    public class Circuit : DomainKeyEntity, ICircuit, INullableGuid
    {
        /// <summary>
        /// Leaves each Guid as Guid.Empty, numbers at zero, strings and lookup objects null, and
        /// every list empty from its initializer.
        /// </summary>
        public Circuit()
        {
        }

        /// <summary>
        /// Lookup objects are assigned by reference, so the copy and the source point to the same
        /// instances.
        /// </summary>
        public Circuit(ICircuit source)
        {
            // A null source returns before any assignment. Property initializers have already run,
            // so the lists are empty rather than null.
            if (source == null)
            {
                return;
            }

            // IDs are copied unchanged, so the copy keeps the source's CircuitID and ProjectID
            // instead of getting a new key.
            CircuitID = source.CircuitID;
            ProjectID = source.ProjectID;
            CircuitName = source.CircuitName;
            CustomerCircuitNumber = source.CustomerCircuitNumber;
            CircuitOrder = source.CircuitOrder;
            AnalysisTypeID = source.AnalysisTypeID;
            CircuitConfigurationID = source.CircuitConfigurationID;
            Voltage = source.Voltage;
            CircuitBreakerSize = source.CircuitBreakerSize;
            CircuitBreakerTypeID = source.CircuitBreakerTypeID;
            AllowSpiraling = source.AllowSpiraling;
            AllHeaterSetsOnSingleBreaker = source.AllHeaterSetsOnSingleBreaker;
            TemperatureControlTypeID = source.TemperatureControlTypeID;
            AmbientSensingSetpoint = source.AmbientSensingSetpoint;
            ControlLimitedSetpoint = source.ControlLimitedSetpoint;
            MaintenanceTemp = source.MaintenanceTemp;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            ElectricalStandardsDivisionOrZoneID = source.ElectricalStandardsDivisionOrZoneID;
            ElectricalStandardsGroupID = source.ElectricalStandardsGroupID;
            TClassID = source.TClassID;
            AutoignitionTemp = source.AutoignitionTemp;
            HeatUpInitialTemp = source.HeatUpInitialTemp;
            HeatUpFinalTemp = source.HeatUpFinalTemp;
            CoolDownInitialTemp = source.CoolDownInitialTemp;
            CoolDownFinalTemp = source.CoolDownFinalTemp;
            ProcessFluidID = source.ProcessFluidID;
            IsProjectDefault = source.IsProjectDefault;
            ExtraWireFieldFactor = source.ExtraWireFieldFactor;
            ExternalReferenceNumber = source.ExternalReferenceNumber;
            LastModified = source.LastModified;
            ParentCircuitID = source.ParentCircuitID;
            OperatingTemp = source.OperatingTemp;
            DesiredTimeToTemp = source.DesiredTimeToTemp;
            IsTemplate = source.IsTemplate;

            //Navigation Properties
            Project = source?.Project;
            // These assignments share the source's lookup instances, so a change made through
            // either object shows on both.
            AnalysisType = source?.AnalysisType;
            CircuitConfiguration = source?.CircuitConfiguration;
            CircuitBreakerType = source?.CircuitBreakerType;
            TemperatureControlType = source?.TemperatureControlType;
            ElectricalStandardsClass = source?.ElectricalStandardsClass;
            ElectricalStandardsDivisionOrZone = source?.ElectricalStandardsDivisionOrZone;
            ElectricalStandardsGroup = source?.ElectricalStandardsGroup;
            TClass = source?.TClass;

            // Each collection goes to AddToList with the source's list and this instance's own
            // list, which is still the empty initialized one, and the result replaces the
            // property. DesignSegments and CircuitOwner are never assigned, so a copy has an empty
            // DesignSegments and a null CircuitOwner.
            CircuitEquipmentCoordinatesList = AddToList(source?.CircuitEquipmentCoordinatesList, CircuitEquipmentCoordinatesList);
            CircuitOwners = AddToList(source?.CircuitOwners, CircuitOwners);
            CircuitReferences = AddToList(source?.CircuitReferences, CircuitReferences);
            CircuitReferenceDrawings = AddToList(source?.CircuitReferenceDrawings, CircuitReferenceDrawings);
            Connections = AddToList(source?.Connections, Connections);
            DesignCircuits = AddToList(source?.DesignCircuits, DesignCircuits);
            MIQCircuitOverrides = AddToList(source?.MIQCircuitOverrides, MIQCircuitOverrides);
        }

        /// <summary>
        /// [Required] on a non-nullable value type such as Guid, int, bool or double always passes
        /// DataAnnotations validation, because the value is never null. A Guid.Empty ID or a zero
        /// count therefore passes.
        /// </summary>
        [Required]
        public virtual Guid CircuitID { get; set; }

        [Required]
        public virtual Guid ProjectID { get; set; }

        /// <summary>
        /// Required and capped at 50 characters, so a null name, an empty name or a 51-character
        /// name all fail validation.
        /// </summary>
        [Required]
        [MaxLength(50)]
        public virtual string CircuitName { get; set; }

        [MaxLength(50)]
        public virtual string CustomerCircuitNumber { get; set; }

        [Required]
        public virtual int CircuitOrder { get; set; }

        [Required]
        public virtual int AnalysisTypeID { get; set; }

        [Required]
        public virtual int CircuitConfigurationID { get; set; }

        [Required]
        public virtual double Voltage { get; set; }

        [Required]
        public virtual int CircuitBreakerSize { get; set; }

        [Required]
        public virtual int CircuitBreakerTypeID { get; set; }

        [Required]
        public virtual bool AllowSpiraling { get; set; }

        [Required]
        public virtual bool AllHeaterSetsOnSingleBreaker { get; set; }

        [Required]
        public virtual int TemperatureControlTypeID { get; set; }

        /// <summary>
        /// Both setpoints are nullable, so a circuit may have neither, and no attribute here ties
        /// them to TemperatureControlTypeID.
        /// </summary>
        public virtual int? AmbientSensingSetpoint { get; set; }

        public virtual int? ControlLimitedSetpoint { get; set; }

        [Required]
        public virtual int MaintenanceTemp { get; set; }

        /// <summary>
        /// These classification IDs are nullable, unlike the required lookup IDs above, and pair
        /// with the navigation objects of the same names further down.
        /// </summary>
        public virtual int? ElectricalStandardsClassID { get; set; }

        public virtual int? ElectricalStandardsDivisionOrZoneID { get; set; }

        public virtual int? ElectricalStandardsGroupID { get; set; }

        public virtual int? TClassID { get; set; }

        public virtual int? AutoignitionTemp { get; set; }

        public virtual int? HeatUpInitialTemp { get; set; }

        public virtual int? HeatUpFinalTemp { get; set; }

        public virtual int? CoolDownInitialTemp { get; set; }

        public virtual int? CoolDownFinalTemp { get; set; }

        /// <summary>
        /// ProcessFluidID is a Guid, unlike the int lookup IDs, and this class has no matching
        /// navigation property for it.
        /// </summary>
        public virtual Guid? ProcessFluidID { get; set; }

        [Required]
        public virtual bool IsProjectDefault { get; set; }

        [Required]
        public virtual int ExtraWireFieldFactor { get; set; }

        [MaxLength(50)]
        public virtual string ExternalReferenceNumber { get; set; }

        [Required]
        public virtual DateTime LastModified { get; set; }

        /// <summary>
        /// Nullable and bare: no navigation property in this class resolves ParentCircuitID.
        /// </summary>
        public virtual Guid? ParentCircuitID { get; set; }

        public virtual int? OperatingTemp { get; set; }

        /// <summary>
        /// DesiredTimeToTemp is the only decimal field; the temperature fields around it are ints.
        /// </summary>
        public virtual decimal? DesiredTimeToTemp { get; set; }

        [Required]
        public virtual bool IsTemplate { get; set; }

        /// <summary>
        /// Navigation objects have no initializer and stay null unless set directly or copied from
        /// a source.
        /// </summary>
        public virtual Project Project { get; set; }
        public virtual AnalysisType AnalysisType { get; set; }
        public virtual CircuitConfiguration CircuitConfiguration { get; set; }

        public virtual CircuitBreakerType CircuitBreakerType { get; set; }

        public virtual TemperatureControlType TemperatureControlType { get; set; }

        public virtual ElectricalStandardsClass ElectricalStandardsClass { get; set; }

        public virtual ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone { get; set; }

        public virtual ElectricalStandardsGroup ElectricalStandardsGroup { get; set; }

        public virtual TClass TClass { get; set; }

        /// <summary>
        /// Every list has an initializer, so a new Circuit exposes no null collection unless a
        /// caller assigns null.
        /// </summary>
        public virtual List<CircuitEquipmentCoordinates> CircuitEquipmentCoordinatesList { get; set; } = new List<CircuitEquipmentCoordinates>();

        public virtual List<CircuitOwner> CircuitOwners { get; set; } = new List<CircuitOwner>();

        public virtual List<CircuitReference> CircuitReferences { get; set; } = new List<CircuitReference>();

        public virtual List<CircuitReferenceDrawing> CircuitReferenceDrawings { get; set; } = new List<CircuitReferenceDrawing>();

        public virtual List<Connection> Connections { get; set; } = new List<Connection>();

        public virtual List<DesignCircuit> DesignCircuits { get; set; } = new List<DesignCircuit>();

        /// <summary>
        /// DesignSegments is the one list the copy constructor never fills.
        /// </summary>
        public virtual List<DesignSegment> DesignSegments { get; set; } = new List<DesignSegment>();

        public virtual List<MIQCircuitOverride> MIQCircuitOverrides { get; set; } = new List<MIQCircuitOverride>();

        /// <summary>
        /// CircuitOwner, a single owner kept beside the CircuitOwners list, is also not copied.
        /// </summary>
        public virtual CircuitOwner CircuitOwner { get; set; }
    }
}
