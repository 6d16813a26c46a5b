/*
 * Converts one usage marking on a connection's MIQ specification between the shared data object
 * and its API DTO. Copy and Map(source) fill this instance from a data object, differing only in
 * whether CopyTypeIDValue or AddTypeIDValue runs first, and both return null for a null source.
 * Map() creates a new data object carrying the connection and marking keys and registers it with
 * the instance repository. It then maps the parent specification, the marking lookup and the
 * circuit status onto that object.
 */
using Newtonsoft.Json;
using System;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    public class ConnectionMIQUsageMarking : DomainKeyEntity, IConnectionMIQUsageMarking
    {
        /// <summary>
        /// Overwrites the three keys, ID and InstanceID, then rebuilds the parent specification,
        /// marking lookup and circuit status as DTOs. The dirty and reference flags keep the values
        /// they already had.
        /// </summary>
        public ConnectionMIQUsageMarking Copy(Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQUsageMarking source)
        {
            if (source == null)
            {
                return null;
            }

            CopyTypeIDValue(source);

            this.MIQUsageMarkingID = source.MIQUsageMarkingID;
            this.ConnectionMIQUsageMarkingID = source.ConnectionMIQUsageMarkingID;
            this.ConnectionID = source.ConnectionID;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            this.ConnectionMIQSpecification = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQSpecification, ConnectionMIQSpecification>(source.ConnectionMIQSpecification);
            this.MIQUsageMarking = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.MIQUsageMarking, MIQUsageMarking>(source.MIQUsageMarking);
            this.CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            return this;
        }

        public ConnectionMIQUsageMarking()
        {
        }

        public ConnectionMIQUsageMarking Map(Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQUsageMarking source)
        {
            if (source == null)
            {
                return null;
            }

            // This call is the only difference from Copy, so change both methods together when
            // adding fields.
            AddTypeIDValue(source);

            this.MIQUsageMarkingID = source.MIQUsageMarkingID;
            this.ConnectionMIQUsageMarkingID = source.ConnectionMIQUsageMarkingID;
            this.ConnectionID = source.ConnectionID;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            this.ConnectionMIQSpecification = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQSpecification, ConnectionMIQSpecification>(source.ConnectionMIQSpecification);
            this.MIQUsageMarking = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.MIQUsageMarking, MIQUsageMarking>(source.MIQUsageMarking);
            this.CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            return this;
        }

        public Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQUsageMarking Map()
        {
            // Only ConnectionID and ConnectionMIQUsageMarkingID are copied onto the new data
            // object. MIQUsageMarkingID, ID and InstanceID are not assigned here.
            var target = new Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQUsageMarking();
            target.ConnectionID = this.ConnectionID;
            target.ConnectionMIQUsageMarkingID = this.ConnectionMIQUsageMarkingID;
            // Registered before the nested objects are mapped. Keep that order, since the parent
            // specification is mapped after this point.
            AddTargetToInstanceRepository<ConnectionMIQUsageMarking, Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQUsageMarking>(target);
            target.CircuitStatus = MapIfNotNull<ProjectCircuitStatus, Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(this.CircuitStatus);
            target.ConnectionMIQSpecification = MapIfNotNull<ConnectionMIQSpecification, Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQSpecification>(this.ConnectionMIQSpecification);
            target.LastValidationResult = this.LastValidationResult;
            target.MIQUsageMarking = MapIfNotNull<MIQUsageMarking, Galvinia.Common.DomainObjects.DataObjects.MIQUsageMarking>(this.MIQUsageMarking);
            return target;
        }

        public int MIQUsageMarkingID { get; set; }

        public Guid ConnectionMIQUsageMarkingID { get; set; }

        public Guid ConnectionID { get; set; }

        public Guid ID { get; set; }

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
        /// Newtonsoft leaves this out of JSON. The parent specification serializes this marking
        /// inside its ConnectionMIQUsageMarkings list, so writing the parent here could lead
        /// serialization back into that same list.
        /// </summary>
        [JsonIgnore]
        public ConnectionMIQSpecification ConnectionMIQSpecification { get; set; }

        public MIQUsageMarking MIQUsageMarking { get; set; }

        public ProjectCircuitStatus CircuitStatus { get; set; }

        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
    }
}
