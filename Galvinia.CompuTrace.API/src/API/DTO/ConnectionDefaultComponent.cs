/*
 * Converts the link between a connection and its default component set between the shared data
 * object and this API DTO. Copy and Map(source) differ only in the type-ID step before the shared
 * Fill. Fill copies the two IDs and InstanceID and converts both linked objects. Map() builds a
 * new data object with only DefaultComponentID set directly, registers it, and then maps both
 * linked objects back.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// DTO for the link between a connection and its default component set.
    /// </summary>
    public class ConnectionDefaultComponent : DomainKeyEntity, IConnectionDefaultComponent
    {
        /// <summary>
        /// Returns null for a null source without running the type-ID step. Otherwise it fills and
        /// returns this same instance.
        /// </summary>
        public ConnectionDefaultComponent Copy(Galvinia.Common.DomainObjects.DataObjects.ConnectionDefaultComponent source)
        {
            if (source == null)
                return null;
            CopyTypeIDValue(source);
            return Fill(source);
        }

        public ConnectionDefaultComponent()
        {
        }

        public ConnectionDefaultComponent Map(Galvinia.Common.DomainObjects.DataObjects.ConnectionDefaultComponent source)
        {
            if (source == null)
                return null;
            AddTypeIDValue(source);
            return Fill(source);
        }

        private ConnectionDefaultComponent Fill(Galvinia.Common.DomainObjects.DataObjects.ConnectionDefaultComponent source)
        {
            this.ConnectionID = source.ConnectionID;
            this.DefaultComponentID = source.DefaultComponentID;
            // InstanceID is read here, but Map() does not set it on its target.
            this.InstanceID = source.InstanceID;
            this.DefaultComponent = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DefaultComponent, DefaultComponent>(source.DefaultComponent);
            this.Connection = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Connection, Connection>(source.Connection);
            return this;
        }

        /// <summary>
        /// ConnectionID follows the mapped Connection on the data object.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.ConnectionDefaultComponent Map()
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.ConnectionDefaultComponent();
            target.DefaultComponentID = this.DefaultComponentID;
            // Registered before DefaultComponent and Connection are mapped, matching the other
            // DTOs' Map().
            AddTargetToInstanceRepository<ConnectionDefaultComponent, Galvinia.Common.DomainObjects.DataObjects.ConnectionDefaultComponent>(target);
            target.DefaultComponent = MapIfNotNull<DefaultComponent, Galvinia.Common.DomainObjects.DataObjects.DefaultComponent>(this.DefaultComponent);
            target.Connection = MapIfNotNull<Connection, Galvinia.Common.DomainObjects.DataObjects.Connection>(this.Connection);
            target.LastValidationResult = this.LastValidationResult;
            return target;
        }

        public Guid ConnectionID { get; set; }
        public Guid DefaultComponentID { get; set; }
        public Guid InstanceID { get; set; }
        /// <summary>
        /// These state flags, CorrelationID and the reference flags are copied by neither Fill nor
        /// Map().
        /// </summary>
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        public DefaultComponent DefaultComponent { get; set; }
        /// <summary>
        /// Kept out of JSON, so a deserialized DTO carries only ConnectionID, and Map() does not
        /// copy that ID itself.
        /// </summary>
        [JsonIgnore]
        public Connection Connection { get; set; }
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
    }
}
