/*
 * Holds the component choices for one connection: which kits and controls apply, which were
 * overridden, the tags for local controls and sensors, and the catalog parts picked for each
 * position. Its key is the ConnectionID value itself, so there is at most one such row per
 * connection. The Connection class reaches that row through its ConnectionComponent navigation.
 * The constructor gives ConnectionComponentTags an empty set, so tags can be attached to a new
 * instance before it is saved.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("ConnectionComponent")]
    public class ConnectionComponent
    {
        public ConnectionComponent()
        {
            ConnectionComponentTags = new HashSet<ConnectionComponentTag>();
        }

        /// <summary>
        /// Marked as the key explicitly because its name does not match the ConnectionComponentID
        /// or ID convention. It holds the owning connection's ID rather than a new value.
        /// </summary>
        [Key]
        public Guid ConnectionID { get; set; }

        /// <summary>
        /// The overridden and applicable flags are non-nullable, so each is false on a new instance
        /// until set.
        /// </summary>
        public bool IsPowerKitOverridden { get; set; }

        public bool IsSpliceKitOverridden { get; set; }

        public bool IsTeeKitOverridden { get; set; }

        public bool IsEndTerminationOverridden { get; set; }

        public bool IsLocalControlOverridden { get; set; }

        public bool IsSensorOverridden { get; set; }

        public bool IsPowerKitApplicable { get; set; }

        public bool IsSpliceKitApplicable { get; set; }

        public bool IsTeeKitApplicable { get; set; }

        public bool IsEndSealKitApplicable { get; set; }

        public bool IsLocalControlApplicable { get; set; }

        [StringLength(100)]
        public string LocalControlTag { get; set; }

        [StringLength(100)]
        public string SensorTag1 { get; set; }

        [StringLength(100)]
        public string SensorTag2 { get; set; }

        public int? DesignControllerSelectionResultID { get; set; }

        public int? LocalControlTypeSelectionID { get; set; }

        public bool? IsUnderTheInsulationEndSealIncluded { get; set; }
        public bool UseCustomProvidedComponents { get; set; }
        public bool? ControllerAsPowerComponent { get; set; }
        [StringLength(100)]
        public string LocalControlTag2 { get; set; }
        public Guid? SensorID { get; set; }
        public Guid? LocalControlID { get; set; }
        public Guid? PowerComponentCatalogPartID { get; set; }
        public Guid? SpliceComponentCatalogPartID { get; set; }
        public Guid? TeeComponentCatalogPartID { get; set; }
        public Guid? EndComponentCatalogPartID { get; set; }

        public virtual ComponentControlTypeSelection ComponentControlTypeSelection { get; set; }

        public virtual Connection Connection { get; set; }

        public virtual DesignControllerSelectionResult DesignControllerSelectionResult { get; set; }
        /// <summary>
        /// These six navigations share the SelectableCatalogPart type. No attribute ties each one
        /// to one of the six catalog-part IDs above, so the numbering alone does not show which ID
        /// backs which navigation.
        /// </summary>
        public virtual SelectableCatalogPart SelectableCatalogPart { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart1 { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart2 { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart3 { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart4 { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart5 { get; set; }
        public virtual ICollection<ConnectionComponentTag> ConnectionComponentTags { get; set; }
    }
}
