/*
 * Carries a segment reference, a reference number attached to a segment, between the shared
 * data-object model and the API layer. Copy and Map(source) fill the DTO from a
 * DataObjects.SegmentReference and turn the nested Segment and CircuitStatus into DTOs. Map() goes
 * the other way: it creates a new data object, registers it, and then maps the nested DTOs back.
 */
using System;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.ObjectMapping;
using DataObjects = Galvinia.Common.DomainObjects.DataObjects;
using Interfaces = Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.API.DTO
{
    public class SegmentReference : DomainKeyEntity, ISegmentReference
    {
        /// <summary>
        /// Returns null for a null source without touching this instance; otherwise it calls
        /// CopyTypeIDValue first, copies each field and returns this instance.
        /// </summary>
        public SegmentReference Copy(DataObjects.SegmentReference source)
        {
            if (source == null) { return null; }
            
            CopyTypeIDValue(source);
            
            this.SegmentID = source.SegmentID;
            this.SegmentReferenceID = source.SegmentReferenceID;
            this.ReferenceNumber = source.ReferenceNumber;
            this.Segment = this.CreateIfNotNull<DataObjects.Segment, Segment>(source.Segment);
            this.ID = source.ID;
            this.CircuitStatus = this.CreateIfNotNull<DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            this.InstanceID = source.InstanceID;
            
            return this;
        }

        public SegmentReference()
        {
            
        }
        
        /// <summary>
        /// Same field assignments as Copy, but it calls AddTypeIDValue instead of CopyTypeIDValue.
        /// </summary>
        public SegmentReference Map(DataObjects.SegmentReference source)
        {
            if (source == null) { return null; }
            
            AddTypeIDValue(source);
            
            this.SegmentID = source.SegmentID;
            this.SegmentReferenceID = source.SegmentReferenceID;
            this.ReferenceNumber = source.ReferenceNumber;
            this.Segment = this.CreateIfNotNull<DataObjects.Segment, Segment>(source.Segment);
            this.ID = source.ID;
            this.CircuitStatus = this.CreateIfNotNull<DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            this.InstanceID = source.InstanceID;
            return this;
        }
        
        /// <summary>
        /// Builds a new data object carrying ReferenceNumber, SegmentReferenceID, the nested
        /// objects and the validation result; SegmentID, ID and InstanceID are not written to it.
        /// </summary>
        public DataObjects.SegmentReference Map()
        {
            var target = new DataObjects.SegmentReference();
            target.ReferenceNumber = this.ReferenceNumber;
            target.SegmentReferenceID = this.SegmentReferenceID;
            // Registration happens after the scalar fields are set and before CircuitStatus and
            // Segment are mapped, so those nested mappings see this target already registered.
            AddTargetToInstanceRepository<SegmentReference,DataObjects.SegmentReference>(target);
            target.CircuitStatus = MapIfNotNull<ProjectCircuitStatus, DataObjects.ProjectCircuitStatus>(this.CircuitStatus);
            target.LastValidationResult = this.LastValidationResult;
            target.Segment = this.MapIfNotNull<Segment, DataObjects.Segment>(this.Segment);
            return target;
        }
        
        public Guid SegmentID{ get; set; }
        
        public Guid SegmentReferenceID{ get; set; }
        
        /// <summary>
        /// A string with no checks in either direction, so null or empty values pass through
        /// unchanged.
        /// </summary>
        public string ReferenceNumber{ get; set; }
        
        public Segment Segment { get; set; } 
        
        public Guid ID{ get; set; }
        
        public DTO.ProjectCircuitStatus CircuitStatus { get; set; } 
        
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
		/// Ignored by Newtonsoft.Json, so validation results are never sent over the wire with this
		/// DTO.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore] public Interfaces.IValidationResult LastValidationResult { get; set; }
    }
}
