/*
 * Carries the pairing of a connection with a default MIQ specification between the shared data
 * object and an API DTO. Copy and Map(source) fill this DTO from a data object in the same way,
 * differing only in whether CopyTypeIDValue or AddTypeIDValue runs first. Both return null for a
 * null source and otherwise return this instance, so they can be chained after the constructor.
 * Map() goes the other way: it builds a new data object and registers it with the instance
 * repository before mapping its nested objects.
 */
using Newtonsoft.Json;
using System;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    public class ConnectionDefaultMIQSpecification : DomainKeyEntity, IConnectionDefaultMIQSpecification
    {
        /// <summary>
        /// Returns null without touching any field when source is null. The nested Connection and
        /// DefaultMIQSpecification go through CreateIfNotNull rather than being assigned, because
        /// these properties hold the DTO types, not the source's data objects.
        /// </summary>
        public ConnectionDefaultMIQSpecification Copy(Galvinia.Common.DomainObjects.DataObjects.ConnectionDefaultMIQSpecification source)
        {
            if (source == null)
            {
                return null;
            }

            CopyTypeIDValue(source);

            this.ConnectionID = source.ConnectionID;
            this.DefaultMIQSpecificationID = source.DefaultMIQSpecificationID;
            this.InstanceID = source.InstanceID;
            this.DefaultMIQSpecification = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DefaultMIQSpecification, DefaultMIQSpecification>(source.DefaultMIQSpecification);
            this.Connection = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Connection, Connection>(source.Connection);
            return this;
        }

        public ConnectionDefaultMIQSpecification()
        {
        }

        public ConnectionDefaultMIQSpecification Map(Galvinia.Common.DomainObjects.DataObjects.ConnectionDefaultMIQSpecification source)
        {
            if (source == null)
            {
                return null;
            }

            // This call is the only difference from Copy, so a field added to one method must be
            // added to the other to keep them alike.
            AddTypeIDValue(source);

            this.ConnectionID = source.ConnectionID;
            this.DefaultMIQSpecificationID = source.DefaultMIQSpecificationID;
            this.InstanceID = source.InstanceID;
            this.DefaultMIQSpecification = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DefaultMIQSpecification, DefaultMIQSpecification>(source.DefaultMIQSpecification);
            this.Connection = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Connection, Connection>(source.Connection);
            return this;
        }

        /// <summary>
        /// The ConnectionID and DefaultMIQSpecificationID values (through the data object's model
        /// constructor), the nested objects and the validation result are assigned on the data
        /// object built here; its InstanceID is its own.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.ConnectionDefaultMIQSpecification Map()
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.ConnectionDefaultMIQSpecification(new Galvinia.Common.DomainObjects.DataModels.Project.ConnectionDefaultMIQSpecificationModel { ConnectionID = this.ConnectionID, DefaultMIQSpecificationID = this.DefaultMIQSpecificationID });
            // Registration runs before the nested MapIfNotNull calls. Keep that order when adding
            // properties: moving it changes what the repository holds while Connection and
            // DefaultMIQSpecification are mapped.
            AddTargetToInstanceRepository<ConnectionDefaultMIQSpecification, Galvinia.Common.DomainObjects.DataObjects.ConnectionDefaultMIQSpecification>(target);
            target.Connection = MapIfNotNull<Connection, Galvinia.Common.DomainObjects.DataObjects.Connection>(this.Connection);
            target.DefaultMIQSpecification = MapIfNotNull<DefaultMIQSpecification, Galvinia.Common.DomainObjects.DataObjects.DefaultMIQSpecification>(this.DefaultMIQSpecification);
            target.LastValidationResult = this.LastValidationResult;
            return target;
        }

        public Guid ConnectionID { get; set; }

        public Guid DefaultMIQSpecificationID { get; set; }

        public Guid InstanceID { get; set; }

        /// <summary>
        /// No Copy or Map method in this class reads or writes IsNew, IsSelfDirty, IsDirty or
        /// IsDeleted, so each keeps whatever value the caller or JSON binding last set.
        /// </summary>
        public override bool IsNew { get; set; }

        public override bool IsSelfDirty { get; set; }

        public override bool IsDirty { get; set; }

        public bool PropertyChangeEventsEnabled { get; set; }

        public override bool IsDeleted { get; set; }

        public Guid CorrelationID { get; set; }

        public bool IsReference { get; set; }

        public bool IsReferenceDto { get; set; }

        public DefaultMIQSpecification DefaultMIQSpecification { get; set; }

        /// <summary>
        /// Newtonsoft leaves this out of JSON, so a serialized DTO identifies its connection only
        /// through ConnectionID, while DefaultMIQSpecification is written in full.
        /// </summary>
        [JsonIgnore]
        public Connection Connection { get; set; }

        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
    }
}
