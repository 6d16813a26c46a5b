/*
 * Carries a standard pipe diameter row, holding a nominal pipe size and a DN value, between the
 * shared data-object model and the API layer. Copy and Map(source) copy every field into this DTO.
 * Map() creates a new data object from the size fields, registers it, and then sets the validation
 * result.
 */
using System;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.ObjectMapping;
using DataObjects = Galvinia.Common.DomainObjects.DataObjects;
using Interfaces = Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.API.DTO
{
    public class StandardPipeDiameter : DomainKeyEntity, IStandardPipeDiameter
    {
        /// <summary>
        /// Returns null for a null source; otherwise it calls CopyTypeIDValue, copies the five
        /// fields and returns this instance.
        /// </summary>
        public StandardPipeDiameter Copy(DataObjects.StandardPipeDiameter source)
        {
            if (source == null) { return null; }
            
            CopyTypeIDValue(source);
            
            this.StandardPipeDiameterID = source.StandardPipeDiameterID;
            this.NominalPipeSize = source.NominalPipeSize;
            this.DN = source.DN;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            
            return this;
        }

        public StandardPipeDiameter()
        {
            
        }
        
        /// <summary>
        /// Same assignments as Copy, with AddTypeIDValue in place of CopyTypeIDValue.
        /// </summary>
        public StandardPipeDiameter Map(DataObjects.StandardPipeDiameter source)
        {
            if (source == null) { return null; }
            
            AddTypeIDValue(source);
            
            this.StandardPipeDiameterID = source.StandardPipeDiameterID;
            this.NominalPipeSize = source.NominalPipeSize;
            this.DN = source.DN;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            return this;
        }
        
        /// <summary>
        /// Only DN, NominalPipeSize and StandardPipeDiameterID are written to the new target; ID
        /// and InstanceID stay on the DTO.
        /// </summary>
        public DataObjects.StandardPipeDiameter Map()
        {
            var target = new DataObjects.StandardPipeDiameter();
            target.DN = this.DN;
            target.NominalPipeSize = this.NominalPipeSize;
            target.StandardPipeDiameterID = this.StandardPipeDiameterID;
            // The target is registered after its size fields are set and before the validation
            // result is attached.
            AddTargetToInstanceRepository<StandardPipeDiameter,DataObjects.StandardPipeDiameter>(target);
            target.LastValidationResult = this.LastValidationResult;
            return target;
        }
        
        public int StandardPipeDiameterID{ get; set; }
        
        public double NominalPipeSize{ get; set; }
        
        /// <summary>
        /// DN is an int while NominalPipeSize is a double; each is copied as it is, with no
        /// conversion between them.
        /// </summary>
        public int DN{ get; set; }
        
        public int ID{ get; set; }
        
        public Guid InstanceID { get; set; }

		public override bool IsNew { get; set; }

		public override bool IsSelfDirty { get; set; }

		public override bool IsDirty { get; set; }
		
		public bool PropertyChangeEventsEnabled { get; set; }

		public override bool IsDeleted { get; set; }
		
		public Guid CorrelationID { get; set; }
		
		public bool IsReference { get; set; }
		
		public bool IsReferenceDto { get; set; }
		
		[Newtonsoft.Json.JsonIgnore] public Interfaces.IValidationResult LastValidationResult { get; set; }
    }
}
