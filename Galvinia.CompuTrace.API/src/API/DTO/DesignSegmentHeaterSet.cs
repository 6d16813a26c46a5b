/*
 * Converts the link between a design segment and a design heater set between this API object and
 * the domain DesignSegmentHeaterSet. Copy and Map(source) fill this object from a domain link,
 * building nested API objects for the heater set, the segment and the circuit status, and return
 * this for chaining. Map() works differently from the other mappings here: it looks up the heater
 * set and the segment in the instance repository by their IDs instead of converting the nested
 * objects. Those referenced objects therefore have to be in the repository before Map() runs. The
 * two inbound methods differ only in their first base-class call.
 */
using System;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.API.DTO
{
    public class DesignSegmentHeaterSet : DomainKeyEntity, IDesignSegmentHeaterSet
    {
        /// <summary>
        /// Returns null for a null source; otherwise every assignment below overwrites this
        /// object's values, and this is returned.
        /// </summary>
        public DesignSegmentHeaterSet Copy(Galvinia.Common.DomainObjects.DataObjects.DesignSegmentHeaterSet source)
        {
            if (source == null)
                return null;

            CopyTypeIDValue(source);
            DesignHeaterSetID = source.DesignHeaterSetID;
            // The segment key comes from the nested segment's SegmentID, not from a scalar ID on
            // the source. For example, a source whose DesignSegment is null gets Guid.Empty here.
            DesignSegmentID = source.DesignSegment?.SegmentID ?? Guid.Empty;
            DesignSegmentHeaterSetID = source.DesignSegmentHeaterSetID;
            // PrimaryParent is copied as the same object reference the source holds, not converted
            // into an API type.
            PrimaryParent = source.PrimaryParent;
            ID = source.ID;
            InstanceID = source.InstanceID;
            // The nested objects are converted to API types for output, although Map() does not
            // read them back; it uses the IDs instead.
            this.DesignHeaterSet = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSet, DesignHeaterSet>(source.DesignHeaterSet);
            this.DesignSegment = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignSegment, DesignSegment>(source.DesignSegment);
            CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            return this;
        }

        public DesignSegmentHeaterSet()
        {
        }

        public DesignSegmentHeaterSet Map(Galvinia.Common.DomainObjects.DataObjects.DesignSegmentHeaterSet source)
        {
            if (source == null)
                return null;

            AddTypeIDValue(source);
            DesignHeaterSetID = source.DesignHeaterSetID;
            DesignSegmentID = source.DesignSegment?.SegmentID ?? Guid.Empty;
            DesignSegmentHeaterSetID = source.DesignSegmentHeaterSetID;
            PrimaryParent = source.PrimaryParent;
            ID = source.ID;
            InstanceID = source.InstanceID;
            this.DesignHeaterSet = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSet, DesignHeaterSet>(source.DesignHeaterSet);
            this.DesignSegment = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignSegment, DesignSegment>(source.DesignSegment);
            CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            return this;
        }

        public Galvinia.Common.DomainObjects.DataObjects.DesignSegmentHeaterSet Map()
        {
            var item = new Galvinia.Common.DomainObjects.DataObjects.DesignSegmentHeaterSet();
            item.DesignHeaterSetID = DesignHeaterSetID;
            item.DesignSegmentHeaterSetID = DesignSegmentHeaterSetID;
            // The domain item gets the same DesignSegmentID that Copy or Map derived, so a
            // Guid.Empty from a missing segment carries through here.
            item.DesignSegmentID = DesignSegmentID;
            // Resolves the heater set by DesignHeaterSetID from the instance repository, which
            // must already hold it. The DesignHeaterSet object on this instance plays no part.
            item.DesignHeaterSet = GetInstanceRepositoryObject<Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSet>(DesignHeaterSetID, false);
            // The segment is found the same way by DesignSegmentID; with Guid.Empty, the lookup
            // receives that empty key.
            item.DesignSegment = GetInstanceRepositoryObject<Galvinia.Common.DomainObjects.DataObjects.DesignSegment>(DesignSegmentID , false);
            
            // Registration happens only after both lookups, so this link is not yet in the
            // repository while they run.
            AddTargetToInstanceRepository<DesignSegmentHeaterSet, Galvinia.Common.DomainObjects.DataObjects.DesignSegmentHeaterSet>(item);
            item.CircuitStatus = MapIfNotNull<ProjectCircuitStatus,Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(CircuitStatus);
            item.LastValidationResult = LastValidationResult;
            return item;
        }

        public Guid DesignHeaterSetID { get; set; }
        public Guid DesignSegmentID { get; set; }
        public Guid DesignSegmentHeaterSetID { get; set; }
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
        /// Filled by Copy and Map for output only; Map() resolves the domain heater set by ID
        /// instead.
        /// </summary>
        public DesignHeaterSet DesignHeaterSet { get; set; }

        public DesignSegment DesignSegment { get; set; }

        public ProjectCircuitStatus CircuitStatus { get; set; }

        #region Unused Interface Properties

        /// <summary>
        /// Excluded from JSON and not written back by Map(); it only holds the reference copied in
        /// by Copy or Map.
        /// </summary>
        [JsonIgnoreAttribute]
        public Galvinia.Common.DomainObjects.Interfaces.ICircuitEntity PrimaryParent { get; set; }

        [JsonIgnoreAttribute]
        public IValidationResult LastValidationResult { get; set; }

        #endregion
    }
}
