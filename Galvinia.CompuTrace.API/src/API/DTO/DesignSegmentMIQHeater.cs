/*
 * Converts the link between a design segment and a design MIQ heater between this API object and
 * the domain DesignSegmentMIQHeater. Copy and Map(source) fill this object from a domain link,
 * with nested API objects for the heater, the segment and the circuit status, and return this for
 * chaining. Map() builds a new domain link from the IDs, registers it in the instance repository,
 * and then converts the nested objects back. Unlike the heater-set link, it maps the nested
 * objects directly rather than looking them up by ID. The inbound methods differ only in calling
 * CopyTypeIDValue or AddTypeIDValue first.
 */
using System;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.API.DTO
{
    public class DesignSegmentMIQHeater : DomainKeyEntity, IDesignSegmentMIQHeater
    {
        /// <summary>
        /// A null source gives a null result, so a chained call must be checked before use.
        /// </summary>
        public DesignSegmentMIQHeater Copy(Galvinia.Common.DomainObjects.DataObjects.DesignSegmentMIQHeater source)
        {
            if (source == null)
                return null;

            CopyTypeIDValue(source);
            // Copied straight from the source's own DesignSegmentID, not from the nested segment,
            // so it keeps its value even when the nested segment is null.
            DesignSegmentID = source.DesignSegmentID;
            DesignSegmentMIQHeaterID = source.DesignSegmentMIQHeaterID;
            DesignMIQHeaterID = source.DesignMIQHeaterID;
            // The parent is copied by reference and kept out of JSON, so only in-process callers
            // ever see it.
            PrimaryParent = source.PrimaryParent;
            ID = source.ID;
            InstanceID = source.InstanceID;
            // Each linked domain object that is present is turned into its API type, which brings
            // the heater's and the segment's data along with this link.
            DesignMIQHeater = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignMIQHeater, DesignMIQHeater>(source.DesignMIQHeater);
            this.DesignSegment = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignSegment, DesignSegment>(source.DesignSegment);
            CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            return this;
        }

        public DesignSegmentMIQHeater()
        {
        }

        public DesignSegmentMIQHeater Map(Galvinia.Common.DomainObjects.DataObjects.DesignSegmentMIQHeater source)
        {
            if (source == null)
                return null;

            AddTypeIDValue(source);
            DesignSegmentID = source.DesignSegmentID;
            DesignSegmentMIQHeaterID = source.DesignSegmentMIQHeaterID;
            DesignMIQHeaterID = source.DesignMIQHeaterID;
            PrimaryParent = source.PrimaryParent;
            ID = source.ID;
            InstanceID = source.InstanceID;
            DesignMIQHeater = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignMIQHeater, DesignMIQHeater>(source.DesignMIQHeater);
            this.DesignSegment = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignSegment, DesignSegment>(source.DesignSegment);
            CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            return this;
        }

        public Galvinia.Common.DomainObjects.DataObjects.DesignSegmentMIQHeater Map()
        {
            // Built with the parameterless constructor; the two IDs below are the only key values
            // written before registration.
            var item = new Galvinia.Common.DomainObjects.DataObjects.DesignSegmentMIQHeater();
            item.DesignMIQHeaterID = DesignMIQHeaterID;
            item.DesignSegmentMIQHeaterID = DesignSegmentMIQHeaterID;
            // The item enters the repository before CircuitStatus, DesignMIQHeater and
            // DesignSegment are mapped, so it is already registered while they are converted.
            AddTargetToInstanceRepository<DesignSegmentMIQHeater, Galvinia.Common.DomainObjects.DataObjects.DesignSegmentMIQHeater>(item);
            item.CircuitStatus = MapIfNotNull<ProjectCircuitStatus,Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(CircuitStatus);
            // The nested heater and segment are converted from this object's own nested objects,
            // not fetched by ID. They are therefore only set on the domain item when this object
            // carries them.
            item.DesignMIQHeater = MapIfNotNull<DesignMIQHeater, Galvinia.Common.DomainObjects.DataObjects.DesignMIQHeater>(this.DesignMIQHeater);
            item.DesignSegment = MapIfNotNull<DesignSegment, Galvinia.Common.DomainObjects.DataObjects.DesignSegment>(this.DesignSegment);
            item.LastValidationResult = LastValidationResult;
            return item;
        }

        public Guid DesignSegmentID { get; set; }
        public Guid DesignSegmentMIQHeaterID { get; set; }
        public Guid DesignMIQHeaterID { get; set; }
        public Guid ID { get; set; }
        public Guid InstanceID { get; set; }

        /// <summary>
        /// Plain stored flags; none of the mapping methods here assigns them directly.
        /// </summary>
        public override bool IsNew { get; set; }

        public override bool IsSelfDirty { get; set; }

        public override bool IsDirty { get; set; }

        public bool PropertyChangeEventsEnabled { get; set; }

        public override bool IsDeleted { get; set; }

        public Guid CorrelationID { get; set; }

        public bool IsReference { get; set; }

        public bool IsReferenceDto { get; set; }

        /// <summary>
        /// Serialized with the link and read back by Map(), so it must be populated in the request
        /// for the domain link to get its heater object.
        /// </summary>
        public DesignMIQHeater DesignMIQHeater { get; set; }

        public DesignSegment DesignSegment { get; set; }

        public ProjectCircuitStatus CircuitStatus { get; set; }

        #region Unused Interface Properties

        /// <summary>
        /// Excluded from JSON, and Map() does not copy it to the domain item.
        /// </summary>
        [JsonIgnoreAttribute]
        public Galvinia.Common.DomainObjects.Interfaces.ICircuitEntity PrimaryParent { get; set; }

        [JsonIgnoreAttribute]
        public IValidationResult LastValidationResult { get; set; }

        #endregion
    }
}
