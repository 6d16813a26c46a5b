/*
 * Represents one pairing of a catalog part local control group with a catalog part sensor. It
 * holds the two IDs plus its own CatalogPartSensorCompatibilityID, and both the group class and
 * the sensor class keep lists of these entries. Copy and Map(source) load the three IDs and
 * InstanceID from the shared domain class, and Map() creates a new domain entry from them.
 */
using Newtonsoft.Json;
using System;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CatalogPartSensorCompatibility : DomainKeyEntity, ICatalogPartSensorCompatibility
    {
        /// <summary>
        /// Returns null for a null source and this otherwise. There are no related objects or lists
        /// to build here, only the three IDs and InstanceID.
        /// </summary>
        public CatalogPartSensorCompatibility Copy(Common.DomainObjects.DataObjects.CatalogPartSensorCompatibility source)
        {
            if (source == null)
            {
                return null;
            }
            CopyTypeIDValue(source);
            InstanceID = source.InstanceID;
            CatalogPartSensorCompatibilityID = source.CatalogPartSensorCompatibilityID;
            CatalogPartLocalControlGroupID = source.CatalogPartLocalControlGroupID;
            CatalogPartSensorID = source.CatalogPartSensorID;


            return this;
        }

        public CatalogPartSensorCompatibility()
        {
            
        }

        /// <summary>
        /// Identical to Copy, except that it calls AddTypeIDValue first instead of CopyTypeIDValue.
        /// </summary>
        public CatalogPartSensorCompatibility Map(Common.DomainObjects.DataObjects.CatalogPartSensorCompatibility source)
        {
            if (source == null)
            {
                return null;
            }
            AddTypeIDValue(source);
            InstanceID = source.InstanceID;
            CatalogPartSensorCompatibilityID = source.CatalogPartSensorCompatibilityID;
            CatalogPartLocalControlGroupID = source.CatalogPartLocalControlGroupID;
            CatalogPartSensorID = source.CatalogPartSensorID;


            return this;
        }

        /// <summary>
        /// The three IDs go onto the new target before it is passed to
        /// AddTargetToInstanceRepository. InstanceID is not assigned on the target, and
        /// LastValidationResult is passed by reference.
        /// </summary>
        public Common.DomainObjects.DataObjects.CatalogPartSensorCompatibility Map()
        {
            Common.DomainObjects.DataObjects.CatalogPartSensorCompatibility target = new Common.DomainObjects.DataObjects.CatalogPartSensorCompatibility();

            target.CatalogPartLocalControlGroupID = CatalogPartLocalControlGroupID;
            target.CatalogPartSensorCompatibilityID = CatalogPartSensorCompatibilityID;
            target.CatalogPartSensorID = CatalogPartSensorID;
            AddTargetToInstanceRepository<CatalogPartSensorCompatibility, Galvinia.Common.DomainObjects.DataObjects.CatalogPartSensorCompatibility>(target);

            target.LastValidationResult = LastValidationResult;

            return target;
        }

        public Guid InstanceID { get; set; }

        public override bool IsNew { get; set; }

        public override bool IsSelfDirty { get; set; }

        public override bool IsDirty { get; set; }

        public bool PropertyChangeEventsEnabled { get; set; }

        public override bool IsDeleted { get; set; }

        public Guid CorrelationID { get; set; }

        public bool IsReference { get; set; }

        public bool IsReferenceDto { get; set; }

        /// <summary>
        /// Newtonsoft.Json excludes this property, so it is neither written out nor read back.
        /// </summary>
        [JsonIgnore]
        public Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }

        public int CatalogPartSensorCompatibilityID { get; set; }

        public int CatalogPartLocalControlGroupID { get; set; }

        public int CatalogPartSensorID { get; set; }
    }
}
