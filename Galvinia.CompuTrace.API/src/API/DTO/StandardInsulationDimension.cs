/*
 * Carries a standard insulation dimension row, holding a nominal size, thickness, inner and outer
 * diameters and a metric flag, between the shared data-object model and the API layer. Copy and
 * Map(source) copy every field into this DTO. Map() creates a new data object with the dimension
 * fields, registers it, and then attaches the validation result. There are no nested objects, so
 * no CreateIfNotNull or MapIfNotNull steps take place.
 */
using System;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.ObjectMapping;
using DataObjects = Galvinia.Common.DomainObjects.DataObjects;
using Interfaces = Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.API.DTO
{
    public class StandardInsulationDimension : DomainKeyEntity, IStandardInsulationDimension
    {
        /// <summary>
        /// A null source returns null; otherwise CopyTypeIDValue runs, then the fields are copied
        /// and this instance is returned.
        /// </summary>
        public StandardInsulationDimension Copy(DataObjects.StandardInsulationDimension source)
        {
            if (source == null) { return null; }
            
            CopyTypeIDValue(source);
            
            this.StandardInsulationDimensionID = source.StandardInsulationDimensionID;
            this.NominalInsulationSize = source.NominalInsulationSize;
            this.Thickness = source.Thickness;
            this.ActualInnerDiameter = source.ActualInnerDiameter;
            this.ActualOuterDiameter = source.ActualOuterDiameter;
            this.IsMetric = source.IsMetric;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            
            return this;
        }

        public StandardInsulationDimension()
        {
            
        }
        
        /// <summary>
        /// Identical to Copy apart from calling AddTypeIDValue.
        /// </summary>
        public StandardInsulationDimension Map(DataObjects.StandardInsulationDimension source)
        {
            if (source == null) { return null; }
            
            AddTypeIDValue(source);
            
            this.StandardInsulationDimensionID = source.StandardInsulationDimensionID;
            this.NominalInsulationSize = source.NominalInsulationSize;
            this.Thickness = source.Thickness;
            this.ActualInnerDiameter = source.ActualInnerDiameter;
            this.ActualOuterDiameter = source.ActualOuterDiameter;
            this.IsMetric = source.IsMetric;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            return this;
        }
        
        /// <summary>
        /// The dimension values and StandardInsulationDimensionID go to the new target, but ID and
        /// InstanceID are not written.
        /// </summary>
        public DataObjects.StandardInsulationDimension Map()
        {
            var target = new DataObjects.StandardInsulationDimension();
            target.ActualInnerDiameter = this.ActualInnerDiameter;
            target.ActualOuterDiameter = this.ActualOuterDiameter;
            target.IsMetric = this.IsMetric;
            target.NominalInsulationSize = this.NominalInsulationSize;
            target.StandardInsulationDimensionID = this.StandardInsulationDimensionID;
            target.Thickness = this.Thickness;
            // Registration comes after the dimension fields and before LastValidationResult is set
            // on the target.
            AddTargetToInstanceRepository<StandardInsulationDimension,DataObjects.StandardInsulationDimension>(target);
            target.LastValidationResult = this.LastValidationResult;
            return target;
        }
        
        /// <summary>
        /// Both StandardInsulationDimensionID and ID are int and are copied separately; nothing in
        /// this class keeps them equal.
        /// </summary>
        public int StandardInsulationDimensionID{ get; set; }
        
        public double NominalInsulationSize{ get; set; }
        
        public double Thickness{ get; set; }
        
        public double ActualInnerDiameter{ get; set; }
        
        public double ActualOuterDiameter{ get; set; }
        
        public bool IsMetric{ get; set; }
        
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
