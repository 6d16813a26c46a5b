/*
 * Converts a time-and-temperature point of a design segment's heat-up or cool-down data between
 * this API object and the domain object of the same name. Copy and Map(source) fill this object
 * from a domain point, including nested API objects for the owning DesignSegment and the
 * CircuitStatus, and return this for chaining. Map() creates a new domain point with its
 * parameterless constructor, sets the point values, registers it in the instance repository, and
 * then maps the nested objects. The two inbound methods differ only in calling CopyTypeIDValue or
 * AddTypeIDValue first.
 */
using System;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.API.DTO
{
    public class DesignSegmentHeatUpCoolDownPoint : DomainKeyEntity, IDesignSegmentHeatUpCoolDownPoint
    {
        /// <summary>
        /// A null source yields null, not an empty object, so results must be checked before
        /// chaining further calls.
        /// </summary>
        public DesignSegmentHeatUpCoolDownPoint Copy(Galvinia.Common.DomainObjects.DataObjects.DesignSegmentHeatUpCoolDownPoint source)
        {
            if (source == null)
                return null;

            CopyTypeIDValue(source);
            DesignSegmentID = source.DesignSegmentID;
            DesignSegmentHeatUpCoolDownPointID = source.DesignSegmentHeatUpCoolDownPointID;
            Temperature = source.Temperature;
            Time = source.Time;
            IsPhaseChangePoint = source.IsPhaseChangePoint;
            ID = source.ID;
            InstanceID = source.InstanceID;
            // The owning segment is converted into a nested API object as well as being recorded
            // through DesignSegmentID, so the whole segment goes along with each point.
            DesignSegment = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignSegment, DesignSegment>(source.DesignSegment);
            CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            return this;
        }

        public DesignSegmentHeatUpCoolDownPoint()
        {
        }

        public DesignSegmentHeatUpCoolDownPoint Map(Galvinia.Common.DomainObjects.DataObjects.DesignSegmentHeatUpCoolDownPoint source)
        {
            if (source == null)
                return null;

            AddTypeIDValue(source);
            DesignSegmentID = source.DesignSegmentID;
            DesignSegmentHeatUpCoolDownPointID = source.DesignSegmentHeatUpCoolDownPointID;
            Temperature = source.Temperature;
            Time = source.Time;
            IsPhaseChangePoint = source.IsPhaseChangePoint;
            ID = source.ID;
            InstanceID = source.InstanceID;
            DesignSegment = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignSegment, DesignSegment>(source.DesignSegment);
            CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            return this;
        }

        public Galvinia.Common.DomainObjects.DataObjects.DesignSegmentHeatUpCoolDownPoint Map()
        {
            // Unlike the heat-sink mapping, this domain type is built with its parameterless
            // constructor, and each value is assigned afterwards.
            var item = new Galvinia.Common.DomainObjects.DataObjects.DesignSegmentHeatUpCoolDownPoint();
            item.DesignSegmentHeatUpCoolDownPointID = DesignSegmentHeatUpCoolDownPointID;
            item.IsPhaseChangePoint = IsPhaseChangePoint;
            item.Temperature = Temperature;
            item.Time = Time;
            // Registering the item before the nested CircuitStatus and DesignSegment are mapped
            // means it is already in the repository during those mappings; keep new nested
            // mappings below this call.
            AddTargetToInstanceRepository<DesignSegmentHeatUpCoolDownPoint, Galvinia.Common.DomainObjects.DataObjects.DesignSegmentHeatUpCoolDownPoint>(item);
            item.CircuitStatus = MapIfNotNull<ProjectCircuitStatus,Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(CircuitStatus);
            // Converts the nested segment back into a domain object whenever one is present on
            // this object, so a point mapped this way carries its own segment instance.
            item.DesignSegment = MapIfNotNull<DesignSegment, Galvinia.Common.DomainObjects.DataObjects.DesignSegment>(this.DesignSegment);
            item.LastValidationResult = LastValidationResult;
            return item;
        }

        public Guid DesignSegmentID { get; set; }
        public Guid DesignSegmentHeatUpCoolDownPointID { get; set; }
        public double Temperature { get; set; }
        public double Time { get; set; }
        public bool IsPhaseChangePoint { get; set; }
        public Guid ID { get; set; }
        public Guid InstanceID { get; set; }

        /// <summary>
        /// Plain stored flags; the mapping methods in this class do not assign them directly.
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
        /// Not excluded from JSON, so when it is set, a serialized point carries the whole nested
        /// segment object with it.
        /// </summary>
        public DesignSegment DesignSegment { get; set; }

        public ProjectCircuitStatus CircuitStatus { get; set; }

        #region Unused Interface Properties

        /// <summary>
        /// Ignored by the JSON serializer, so it is only non-null when assigned in code; Map()
        /// copies whatever it holds onto the domain item.
        /// </summary>
        [JsonIgnoreAttribute]
        public IValidationResult LastValidationResult { get; set; }

        #endregion
    }
}
