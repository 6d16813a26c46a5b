/*
 * Contract for the component choices made on one connection, keyed by ConnectionID. It holds
 * override and applicability flags for each kind of component, free-text tags, optional controller
 * and control type selections, and optional Guid references to the chosen catalog parts, sensor
 * and local control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IConnectionComponent : INullableGuid
    {
        [Required]
        Guid ConnectionID { get; set; }
        /// <summary>
        /// Each override flag is a non-nullable bool, so it always has a value; an auto-property
        /// that is never set reads as false.
        /// </summary>
        [Required]
        bool IsPowerKitOverridden { get; set; }
        [Required]
        bool IsSpliceKitOverridden { get; set; }
        [Required]
        bool IsTeeKitOverridden { get; set; }
        [Required]
        bool IsEndTerminationOverridden { get; set; }
        [Required]
        bool IsLocalControlOverridden { get; set; }
        [Required]
        bool IsSensorOverridden { get; set; }
        [Required]
        bool IsPowerKitApplicable { get; set; }
        [Required]
        bool IsSpliceKitApplicable { get; set; }
        [Required]
        bool IsTeeKitApplicable { get; set; }
        [Required]
        bool IsEndSealKitApplicable { get; set; }
        [Required]
        bool IsLocalControlApplicable { get; set; }
        /// <summary>
        /// The tag strings are optional, but [MaxLength] limits each to 100 characters.
        /// </summary>
        [MaxLength(100)]
        string LocalControlTag { get; set; }
        [MaxLength(100)]
        string SensorTag1 { get; set; }
        [MaxLength(100)]
        string SensorTag2 { get; set; }
        int? DesignControllerSelectionResultID { get; set; }
        int? LocalControlTypeSelectionID { get; set; }
        bool? IsUnderTheInsulationEndSealIncluded { get; set; }
        [Required]
        bool UseCustomProvidedComponents { get; set; }
        bool? ControllerAsPowerComponent { get; set; }
        [MaxLength(100)]
        string LocalControlTag2 { get; set; }
        Guid? SensorID { get; set; }
        Guid? LocalControlID { get; set; }
        /// <summary>
        /// Nullable Guid references; a null leaves that kind of part unset on this connection.
        /// </summary>
        Guid? PowerComponentCatalogPartID { get; set; }
        Guid? SpliceComponentCatalogPartID { get; set; }
        Guid? TeeComponentCatalogPartID { get; set; }
        Guid? EndComponentCatalogPartID { get; set; }

        // Navigation
        DesignControllerSelectionResult DesignControllerSelectionResult { get; set; }
        /// <summary>
        /// Navigation typed as a data model entity and paired with LocalControlTypeSelectionID.
        /// </summary>
        ComponentControlTypeSelection LocalControlTypeSelection { get; set; }

        List<ConnectionComponentTag> ConnectionComponentTags { get; set; }
    }
}
