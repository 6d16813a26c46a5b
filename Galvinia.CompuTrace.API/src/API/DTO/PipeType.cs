/*
 * Converts pipe type records, with their owner, unit and sizes, between the domain PipeType and
 * this JSON shape. Copy and Map(source) fill this instance, start PipeSizes as a new list filled
 * from the source's sizes, and return this, or return null for a null source. The two differ only
 * in CopyTypeIDValue versus AddTypeIDValue. Map() builds a new domain PipeType from a subset of
 * the scalars and registers it with the instance repository. It then maps the owner, the unit and
 * the sizes, in that order. Unit, Owner, LastValidationResult and PipeSizes are excluded from
 * JSON, so a deserialized PipeType reaches Map() with all four null.
 */
namespace Galvinia.CompuTrace.API.DTO
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
    
    
    public class PipeType : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IPipeType
    {
        public Galvinia.CompuTrace.API.DTO.PipeType Copy(Galvinia.Common.DomainObjects.DataObjects.PipeType source)
        {
            if ((source == null))
            {
                return null;
            }
            // This base call is the only difference from Map(source); the long assignment lists of
            // the two methods must be kept identical.
            base.CopyTypeIDValue(source);
            // Replacing the list first means a second Copy on the same instance does not keep
            // sizes from the first, and AddToList below has a non-null target.
            this.PipeSizes = new System.Collections.Generic.List<Galvinia.CompuTrace.API.DTO.PipeSize>();
            this.UnitID = source.UnitID;
            this.PipeTypeID = source.PipeTypeID;
            this.PipeTypeName = source.PipeTypeName;
            this.DisplayName = source.DisplayName;
            this.UserDefined = source.UserDefined;
            this.Description = source.Description;
            // Metric density and conductivity are copied, and so are their imperial counterparts
            // further down. Nothing here converts between them, so each pair is only as consistent
            // as the source.
            this.Density = source.Density;
            this.SpecificHeat = source.SpecificHeat;
            this.MaxTemp = source.MaxTemp;
            this.ThermalConductivity = source.ThermalConductivity;
            this.LastModified = source.LastModified;
            // ParentID and ProjectID are nullable here, unlike Panel's ParentID, so a type without
            // a parent or a project keeps null through all three methods.
            this.ParentID = source.ParentID;
            this.Promoted = source.Promoted;
            this.ProjectID = source.ProjectID;
            this._IsReferenced = source._IsReferenced;
            this.ID = source.ID;
            this.Key = source.Key;
            this.Owner = source.Owner;
            this.Name = source.Name;
            this.ProjectName = source.ProjectName;
            this.ReadOnly = source.ReadOnly;
            this.DensityImperial = source.DensityImperial;
            this.ThermalConductivityImperial = source.ThermalConductivityImperial;
            this.IsMetallic = source.IsMetallic;
            // This is a decimal where the other measures are doubles; Map() does not write it
            // back.
            this.MaxSupportedPlasticPipeNominalDiameter = source.MaxSupportedPlasticPipeNominalDiameter;
            this.InstanceID = source.InstanceID;
            // Owner and unit become DTOs through CreateIfNotNull. UnitID is copied separately and
            // is not used to find Unit.
            this.PipeTypeOwner = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.PipeTypeOwner, Galvinia.CompuTrace.API.DTO.PipeTypeOwner>(source.PipeTypeOwner);
            this.Unit = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Unit, Galvinia.CompuTrace.API.DTO.Unit>(source.Unit);
            // The source's sizes fill the list created above; because source is non-null here,
            // source?.PipeSizes is simply its list.
            base.AddToList<Galvinia.Common.DomainObjects.DataObjects.PipeSize, Galvinia.CompuTrace.API.DTO.PipeSize>(source?.PipeSizes, this.PipeSizes);
            return this;
        }
        
        public PipeType()
        {
        }
        
        /// <summary>
        /// This is Copy with AddTypeIDValue as the first step; it returns null for a null source
        /// and this otherwise.
        /// </summary>
        public Galvinia.CompuTrace.API.DTO.PipeType Map(Galvinia.Common.DomainObjects.DataObjects.PipeType source)
        {
            if ((source == null))
            {
                return null;
            }
            base.AddTypeIDValue(source);
            this.PipeSizes = new System.Collections.Generic.List<Galvinia.CompuTrace.API.DTO.PipeSize>();
            this.UnitID = source.UnitID;
            this.PipeTypeID = source.PipeTypeID;
            this.PipeTypeName = source.PipeTypeName;
            this.DisplayName = source.DisplayName;
            this.UserDefined = source.UserDefined;
            this.Description = source.Description;
            this.Density = source.Density;
            this.SpecificHeat = source.SpecificHeat;
            this.MaxTemp = source.MaxTemp;
            this.ThermalConductivity = source.ThermalConductivity;
            this.LastModified = source.LastModified;
            this.ParentID = source.ParentID;
            this.Promoted = source.Promoted;
            this.ProjectID = source.ProjectID;
            this._IsReferenced = source._IsReferenced;
            this.ID = source.ID;
            this.Key = source.Key;
            this.Owner = source.Owner;
            this.Name = source.Name;
            this.ProjectName = source.ProjectName;
            this.ReadOnly = source.ReadOnly;
            this.DensityImperial = source.DensityImperial;
            this.ThermalConductivityImperial = source.ThermalConductivityImperial;
            this.IsMetallic = source.IsMetallic;
            this.MaxSupportedPlasticPipeNominalDiameter = source.MaxSupportedPlasticPipeNominalDiameter;
            this.InstanceID = source.InstanceID;
            this.PipeTypeOwner = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.PipeTypeOwner, Galvinia.CompuTrace.API.DTO.PipeTypeOwner>(source.PipeTypeOwner);
            this.Unit = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Unit, Galvinia.CompuTrace.API.DTO.Unit>(source.Unit);
            base.AddToList<Galvinia.Common.DomainObjects.DataObjects.PipeSize, Galvinia.CompuTrace.API.DTO.PipeSize>(source?.PipeSizes, this.PipeSizes);
            return this;
        }
        
        /// <summary>
        /// Writes fifteen scalars. UnitID, ID, Key, ReadOnly, IsMetallic, the imperial values,
        /// MaxSupportedPlasticPipeNominalDiameter, _IsReferenced, Owner and InstanceID are not
        /// assigned to result here.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.PipeType Map()
        {
            Galvinia.Common.DomainObjects.DataObjects.PipeType result = new Galvinia.Common.DomainObjects.DataObjects.PipeType();
            result.Density = this.Density;
            result.Description = this.Description;
            result.DisplayName = this.DisplayName;
            result.LastModified = this.LastModified;
            result.MaxTemp = this.MaxTemp;
            result.Name = this.Name;
            result.ParentID = this.ParentID;
            result.PipeTypeID = this.PipeTypeID;
            result.PipeTypeName = this.PipeTypeName;
            result.ProjectID = this.ProjectID;
            result.ProjectName = this.ProjectName;
            result.Promoted = this.Promoted;
            result.SpecificHeat = this.SpecificHeat;
            result.ThermalConductivity = this.ThermalConductivity;
            result.UserDefined = this.UserDefined;
            // result goes to the instance repository after its scalars and before the owner, unit
            // and sizes are mapped; nested mappings added later belong after this call.
            base.AddTargetToInstanceRepository<Galvinia.CompuTrace.API.DTO.PipeType, Galvinia.Common.DomainObjects.DataObjects.PipeType>(result);
            result.PipeTypeOwner = base.MapIfNotNull<Galvinia.CompuTrace.API.DTO.PipeTypeOwner, Galvinia.Common.DomainObjects.DataObjects.PipeTypeOwner>(this.PipeTypeOwner);
            result.LastValidationResult = this.LastValidationResult;
            // The unit comes from the Unit DTO, not from UnitID. Unit is JsonIgnore, so after
            // deserialization this passes null even when UnitID is set.
            result.Unit = base.MapIfNotNull<Galvinia.CompuTrace.API.DTO.Unit, Galvinia.Common.DomainObjects.DataObjects.Unit>(this.Unit);
            // PipeSizes is JsonIgnore and has no initializer, so for a deserialized PipeType this
            // passes null as the source list. result is never null here, so result?.PipeSizes is
            // the new domain list.
            base.AddToList<Galvinia.CompuTrace.API.DTO.PipeSize, Galvinia.Common.DomainObjects.DataObjects.PipeSize>(this.PipeSizes, result?.PipeSizes);
            return result;
        }
        
        public int UnitID
        {
            get;
            set;
        }
        
        public System.Guid PipeTypeID
        {
            get;
            set;
        }
        
        public string PipeTypeName
        {
            get;
            set;
        }
        
        public string DisplayName
        {
            get;
            set;
        }
        
        public bool UserDefined
        {
            get;
            set;
        }
        
        public string Description
        {
            get;
            set;
        }
        
        public double Density
        {
            get;
            set;
        }
        
        public double SpecificHeat
        {
            get;
            set;
        }
        
        /// <summary>
        /// This is an int, while the other thermal properties are doubles; it is copied unchanged
        /// by all three methods.
        /// </summary>
        public int MaxTemp
        {
            get;
            set;
        }
        
        public double ThermalConductivity
        {
            get;
            set;
        }
        
        public System.DateTime LastModified
        {
            get;
            set;
        }
        
        public System.Nullable<System.Guid> ParentID
        {
            get;
            set;
        }
        
        public bool Promoted
        {
            get;
            set;
        }
        
        public System.Nullable<System.Guid> ProjectID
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
        
        public System.Guid Key
        {
            get;
            set;
        }
        
        public string Name
        {
            get;
            set;
        }
        
        public string ProjectName
        {
            get;
            set;
        }
        
        /// <summary>
        /// ReadOnly is filled by Copy and Map(source) only, so the domain object built by Map()
        /// does not receive it.
        /// </summary>
        public bool ReadOnly
        {
            get;
            set;
        }
        
        public double DensityImperial
        {
            get;
            set;
        }
        
        public double ThermalConductivityImperial
        {
            get;
            set;
        }
        
        public bool IsMetallic
        {
            get;
            set;
        }
        
        public decimal MaxSupportedPlasticPipeNominalDiameter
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
        /// These overrides are plain stored flags; the mapping methods leave them at whatever a
        /// caller or the deserializer set.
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
        /// The owner is serialized, unlike Unit and Owner, and it is the only nested object that
        /// both survives JSON and is mapped back by Map().
        /// </summary>
        public Galvinia.CompuTrace.API.DTO.PipeTypeOwner PipeTypeOwner
        {
            get;
            set;
        }
        
        [JsonIgnore()]
        public Galvinia.CompuTrace.API.DTO.Unit Unit
        {
            get;
            set;
        }
        
        [JsonIgnore()]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IOwner Owner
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
        /// Ignored in JSON, so sizes travel with a PipeType only within the process, through Copy,
        /// Map(source) and Map().
        /// </summary>
        [JsonIgnore()]
        public System.Collections.Generic.List<Galvinia.CompuTrace.API.DTO.PipeSize> PipeSizes
        {
            get;
            set;
        }
        
        /// <summary>
        /// No mapping method fills or reads this list; it is null unless a caller or the JSON
        /// deserializer assigns it.
        /// </summary>
        public System.Collections.Generic.List<Galvinia.CompuTrace.API.DTO.PipeSize> PipeSizes_Supported
        {
            get;
            set;
        }
    }
}
