/*
 * Holds a circuit's data, keyed by Guid under a project Guid. This includes electrical settings,
 * the temperature control type and set points, optional electrical standards and T-class keys,
 * heat-up and cool-down temperatures, and template and project-default flags. Several keys have a
 * matching navigation property of the related type. Lists carry the coordinates, owners,
 * references, drawings, connections and other records linked to the circuit.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICircuit : INullableGuid
    {
        [Required]
        Guid CircuitID { get; set; }

        [Required]
        Guid ProjectID { get; set; }

        [Required]
        [MaxLength(50)]
        string CircuitName { get; set; }

        [MaxLength(50)]
        string CustomerCircuitNumber { get; set; }

        [Required]
        int CircuitOrder { get; set; }

        [Required]
        int AnalysisTypeID { get; set; }

        [Required]
        int CircuitConfigurationID { get; set; }

        /// <summary>
        /// Voltage is a double while CircuitBreakerSize is an int, so a voltage can carry a
        /// fraction but a breaker size cannot.
        /// </summary>
        [Required]
        double Voltage { get; set; }

        [Required]
        int CircuitBreakerSize { get; set; }

        [Required]
        int CircuitBreakerTypeID { get; set; }

        [Required]
        bool AllowSpiraling { get; set; }

        [Required]
        bool AllHeaterSetsOnSingleBreaker { get; set; }

        [Required]
        int TemperatureControlTypeID { get; set; }

        /// <summary>
        /// Both set points are nullable beside the required TemperatureControlTypeID, and nothing
        /// here ties which one is filled to the chosen type.
        /// </summary>
        int? AmbientSensingSetpoint { get; set; }

        int? ControlLimitedSetpoint { get; set; }

        [Required]
        int MaintenanceTemp { get; set; }

        /// <summary>
        /// The standards class, division-or-zone and group keys are each optional on their own, so
        /// any combination of them can be set.
        /// </summary>
        int? ElectricalStandardsClassID { get; set; }

        int? ElectricalStandardsDivisionOrZoneID { get; set; }

        int? ElectricalStandardsGroupID { get; set; }

        int? TClassID { get; set; }

        int? AutoignitionTemp { get; set; }

        int? HeatUpInitialTemp { get; set; }

        int? HeatUpFinalTemp { get; set; }

        int? CoolDownInitialTemp { get; set; }

        int? CoolDownFinalTemp { get; set; }

        Guid? ProcessFluidID { get; set; }

        [Required]
        bool IsProjectDefault { get; set; }

        [Required]
        int ExtraWireFieldFactor { get; set; }

        [MaxLength(50)]
        string ExternalReferenceNumber { get; set; }

        [Required]
        DateTime LastModified { get; set; }

        Guid? ParentCircuitID { get; set; }

        int? OperatingTemp { get; set; }

        /// <summary>
        /// A decimal rather than an int, so fractional times are allowed.
        /// </summary>
        decimal? DesiredTimeToTemp { get; set; }

        [Required]
        bool IsTemplate { get; set; }


        
                /// <summary>
                /// Navigation objects for the keys above are declared apart from the keys, and
                /// nothing here keeps a key and its object in step.
                /// </summary>
                Project Project { get; set; }
                AnalysisType AnalysisType { get; set; }
                CircuitConfiguration CircuitConfiguration { get; set; }
                CircuitBreakerType CircuitBreakerType { get; set; }
                TemperatureControlType TemperatureControlType { get; set; }
                ElectricalStandardsClass ElectricalStandardsClass { get; set; }
                ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone { get; set; }
                ElectricalStandardsGroup ElectricalStandardsGroup { get; set; }
                TClass TClass { get; set; }


        List<CircuitEquipmentCoordinates> CircuitEquipmentCoordinatesList { get; set; }

        List<CircuitOwner> CircuitOwners { get; set; }

        List<CircuitReference> CircuitReferences { get; set; }

        List<CircuitReferenceDrawing> CircuitReferenceDrawings { get; set; }

        List<Connection> Connections { get; set; }

        List<DesignCircuit> DesignCircuits { get; set; }

        List<MIQCircuitOverride> MIQCircuitOverrides { get; set; }
    }
}
