/*
 * Carries component-type data between the API and the domain ComponentType class. Copy and
 * Map(source) both overwrite this instance's fields from a domain object and return this same
 * instance; they differ only in the base-class helper they call first. Map() goes the other way:
 * it builds a new domain object from this DTO and registers it through the base class's instance
 * repository. Neither direction touches the flag properties or the two related-entity lists.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.ObjectMapping;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.API.DTO
{
    public class ComponentType : DomainKeyEntity, IComponentType
    {
        public ComponentType Copy(Common.DomainObjects.DataObjects.ComponentType source)
        {
            // A null source gives back null rather than this, and no field is changed, so a caller
            // that chains off the result must check for null.
            if (source == null) return null;

            CopyTypeIDValue(source);
                EnumValue = source.EnumValue;
                ComponentTypeID = source.ComponentTypeID;
                ComponentConfiguration = source.ComponentConfiguration;
                CableConnectionsPerCablePass = source.CableConnectionsPerCablePass;
                ComponentTypeName = source.ComponentTypeName;
                ComponentTypeDescription = source.ComponentTypeDescription;
                ID = source.ID;
                InstanceID = source.InstanceID;
                return this;
        }

        public ComponentType() { }

        public ComponentType Map(Common.DomainObjects.DataObjects.ComponentType source)
        {
            // Same null rule as Copy: the result is null and this instance is left as it was.
            if (source == null) return null;
            AddTypeIDValue(source);

                EnumValue = source.EnumValue;
                ComponentTypeID = source.ComponentTypeID;
                ComponentConfiguration = source.ComponentConfiguration;
                CableConnectionsPerCablePass = source.CableConnectionsPerCablePass;
                ComponentTypeName = source.ComponentTypeName;
                ComponentTypeDescription = source.ComponentTypeDescription;
                ID = source.ID;
                InstanceID = source.InstanceID;
                return this;
        }

        public Common.DomainObjects.DataObjects.ComponentType Map()
        {
            // Each call builds a new domain object, so repeated calls never share a target.
            Common.DomainObjects.DataObjects.ComponentType target = new Common.DomainObjects.DataObjects.ComponentType();

            // Only the five descriptive fields are copied here; EnumValue, ID and InstanceID are
            // not set on the target.
            target.CableConnectionsPerCablePass = this.CableConnectionsPerCablePass;
            target.ComponentConfiguration = this.ComponentConfiguration;
            target.ComponentTypeDescription = this.ComponentTypeDescription;
            target.ComponentTypeID = this.ComponentTypeID;
            target.ComponentTypeName = this.ComponentTypeName;

            AddTargetToInstanceRepository<ComponentType, Galvinia.Common.DomainObjects.DataObjects.ComponentType>(target);
            // Set after registration and taken from this DTO as is, so a null result stays null.
            target.LastValidationResult = this.LastValidationResult;
            return target;
        }

        public int ComponentTypeID { get; set; }
        public string ComponentConfiguration { get; set; }
        /// <summary>
        /// Nullable, so a missing per-pass count goes through both mappings as null.
        /// </summary>
        public int? CableConnectionsPerCablePass { get; set; }
        public string ComponentTypeName { get; set; }
        public string ComponentTypeDescription { get; set; }

        public int ID { get; set; }
        public Guid InstanceID { get; set; }
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        public Common.Base.e_ComponentType EnumValue { get; set; }
        /// <summary>
        /// Kept out of JSON output, so the validation result exists only in memory.
        /// </summary>
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }

        /// <summary>
        /// No mapping method here fills or reads these related lists.
        /// </summary>
        public List<Component> Components_ComponentTypeID { get; set; }
        public List<ConnectionComponentTag> ConnectionComponentTags_ComponentTypeID { get; set; }
    }
}
