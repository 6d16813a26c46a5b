/*
 * Converts one tag of a connection component between the shared data object and this API DTO. It
 * follows the same pattern as the component DTO. Copy and Map(source) run their own type-ID step,
 * share Fill, and return this instance, or null for a null source. Map() builds a new data object
 * from the tag fields, registers it, and then maps the component type, the owning component and
 * the circuit status.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// DTO for one tag on a connection component, keyed by ConnectionComponentTagID.
    /// </summary>
    public class ConnectionComponentTag : DomainKeyEntity, IConnectionComponentTag
    {
        /// <summary>
        /// Returns null for a null source without running the type-ID step. Otherwise it fills and
        /// returns this same instance.
        /// </summary>
        public ConnectionComponentTag Copy(Galvinia.Common.DomainObjects.DataObjects.ConnectionComponentTag source)
        {
            if (source == null)
                return null;
            CopyTypeIDValue(source);
            return Fill(source);
        }

        public ConnectionComponentTag()
        {
        }

        public ConnectionComponentTag Map(Galvinia.Common.DomainObjects.DataObjects.ConnectionComponentTag source)
        {
            if (source == null)
                return null;
            AddTypeIDValue(source);
            return Fill(source);
        }

        /// <summary>
        /// Unlike the component's Fill there is no list to reset. It copies the keys and tag text,
        /// then turns the owning component back into a ConnectionComponent DTO.
        /// </summary>
        private ConnectionComponentTag Fill(Galvinia.Common.DomainObjects.DataObjects.ConnectionComponentTag source)
        {
            this.ComponentTypeID = source.ComponentTypeID;
            // A plain Guid copied in both directions, so the link to the owner survives JSON even
            // though the ConnectionComponent object is left out.
            this.ConnectionComponentID = source.ConnectionComponentID;
            this.ConnectionComponentTagID = source.ConnectionComponentTagID;
            this.Tag = source.Tag;
            this.TagNumber = source.TagNumber;
            // ID and InstanceID are read here, but Map() does not set them on its target.
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            this.ComponentType = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ComponentType, ComponentType>(source.ComponentType);
            this.ConnectionComponent = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent, ConnectionComponent>(source.ConnectionComponent);
            this.CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            return this;
        }

        /// <summary>
        /// ComponentTypeID follows the mapped ComponentType on the data object.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.ConnectionComponentTag Map()
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.ConnectionComponentTag();
            target.ConnectionComponentTagID = this.ConnectionComponentTagID;
            target.ConnectionComponentID = this.ConnectionComponentID;
            target.Tag = this.Tag;
            target.TagNumber = this.TagNumber;
            // Registered before the nested objects are mapped, the same order
            // ConnectionComponent.Map() uses.
            AddTargetToInstanceRepository<ConnectionComponentTag, Galvinia.Common.DomainObjects.DataObjects.ConnectionComponentTag>(target);
            target.ComponentType = MapIfNotNull<ComponentType, Galvinia.Common.DomainObjects.DataObjects.ComponentType>(this.ComponentType);
            target.ConnectionComponent = MapIfNotNull<ConnectionComponent, Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent>(this.ConnectionComponent);
            target.CircuitStatus = MapIfNotNull<ProjectCircuitStatus, Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(this.CircuitStatus);
            target.LastValidationResult = this.LastValidationResult;
            return target;
        }

        public int? ComponentTypeID { get; set; }
        public Guid ConnectionComponentID { get; set; }
        public Guid ConnectionComponentTagID { get; set; }
        public string Tag { get; set; }
        public int TagNumber { get; set; }
        public Guid ID { get; set; }
        public Guid InstanceID { get; set; }
        /// <summary>
        /// The state flags from here down to IsReferenceDto are copied by neither Fill nor Map().
        /// </summary>
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        public ComponentType ComponentType { get; set; }

        /// <summary>
        /// Back-reference to the owning component, kept out of JSON: the component writes its
        /// tags, and the tag writing the component again would loop.
        /// </summary>
        [JsonIgnore]
        public ConnectionComponent ConnectionComponent { get; set; }
        public ProjectCircuitStatus CircuitStatus { get; set; }
        /// <summary>
        /// Not serialized, and never set by Fill; Map() passes on whatever code assigned.
        /// </summary>
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
    }
}
