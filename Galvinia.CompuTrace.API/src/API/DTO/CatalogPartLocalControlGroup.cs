/*
 * Carries a catalog part's local control group across the API boundary and converts it both ways
 * with the shared domain class of the same name. Copy and Map(source) pull scalar fields, three
 * related objects and two child lists from a domain object into this instance and return it. Map()
 * builds a fresh domain object from this instance. The conversion work is done by helpers
 * inherited from DomainKeyEntity: CreateIfNotNull and MapIfNotNull for single objects, AddToList
 * for lists, and AddTargetToInstanceRepository, which is called with each new target.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// Implements ICatalogPartLocalControlGroup. The child lists are typed with API-side classes,
    /// so each domain child in a source has to become a new API-side item through AddToList; the
    /// domain objects cannot be placed in these lists directly.
    /// </summary>
    public class CatalogPartLocalControlGroup : DomainKeyEntity, ICatalogPartLocalControlGroup
    {
        /// <summary>
        /// Copy and Map(source) differ only in their first call: CopyTypeIDValue here,
        /// AddTypeIDValue in Map(source). A null source returns null rather than this, so a chained
        /// new CatalogPartLocalControlGroup().Copy(x) gives null when x is null.
        /// </summary>
        public CatalogPartLocalControlGroup Copy(Common.DomainObjects.DataObjects.CatalogPartLocalControlGroup source)
        {
            if (source == null)
            {
                return null;
            }
            CopyTypeIDValue(source);
            // Both child lists are replaced with new empty ones before they are filled. Lists held
            // from an earlier Copy or Map on this instance are dropped from it, not appended to.
            CatalogPartLocalControls = new List<CatalogPartLocalControl>();
            CatalogPartSensorCompatibilities = new List<CatalogPartSensorCompatibility>();
            // The nullable keys for image and switch type pass through as null when the source has
            // none. They are not filled from the related objects copied below.
            CatalogPartImageID = source.CatalogPartImageID;
            ControlSwitchTypeID = source.ControlSwitchTypeID;
            ControlTypeID = source.ControlTypeID;
            CatalogPartLocalControlGroupID = source.CatalogPartLocalControlGroupID;
            ControlGroupName = source.ControlGroupName;
            RequiredSensorQuantity = source.RequiredSensorQuantity;
            HasPowerConnection = source.HasPowerConnection;
            CompatibilityEntryID = source.CompatibilityEntryID;
            ID = source.ID;
            InstanceID = source.InstanceID;
            // Each related object goes through CreateIfNotNull, and its ID above is copied on its
            // own. The key and the object are therefore taken independently; a source with
            // ControlSwitchTypeID set still passes that ID whether or not its
            // CatalogPartControlSwitchType is loaded.
            CatalogPartControlSwitchType = CreateIfNotNull<Common.DomainObjects.DataObjects.CatalogPartControlSwitchType, CatalogPartControlSwitchType>(source.CatalogPartControlSwitchType);
            CatalogPartControlType = CreateIfNotNull<Common.DomainObjects.DataObjects.CatalogPartControlType, CatalogPartControlType>(source.CatalogPartControlType);
            CatalogPartImage = CreateIfNotNull<Common.DomainObjects.DataObjects.CatalogPartImage, CatalogPartImage>(source.CatalogPartImage);
            // The lists created above are the destinations, so the items built from the source's
            // children end up in this instance's own lists.
            AddToList<Common.DomainObjects.DataObjects.CatalogPartLocalControl, CatalogPartLocalControl>(source?.CatalogPartLocalControls, CatalogPartLocalControls);
            AddToList<Common.DomainObjects.DataObjects.CatalogPartSensorCompatibility, CatalogPartSensorCompatibility>(source?.CatalogPartSensorCompatibilities, CatalogPartSensorCompatibilities);

            return this;
        }

        /// <summary>
        /// Empty. A fresh instance has null child lists until Copy or Map(source) assigns them.
        /// </summary>
        public CatalogPartLocalControlGroup()
        {
            
        }

        /// <summary>
        /// Mirrors Copy step for step except for the opening AddTypeIDValue call. Any field added
        /// to or removed from one method should be changed in the other as well.
        /// </summary>
        public CatalogPartLocalControlGroup Map(Common.DomainObjects.DataObjects.CatalogPartLocalControlGroup source)
        {
            if (source == null)
            {
                return null;
            }
            AddTypeIDValue(source);
            CatalogPartLocalControls = new List<CatalogPartLocalControl>();
            CatalogPartSensorCompatibilities = new List<CatalogPartSensorCompatibility>();
            CatalogPartImageID = source.CatalogPartImageID;
            ControlSwitchTypeID = source.ControlSwitchTypeID;
            ControlTypeID = source.ControlTypeID;
            CatalogPartLocalControlGroupID = source.CatalogPartLocalControlGroupID;
            ControlGroupName = source.ControlGroupName;
            RequiredSensorQuantity = source.RequiredSensorQuantity;
            HasPowerConnection = source.HasPowerConnection;
            CompatibilityEntryID = source.CompatibilityEntryID;
            ID = source.ID;
            InstanceID = source.InstanceID;
            CatalogPartControlSwitchType = CreateIfNotNull<Common.DomainObjects.DataObjects.CatalogPartControlSwitchType, CatalogPartControlSwitchType>(source.CatalogPartControlSwitchType);
            CatalogPartControlType = CreateIfNotNull<Common.DomainObjects.DataObjects.CatalogPartControlType, CatalogPartControlType>(source.CatalogPartControlType);
            CatalogPartImage = CreateIfNotNull<Common.DomainObjects.DataObjects.CatalogPartImage, CatalogPartImage>(source.CatalogPartImage);
            AddToList<Common.DomainObjects.DataObjects.CatalogPartLocalControl, CatalogPartLocalControl> (source?.CatalogPartLocalControls, CatalogPartLocalControls);
            AddToList<Common.DomainObjects.DataObjects.CatalogPartSensorCompatibility, CatalogPartSensorCompatibility>(source?.CatalogPartSensorCompatibilities, CatalogPartSensorCompatibilities);

            return this;
        }

        /// <summary>
        /// Builds a new domain object rather than updating an existing one. The only scalars
        /// written are the group ID, compatibility entry ID, name, power flag and sensor quantity.
        /// CatalogPartImageID, ControlSwitchTypeID, ControlTypeID, ID and InstanceID are not
        /// assigned, so the target keeps whatever its constructor gives them.
        /// </summary>
        public Common.DomainObjects.DataObjects.CatalogPartLocalControlGroup Map()
        {
            Common.DomainObjects.DataObjects.CatalogPartLocalControlGroup target = new Common.DomainObjects.DataObjects.CatalogPartLocalControlGroup();

            target.CatalogPartLocalControlGroupID = CatalogPartLocalControlGroupID;
            target.CompatibilityEntryID = CompatibilityEntryID;
            target.ControlGroupName = ControlGroupName;
            target.HasPowerConnection = HasPowerConnection;
            target.RequiredSensorQuantity = RequiredSensorQuantity;
            // The target is passed to AddTargetToInstanceRepository after its scalars are set and
            // before any related object or list is mapped. The later MapIfNotNull and AddToList
            // calls therefore run with it already handed over.
            AddTargetToInstanceRepository<CatalogPartLocalControlGroup, Galvinia.Common.DomainObjects.DataObjects.CatalogPartLocalControlGroup>(target);

            target.CatalogPartControlSwitchType = MapIfNotNull<CatalogPartControlSwitchType, Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlSwitchType>(CatalogPartControlSwitchType);
            target.CatalogPartControlType = MapIfNotNull<CatalogPartControlType, Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlType>(CatalogPartControlType);
            target.CatalogPartImage = MapIfNotNull<CatalogPartImage, Galvinia.Common.DomainObjects.DataObjects.CatalogPartImage>(CatalogPartImage);
            // The validation result is handed over as the same reference, not rebuilt.
            target.LastValidationResult = LastValidationResult;
            // The destination is the target's own list as the domain class provides it; this
            // method does not create that list.
            AddToList(CatalogPartLocalControls, target?.CatalogPartLocalControls);
            AddToList(CatalogPartSensorCompatibilities, target?.CatalogPartSensorCompatibilities);
            return target;
        }

        public int? CatalogPartImageID { get; set; }

        public int? ControlSwitchTypeID { get; set; }

        public int ControlTypeID { get; set; }

        public int CatalogPartLocalControlGroupID { get; set; }

        public string ControlGroupName { get; set; }

        public int RequiredSensorQuantity { get; set; }

        public bool HasPowerConnection { get; set; }

        public int? CompatibilityEntryID { get; set; }

        public int ID { get; set; }

        public Guid InstanceID { get; set; }

        /// <summary>
        /// These flag overrides are plain auto-properties, so each holds only what is assigned to
        /// it. Setting IsSelfDirty, for example, does not change IsDirty here.
        /// </summary>
        public override bool IsNew { get; set; }

        public override bool IsSelfDirty { get; set; }

        public override bool IsDirty { get; set; }

        public bool PropertyChangeEventsEnabled { get; set; }

        public override bool IsDeleted { get; set; }

        public Guid CorrelationID { get; set; }

        public bool IsReference { get; set; }

        public bool IsReferenceDto { get; set; }

        public CatalogPartControlSwitchType CatalogPartControlSwitchType { get; set; }

        public CatalogPartControlType CatalogPartControlType { get; set; }

        public CatalogPartImage CatalogPartImage { get; set; }

        /// <summary>
        /// Newtonsoft.Json skips this property, so the validation result never appears in
        /// serialized output. A deserialized instance has none until one is set.
        /// </summary>
        [JsonIgnore]
        public Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }

        public List<CatalogPartLocalControl> CatalogPartLocalControls { get; set; }

        public List<CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities { get; set; }
    }
}
