/*
 * Carries the component choices for one connection: which power, splice, tee and end kits apply or
 * are overridden, the local control and sensor tags, and optional catalog-part, sensor and
 * controller references. The copy constructor builds it from any IConnectionComponent. It copies
 * the scalars one by one, takes the two related objects as they are, and rebuilds the tag list
 * through AddToList from DomainKeyEntity. A null source leaves every property at its default and
 * the tag list empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ConnectionComponent : DomainKeyEntity, IConnectionComponent, INullableGuid
    {
        #region Constructors 
        public ConnectionComponent() { } 
        /// <summary>
        /// ConnectionComponentID is not assigned in this constructor, so a copy holds Guid.Empty
        /// there whatever the source holds.
        /// </summary>
        public ConnectionComponent(IConnectionComponent source)
        {
            if (source == null)
                return;
            ConnectionID = source.ConnectionID;
            IsPowerKitOverridden = source.IsPowerKitOverridden;
            IsSpliceKitOverridden = source.IsSpliceKitOverridden;
            IsTeeKitOverridden = source.IsTeeKitOverridden;
            IsEndTerminationOverridden = source.IsEndTerminationOverridden;
            IsLocalControlOverridden = source.IsLocalControlOverridden;
            IsSensorOverridden = source.IsSensorOverridden;
            IsPowerKitApplicable = source.IsPowerKitApplicable;
            IsSpliceKitApplicable = source.IsSpliceKitApplicable;
            IsTeeKitApplicable = source.IsTeeKitApplicable;
            IsEndSealKitApplicable = source.IsEndSealKitApplicable;
            IsLocalControlApplicable = source.IsLocalControlApplicable;
            LocalControlTag = source.LocalControlTag;
            SensorTag1 = source.SensorTag1;
            SensorTag2 = source.SensorTag2;
            DesignControllerSelectionResultID = source.DesignControllerSelectionResultID;
            LocalControlTypeSelectionID = source.LocalControlTypeSelectionID;
            IsUnderTheInsulationEndSealIncluded = source.IsUnderTheInsulationEndSealIncluded;
            UseCustomProvidedComponents = source.UseCustomProvidedComponents;
            ControllerAsPowerComponent = source.ControllerAsPowerComponent;
            LocalControlTag2 = source.LocalControlTag2;
            SensorID = source.SensorID;
            LocalControlID = source.LocalControlID;
            PowerComponentCatalogPartID = source.PowerComponentCatalogPartID;
            SpliceComponentCatalogPartID = source.SpliceComponentCatalogPartID;
            TeeComponentCatalogPartID = source.TeeComponentCatalogPartID;
            EndComponentCatalogPartID = source.EndComponentCatalogPartID;
            DesignControllerSelectionResult = source?.DesignControllerSelectionResult;
            LocalControlTypeSelection = source?.LocalControlTypeSelection;
            // The property initializer has already run, so the second argument is the new empty
            // list, and whatever AddToList returns replaces it.
            ConnectionComponentTags = AddToList(source?.ConnectionComponentTags, ConnectionComponentTags);
        }
        #endregion

        #region Collections
        /// <summary>
        /// Starts as an empty list, so an object made with the parameterless constructor can be
        /// enumerated or added to without a null check, until the public setter assigns something
        /// else.
        /// </summary>
        public virtual List<ConnectionComponentTag> ConnectionComponentTags { get; set; } = new List<ConnectionComponentTag>();
        #endregion

        #region Properties 
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
        public virtual Guid ConnectionComponentID { get; set; }
        [Required]
        public virtual Guid ConnectionID { get; set; }
        /// <summary>
        /// [Required] on these bools and Guids only checks for null, so false and Guid.Empty always
        /// pass; it marks the value as mandatory rather than limiting it.
        /// </summary>
        [Required]
        public virtual bool IsPowerKitOverridden { get; set; }
        [Required]
        public virtual bool IsSpliceKitOverridden { get; set; }
        [Required]
        public virtual bool IsTeeKitOverridden { get; set; }
        [Required]
        public virtual bool IsEndTerminationOverridden { get; set; }
        [Required]
        public virtual bool IsLocalControlOverridden { get; set; }
        [Required]
        public virtual bool IsSensorOverridden { get; set; }
        [Required]
        public virtual bool IsPowerKitApplicable { get; set; }
        [Required]
        public virtual bool IsSpliceKitApplicable { get; set; }
        [Required]
        public virtual bool IsTeeKitApplicable { get; set; }
        [Required]
        public virtual bool IsEndSealKitApplicable { get; set; }
        [Required]
        public virtual bool IsLocalControlApplicable { get; set; }
        /// <summary>
        /// MaxLength(100) lets null through and fails only for strings over 100 characters, and the
        /// other tag strings follow the same rule.
        /// </summary>
        [MaxLength(100)]
        public virtual string LocalControlTag { get; set; }
        [MaxLength(100)]
        public virtual string SensorTag1 { get; set; }
        [MaxLength(100)]
        public virtual string SensorTag2 { get; set; }
        /// <summary>
        /// These IDs and flags are nullable and carry no [Required]; the copy constructor passes a
        /// null from the source through unchanged.
        /// </summary>
        public virtual int? DesignControllerSelectionResultID { get; set; }
        public virtual int? LocalControlTypeSelectionID { get; set; }
        public virtual bool? IsUnderTheInsulationEndSealIncluded { get; set; }
        [Required]
        public virtual bool UseCustomProvidedComponents { get; set; }
        public virtual bool? ControllerAsPowerComponent { get; set; }
        [MaxLength(100)]
        public virtual string LocalControlTag2 { get; set; }
        public virtual Guid? SensorID { get; set; }
        public virtual Guid? LocalControlID { get; set; }
        public virtual Guid? PowerComponentCatalogPartID { get; set; }
        public virtual Guid? SpliceComponentCatalogPartID { get; set; }
        public virtual Guid? TeeComponentCatalogPartID { get; set; }
        public virtual Guid? EndComponentCatalogPartID { get; set; }
        /// <summary>
        /// Set from the source object as it is, not rebuilt through a constructor the way the tag
        /// list goes through AddToList.
        /// </summary>
        public virtual DesignControllerSelectionResult DesignControllerSelectionResult { get; set; }
        public virtual ComponentControlTypeSelection LocalControlTypeSelection { get; set; }
#pragma warning restore CS0108 // Member hides inherited member; missing new keyword
        #endregion
    }
}
