/*
 * Carries a segment heat sink record between the shared data-object model and the API layer, in
 * both directions. Copy and the Map overload that takes a source fill this DTO from a
 * DataObjects.SegmentHeatSink, and nested objects are turned into DTOs through CreateIfNotNull.
 * The parameterless Map builds a new data object from this DTO, registers it with
 * AddTargetToInstanceRepository, and then maps the nested DTOs back through MapIfNotNull. The
 * tracking flags and LastValidationResult are plain settable state; the mapping methods never read
 * the flags.
 */
using System;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.ObjectMapping;
using DataObjects = Galvinia.Common.DomainObjects.DataObjects;
using Interfaces = Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.API.DTO
{
    public class SegmentHeatSink : DomainKeyEntity, ISegmentHeatSink
    {
        /// <summary>
        /// Fills this instance from a data object and returns the same instance, so a call such as
        /// new SegmentHeatSink().Copy(src) yields the filled DTO in one expression.
        /// </summary>
        public SegmentHeatSink Copy(DataObjects.SegmentHeatSink source)
        {
            // A null source returns null and leaves every property of this instance as it was, so
            // callers must check the result rather than assume this instance came back.
            if (source == null) { return null; }
            
            // CopyTypeIDValue runs before any property is assigned; this call is the only
            // difference between Copy and Map(source), whose field assignments are otherwise the
            // same.
            CopyTypeIDValue(source);
            
            this.SegmentID = source.SegmentID;
            this.SegmentHeatSinkID = source.SegmentHeatSinkID;
            this.Quantity = source.Quantity;
            this.SupportSpacing = source.SupportSpacing;
            this.AllocationMultiplier = source.AllocationMultiplier;
            // Each nested object goes through CreateIfNotNull with the data-object type first and
            // the DTO type second, so the DTO holds DTO types and not the source's own instances.
            this.Segment = this.CreateIfNotNull<DataObjects.Segment, Segment>(source.Segment);
            this.HeatSinkPipeProperty = this.CreateIfNotNull<DataObjects.HeatSinkPipeProperty, HeatSinkPipeProperty>(source.HeatSinkPipeProperty);
            this.DesignSegmentHeatSink = this.CreateIfNotNull<DataObjects.DesignSegmentHeatSink, DesignSegmentHeatSink>(source.DesignSegmentHeatSink);
            this.ID = source.ID;
            this.SpecifySpacing = source.SpecifySpacing;
            this.CircuitStatus = this.CreateIfNotNull<DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            this.HeatSinkPipePropertyID = source.HeatSinkPipePropertyID;
            this.InstanceID = source.InstanceID;
            
            return this;
        }

        public SegmentHeatSink()
        {
            
        }
        
        /// <summary>
        /// Follows the same steps as Copy except that AddTypeIDValue replaces CopyTypeIDValue, and
        /// likewise returns null for a null source or this instance otherwise.
        /// </summary>
        public SegmentHeatSink Map(DataObjects.SegmentHeatSink source)
        {
            if (source == null) { return null; }
            
            AddTypeIDValue(source);
            
            this.SegmentID = source.SegmentID;
            this.SegmentHeatSinkID = source.SegmentHeatSinkID;
            this.Quantity = source.Quantity;
            this.SupportSpacing = source.SupportSpacing;
            this.AllocationMultiplier = source.AllocationMultiplier;
            this.Segment = this.CreateIfNotNull<DataObjects.Segment, Segment>(source.Segment);
            this.HeatSinkPipeProperty = this.CreateIfNotNull<DataObjects.HeatSinkPipeProperty, HeatSinkPipeProperty>(source.HeatSinkPipeProperty);
            this.DesignSegmentHeatSink = this.CreateIfNotNull<DataObjects.DesignSegmentHeatSink, DesignSegmentHeatSink>(source.DesignSegmentHeatSink);
            this.ID = source.ID;
            this.SpecifySpacing = source.SpecifySpacing;
            this.CircuitStatus = this.CreateIfNotNull<DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            this.HeatSinkPipePropertyID = source.HeatSinkPipePropertyID;
            this.InstanceID = source.InstanceID;
            return this;
        }
        
        /// <summary>
        /// Creates a new data object on every call and writes back only the scalar fields listed
        /// here plus the nested objects, so SegmentID, ID and InstanceID stay on the DTO and are
        /// not set on the target.
        /// </summary>
        public DataObjects.SegmentHeatSink Map()
        {
            var target = new DataObjects.SegmentHeatSink();
            target.AllocationMultiplier = this.AllocationMultiplier;
            target.Quantity = this.Quantity;
            target.SegmentHeatSinkID = this.SegmentHeatSinkID;
            target.SpecifySpacing = this.SpecifySpacing;
            target.SupportSpacing = this.SupportSpacing;
            target.HeatSinkPipePropertyID = this.HeatSinkPipePropertyID;
            // The target is registered after its scalar fields are set and before any nested
            // object is mapped, so the nested MapIfNotNull calls run while this target is already
            // registered.
            AddTargetToInstanceRepository<SegmentHeatSink,DataObjects.SegmentHeatSink>(target);
            target.CircuitStatus = MapIfNotNull<ProjectCircuitStatus, DataObjects.ProjectCircuitStatus>(this.CircuitStatus);
            target.HeatSinkPipeProperty = this.MapIfNotNull<HeatSinkPipeProperty, DataObjects.HeatSinkPipeProperty>(this.HeatSinkPipeProperty);
            // The validation result is handed over as the same reference rather than being
            // rebuilt.
            target.LastValidationResult = this.LastValidationResult;
            target.Segment = this.MapIfNotNull<Segment, DataObjects.Segment>(this.Segment);
            target.DesignSegmentHeatSink = this.MapIfNotNull<DesignSegmentHeatSink, DataObjects.DesignSegmentHeatSink>(this.DesignSegmentHeatSink);
            return target;
        }
        
        public Guid SegmentID{ get; set; }
        
        public Guid SegmentHeatSinkID{ get; set; }
        
        public int Quantity{ get; set; }
        
        /// <summary>
        /// Nullable, so a missing spacing value passes through both directions as null instead of
        /// becoming zero.
        /// </summary>
        public double? SupportSpacing{ get; set; }
        
        public decimal AllocationMultiplier{ get; set; }
        
        public Segment Segment { get; set; } 
        
        public HeatSinkPipeProperty HeatSinkPipeProperty { get; set; } 
        
        public DesignSegmentHeatSink DesignSegmentHeatSink { get; set; } 
        
        public Guid ID{ get; set; }
        
        public bool SpecifySpacing{ get; set; }

        public DTO.ProjectCircuitStatus CircuitStatus { get; set; } 
        
        public Guid HeatSinkPipePropertyID{ get; set; }
        
        public Guid InstanceID { get; set; }

		/// <summary>
		/// These overrides are plain auto-properties: nothing in this class sets them, and neither
		/// Copy nor Map reads or writes them.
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
		/// Excluded from Newtonsoft.Json serialization, so it never appears in the JSON and comes
		/// back null after deserialization; only the reverse Map passes it on.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore] public Interfaces.IValidationResult LastValidationResult { get; set; }
    }
}
