/*
 * Converts pipe size records between the domain PipeSize and this JSON shape. Copy and Map(source)
 * copy the metric diameters, the imperial values, the type name, the flags and the parent entity
 * into this instance and return it, or return null for a null source. The two differ only in their
 * first base call. Map() builds a new domain PipeSize from the three diameters and PipeSizeID and
 * registers it with the instance repository. It then attaches the validation result, the parent
 * entity and the mapped PipeType. PipeType, ParentEntity and LastValidationResult are excluded
 * from JSON, so after deserialization Map() reads them as null.
 */
namespace Galvinia.CompuTrace.API.DTO
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
    using Galvinia.Common.DomainObjects.Interfaces;
    
    
    public class PipeSize : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IPipeSize
    {
        public Galvinia.CompuTrace.API.DTO.PipeSize Copy(Galvinia.Common.DomainObjects.DataObjects.PipeSize source)
        {
            if ((source == null))
            {
                return null;
            }
            // This base call is the only step that differs from Map(source); any change to the
            // assignments below must be made in both methods.
            base.CopyTypeIDValue(source);
            this.PipeTypeID = source.PipeTypeID;
            this.PipeSizeID = source.PipeSizeID;
            this.NominalDiameter = source.NominalDiameter;
            this.ActualInnerDiameter = source.ActualInnerDiameter;
            this.ActualOuterDiameter = source.ActualOuterDiameter;
            // _IsReferenced, PipeTypeName, PipeMetric, the imperial values and MaxPipeTraceRatio
            // flow only from domain to DTO; Map() writes none of them back.
            this._IsReferenced = source._IsReferenced;
            this.ID = source.ID;
            this.ParentEntity = source.ParentEntity;
            this.PipeTypeName = source.PipeTypeName;
            this.PipeMetric = source.PipeMetric;
            this.ActualOuterCircumferenceImperial = source.ActualOuterCircumferenceImperial;
            this.ActualOuterDiameterImperial = source.ActualOuterDiameterImperial;
            this.ActualInnerDiameterImperial = source.ActualInnerDiameterImperial;
            this.NominalDiameterImperial = source.NominalDiameterImperial;
            this.WallThicknessImperial = source.WallThicknessImperial;
            this.CircumferenceImperial = source.CircumferenceImperial;
            this.MaxPipeTraceRatio = source.MaxPipeTraceRatio;
            this.InstanceID = source.InstanceID;
            // The nested type becomes a DTO through CreateIfNotNull from source.PipeType;
            // PipeTypeID is copied separately and is not used to find it.
            this.PipeType = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.PipeType, Galvinia.CompuTrace.API.DTO.PipeType>(source.PipeType);
            return this;
        }
        
        public PipeSize()
        {
        }
        
        /// <summary>
        /// This repeats Copy but starts with AddTypeIDValue; it returns null for a null source and
        /// this otherwise.
        /// </summary>
        public Galvinia.CompuTrace.API.DTO.PipeSize Map(Galvinia.Common.DomainObjects.DataObjects.PipeSize source)
        {
            if ((source == null))
            {
                return null;
            }
            base.AddTypeIDValue(source);
            this.PipeTypeID = source.PipeTypeID;
            this.PipeSizeID = source.PipeSizeID;
            this.NominalDiameter = source.NominalDiameter;
            this.ActualInnerDiameter = source.ActualInnerDiameter;
            this.ActualOuterDiameter = source.ActualOuterDiameter;
            this._IsReferenced = source._IsReferenced;
            this.ID = source.ID;
            this.ParentEntity = source.ParentEntity;
            this.PipeTypeName = source.PipeTypeName;
            this.PipeMetric = source.PipeMetric;
            this.ActualOuterCircumferenceImperial = source.ActualOuterCircumferenceImperial;
            this.ActualOuterDiameterImperial = source.ActualOuterDiameterImperial;
            this.ActualInnerDiameterImperial = source.ActualInnerDiameterImperial;
            this.NominalDiameterImperial = source.NominalDiameterImperial;
            this.WallThicknessImperial = source.WallThicknessImperial;
            this.CircumferenceImperial = source.CircumferenceImperial;
            this.MaxPipeTraceRatio = source.MaxPipeTraceRatio;
            this.InstanceID = source.InstanceID;
            this.PipeType = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.PipeType, Galvinia.CompuTrace.API.DTO.PipeType>(source.PipeType);
            return this;
        }
        
        /// <summary>
        /// The only scalars written are ActualInnerDiameter, ActualOuterDiameter, NominalDiameter
        /// and PipeSizeID; PipeTypeID and ID are not assigned to result here.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.PipeSize Map()
        {
            Galvinia.Common.DomainObjects.DataObjects.PipeSize result = new Galvinia.Common.DomainObjects.DataObjects.PipeSize();
            result.ActualInnerDiameter = this.ActualInnerDiameter;
            result.ActualOuterDiameter = this.ActualOuterDiameter;
            result.NominalDiameter = this.NominalDiameter;
            result.PipeSizeID = this.PipeSizeID;
            // Registration comes after the scalars and before the parent entity and pipe type are
            // attached, the same order the other DTOs here use.
            base.AddTargetToInstanceRepository<Galvinia.CompuTrace.API.DTO.PipeSize, Galvinia.Common.DomainObjects.DataObjects.PipeSize>(result);
            result.LastValidationResult = this.LastValidationResult;
            // The parent entity is passed on as the same interface reference, not mapped.
            result.ParentEntity = this.ParentEntity;
            // The type comes from the PipeType DTO, not from PipeTypeID. PipeType is JsonIgnore,
            // so a PipeSize deserialized from JSON passes null here even when PipeTypeID is set.
            result.PipeType = base.MapIfNotNull<Galvinia.CompuTrace.API.DTO.PipeType, Galvinia.Common.DomainObjects.DataObjects.PipeType>(this.PipeType);
            return result;
        }
        
        public System.Guid PipeTypeID
        {
            get;
            set;
        }
        
        public System.Guid PipeSizeID
        {
            get;
            set;
        }
        
        /// <summary>
        /// The diameters are copied unchanged in both directions, and no unit conversion happens in
        /// this class.
        /// </summary>
        public double NominalDiameter
        {
            get;
            set;
        }
        
        public double ActualInnerDiameter
        {
            get;
            set;
        }
        
        public double ActualOuterDiameter
        {
            get;
            set;
        }
        
        public bool _IsReferenced
        {
            get;
            set;
        }
        
        public System.Guid ID
        {
            get;
            set;
        }
        
        public string PipeTypeName
        {
            get;
            set;
        }
        
        public bool PipeMetric
        {
            get;
            set;
        }
        
        /// <summary>
        /// The imperial values are copied from the source rather than computed from the metric
        /// diameters, so they agree with those diameters only as far as the source's values do.
        /// </summary>
        public double ActualOuterCircumferenceImperial
        {
            get;
            set;
        }
        
        public double ActualOuterDiameterImperial
        {
            get;
            set;
        }
        
        public double ActualInnerDiameterImperial
        {
            get;
            set;
        }
        
        public double NominalDiameterImperial
        {
            get;
            set;
        }
        
        public double WallThicknessImperial
        {
            get;
            set;
        }
        
        public double CircumferenceImperial
        {
            get;
            set;
        }
        
        /// <summary>
        /// This int is copied from the source by Copy and Map(source) and is not carried back by
        /// Map().
        /// </summary>
        public int MaxPipeTraceRatio
        {
            get;
            set;
        }
        
        public System.Guid InstanceID
        {
            get;
            set;
        }
        
        /// <summary>
        /// These override flags are stored as set; no mapping method here touches them.
        /// </summary>
        public override bool IsNew
        {
            get;
            set;
        }
        
        public override bool IsSelfDirty
        {
            get;
            set;
        }
        
        public override bool IsDirty
        {
            get;
            set;
        }
        
        public bool PropertyChangeEventsEnabled
        {
            get;
            set;
        }
        
        public override bool IsDeleted
        {
            get;
            set;
        }
        
        public System.Guid CorrelationID
        {
            get;
            set;
        }
        
        public bool IsReference
        {
            get;
            set;
        }
        
        public bool IsReferenceDto
        {
            get;
            set;
        }
        
        /// <summary>
        /// Ignored in JSON, like PipeType.PipeSizes, so neither direction of the size–type link is
        /// serialized.
        /// </summary>
        [JsonIgnore()]
        public Galvinia.CompuTrace.API.DTO.PipeType PipeType
        {
            get;
            set;
        }
        
        [JsonIgnore()]
        public Galvinia.Common.DomainObjects.Interfaces.IUserDefinableEntity ParentEntity
        {
            get;
            set;
        }
        
        [JsonIgnore()]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        {
            get;
            set;
        }
        
        /// <summary>
        /// Copy and the Map overloads neither fill nor read this list; it is null unless a caller
        /// or the JSON deserializer assigns it.
        /// </summary>
        public System.Collections.Generic.List<Galvinia.CompuTrace.API.DTO.Segment> Segments_PipeSizeID
        {
            get;
            set;
        }
    }
}
