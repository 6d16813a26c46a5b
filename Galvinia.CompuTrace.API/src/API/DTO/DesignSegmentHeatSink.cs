/*
 * Converts the heat-sink allocation of a design segment between this API object and the domain
 * DesignSegmentHeatSink, in both directions. Copy and Map(source) fill this object from a domain
 * item, turning the linked SegmentHeatSink and CircuitStatus into nested API objects, and return
 * this so they can be chained after new. Map() goes the other way: it builds a fresh domain item
 * from the current values, registers it in the instance repository, and then maps the nested
 * objects. The two inbound methods differ only in their first base-class call, CopyTypeIDValue or
 * AddTypeIDValue.
 */
using System;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.API.DTO
{
    public class DesignSegmentHeatSink : DomainKeyEntity, IDesignSegmentHeatSink
    {
        /// <summary>
        /// Returns null rather than this when the source is null, so a caller chaining off new
        /// DesignSegmentHeatSink().Copy(x) must check the result before using it.
        /// </summary>
        public DesignSegmentHeatSink Copy(Galvinia.Common.DomainObjects.DataObjects.DesignSegmentHeatSink source)
        {
            if (source == null)
                return null;

            CopyTypeIDValue(source);
            SegmentHeatSinkID = source.SegmentHeatSinkID;
            HeatLossPerHeatSink = source.HeatLossPerHeatSink;
            AllocationPerHeatSink = source.AllocationPerHeatSink;
            ID = source.ID;
            InstanceID = source.InstanceID;
            // Both the scalar SegmentHeatSinkID above and the converted nested object are kept, so
            // the key is still available when the nested object is absent.
            SegmentHeatSink = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SegmentHeatSink, SegmentHeatSink>(source.SegmentHeatSink);
            CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            return this;
        }

        public DesignSegmentHeatSink()
        {
        }

        public DesignSegmentHeatSink Map(Galvinia.Common.DomainObjects.DataObjects.DesignSegmentHeatSink source)
        {
            if (source == null)
                return null;

            AddTypeIDValue(source);
            SegmentHeatSinkID = source.SegmentHeatSinkID;
            HeatLossPerHeatSink = source.HeatLossPerHeatSink;
            AllocationPerHeatSink = source.AllocationPerHeatSink;
            ID = source.ID;
            InstanceID = source.InstanceID;
            SegmentHeatSink = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SegmentHeatSink, SegmentHeatSink>(source.SegmentHeatSink);
            CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            return this;
        }

        /// <summary>
        /// SegmentHeatSinkID is written to the domain item here (through its model constructor), and
        /// the nested SegmentHeatSink is mapped when present.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.DesignSegmentHeatSink Map()
        {
            var item = new Galvinia.Common.DomainObjects.DataObjects.DesignSegmentHeatSink(new Galvinia.Common.DomainObjects.DataModels.Project.DesignSegmentHeatSinkModel { SegmentHeatSinkID = SegmentHeatSinkID });
            item.AllocationPerHeatSink = AllocationPerHeatSink;
            item.HeatLossPerHeatSink = HeatLossPerHeatSink;
            // Registration comes after the key values are set and before CircuitStatus and
            // SegmentHeatSink are mapped, so the item is already in the repository while those
            // nested mappings run.
            AddTargetToInstanceRepository<DesignSegmentHeatSink, Galvinia.Common.DomainObjects.DataObjects.DesignSegmentHeatSink>(item);
            item.CircuitStatus = MapIfNotNull<ProjectCircuitStatus,Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(CircuitStatus);
            // Passed through as-is; because the property is excluded from JSON, it only has a
            // value when it was set in code, never from a request body.
            item.LastValidationResult = LastValidationResult;
            item.SegmentHeatSink = MapIfNotNull<SegmentHeatSink, Galvinia.Common.DomainObjects.DataObjects.SegmentHeatSink>(this.SegmentHeatSink);
            return item;
        }

        public Guid SegmentHeatSinkID { get; set; }
        /// <summary>
        /// Nullable, so a missing heat-loss value travels through Copy, Map and Map() as null.
        /// AllocationPerHeatSink, by contrast, defaults to 0.
        /// </summary>
        public double? HeatLossPerHeatSink { get; set; }
        public double AllocationPerHeatSink { get; set; }
        public Guid ID { get; set; }
        public Guid InstanceID { get; set; }

        /// <summary>
        /// These state flags are plain stored values; none of the three mapping methods here
        /// assigns them directly.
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
        /// Excluded from JSON, so an object read from a request body has this set to null. Map()
        /// then hands null to MapIfNotNull, and only SegmentHeatSinkID carries the link over the
        /// wire.
        /// </summary>
        [JsonIgnoreAttribute]
        public SegmentHeatSink SegmentHeatSink { get; set; }

        public ProjectCircuitStatus CircuitStatus { get; set; }

        #region Unused Interface Properties

        [JsonIgnoreAttribute]
        public IValidationResult LastValidationResult { get; set; }

        #endregion
    }
}
