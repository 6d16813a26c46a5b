using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.Common.ObjectMapping;
using System.Data.Linq;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public partial class InsulationType : DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IInsulationType
    {
        /// <summary>
        /// Copies a domain InsulationType, including its owner, unit, dimensions and k-values, into
        /// this DTO; a null source returns null.
        /// </summary>
        public InsulationType Copy(Galvinia.Common.DomainObjects.DataObjects.InsulationType source)
        {
            if(source == null) return null;
            this.CopyTypeIDValue(source);
            // Both lists are replaced with new empty lists before filling, so calling Copy twice
            // on the same DTO does not append duplicates.
            this.InsulationDimensions = new List<InsulationDimension>();
            this.InsulationKValues = new List<InsulationKValue>();
            this.UnitID = source.UnitID;
            this.InsulationTypeID = source.InsulationTypeID;
            this.InsulationTypeName = source.InsulationTypeName;
            this.DisplayName = source.DisplayName;
            this.UserDefined = source.UserDefined;
            this.Description = source.Description;
            this.MaxTemp = source.MaxTemp;
            this.MinTemp = source.MinTemp;
            this.UseStandardDimensions = source.UseStandardDimensions;
            this.LastModified = source.LastModified;
            this.ParentID = source.ParentID;
            this.Promoted = source.Promoted;
            this.ProjectID = source.ProjectID;
            // The leading underscore is part of the property name on both sides and is copied
            // unchanged.
            this._IsReferenced = source._IsReferenced;
            this.ReadOnly = source.ReadOnly;
            this.InsulTypeIndex = source.InsulTypeIndex;
            this.ID = source.ID;
            // Key is taken from the source as is; per its summary it is not unique, so it cannot
            // stand in for ID.
            this.Key = source.Key;
            this.Owner = source.Owner;
            this.Name = source.Name;
            this.ProjectName = source.ProjectName;
            this.InstanceID = source.InstanceID;
            this.InsulationTypeOwner = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.InsulationTypeOwner, InsulationTypeOwner>(source.InsulationTypeOwner);
            this.Unit = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Unit, Unit>(source.Unit);
            // InsulationKValues_InsulationTypeID is never filled by Copy or Map; only
            // InsulationKValues receives the k-value entries.
            this.AddToList(source?.InsulationDimensions, this.InsulationDimensions);
            this.AddToList(source?.InsulationKValues, this.InsulationKValues);
            return this;
        }

        public InsulationType()
        {
        }

        /// <summary>
        /// Same as Copy except that the type ID is registered with AddTypeIDValue; the two lists
        /// are reset the same way.
        /// </summary>
        public InsulationType Map(Galvinia.Common.DomainObjects.DataObjects.InsulationType source)
        {
            if(source == null) return null;

            this.AddTypeIDValue(source);
            this.InsulationDimensions = new List<InsulationDimension>();
            this.InsulationKValues = new List<InsulationKValue>();
            this.UnitID = source.UnitID;
            this.InsulationTypeID = source.InsulationTypeID;
            this.InsulationTypeName = source.InsulationTypeName;
            this.DisplayName = source.DisplayName;
            this.UserDefined = source.UserDefined;
            this.Description = source.Description;
            this.MaxTemp = source.MaxTemp;
            this.MinTemp = source.MinTemp;
            this.UseStandardDimensions = source.UseStandardDimensions;
            this.LastModified = source.LastModified;
            this.ParentID = source.ParentID;
            this.Promoted = source.Promoted;
            this.ProjectID = source.ProjectID;
            this._IsReferenced = source._IsReferenced;
            this.ReadOnly = source.ReadOnly;
            this.InsulTypeIndex = source.InsulTypeIndex;
            this.ID = source.ID;
            this.Key = source.Key;
            this.Owner = source.Owner;
            this.Name = source.Name;
            this.ProjectName = source.ProjectName;
            this.InstanceID = source.InstanceID;
            this.InsulationTypeOwner = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.InsulationTypeOwner, InsulationTypeOwner>(source.InsulationTypeOwner);
            this.Unit = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Unit, Unit>(source.Unit);
            this.AddToList(source?.InsulationDimensions, this.InsulationDimensions);
            this.AddToList(source?.InsulationKValues, this.InsulationKValues);
            return this;
        }

        /// <summary>
        /// Builds a domain InsulationType. UnitID, ID, Key, InstanceID, Owner, ReadOnly,
        /// InsulTypeIndex and _IsReferenced are not written back to the target.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.InsulationType Map()
        {
            Galvinia.Common.DomainObjects.DataObjects.InsulationType target = new Galvinia.Common.DomainObjects.DataObjects.InsulationType();

            target.Description = this.Description;
            target.DisplayName = this.DisplayName;
            target.InsulationTypeID = this.InsulationTypeID;
            target.InsulationTypeName = this.InsulationTypeName;
            target.LastModified = this.LastModified;
            target.MaxTemp = this.MaxTemp;
            target.MinTemp = this.MinTemp;
            target.Name = this.Name;
            target.ParentID = this.ParentID;
            target.ProjectID = this.ProjectID;
            target.ProjectName = this.ProjectName;
            target.Promoted = this.Promoted;
            target.UserDefined = this.UserDefined;
            target.UseStandardDimensions = this.UseStandardDimensions;
            // The target is registered before its owner, unit and lists are mapped, so those
            // nested mappings can resolve it from the instance repository.
            AddTargetToInstanceRepository<InsulationType, Galvinia.Common.DomainObjects.DataObjects.InsulationType>(target);
            target.InsulationTypeOwner = MapIfNotNull<InsulationTypeOwner, Galvinia.Common.DomainObjects.DataObjects.InsulationTypeOwner>(this.InsulationTypeOwner);
            target.LastValidationResult = this.LastValidationResult;
            target.Unit = MapIfNotNull<Unit, Galvinia.Common.DomainObjects.DataObjects.Unit>(this.Unit);
            // The lists are added into whatever collections the freshly created target exposes;
            // the null-conditional only matters if target were null, which it cannot be right
            // after construction.
            AddToList(this.InsulationDimensions, target?.InsulationDimensions);
            AddToList(this.InsulationKValues, target?.InsulationKValues);
            return target;
        }

        public int UnitID {get;  set; }
        
        
        public System.Guid InsulationTypeID {get;  set; }
        
        
        public string InsulationTypeName {get;  set; }
        
        
        public string DisplayName {get;  set; }
        
        
        public bool UserDefined {get;  set; }
        
        
        public string Description {get;  set; }
        
        
        /// <summary>
        /// MaxTemp is required while MinTemp below is nullable, so a type can have an upper limit
        /// with no lower one.
        /// </summary>
        public int MaxTemp {get;  set; }
        
        
        /// <summary>
        /// Null means no minimum temperature is set; consumers must not treat it as zero.
        /// </summary>
        public int? MinTemp {get;  set; }
        
        
        public bool UseStandardDimensions {get;  set; }
        
        
        /// <summary>
        /// Copied as is in both directions; nothing here stamps it on change.
        /// </summary>
        public System.DateTime LastModified {get;  set; }
        
        /// <summary>
        ///  Nullable property
        /// </summary>
        public Nullable<System.Guid> ParentID {get;  set; }
        
        
        public bool Promoted {get;  set; }
        
        /// <summary>
        ///  Nullable property
        /// </summary>
        public Nullable<System.Guid> ProjectID {get;  set; }
        
        
        public bool _IsReferenced {get;  set; }
        
        
        public bool ReadOnly {get;  set; }
        
        
        public int InsulTypeIndex {get;  set; }
        
        /// <summary>
        ///  Data Object This value identifies the instance of the object
        /// </summary>
        public System.Guid ID {get;  set; }
        
        /// <summary>
        ///  The Data Key for the Object, This value will generally refer back to the Source that created the object. It will identify all records where the object derived from the same object, however there could be multiple instances as the Key is not a unique ID
        /// </summary>
        public System.Guid Key {get;  set; }
        
        /// <summary>
        ///  The name of the object.
        /// </summary>
        public string Name {get;  set; }
        
        /// <summary>
        ///  The name of the project
        /// </summary>
        public string ProjectName {get;  set; }
        
        /// <summary>
        ///  Data Object of System.Guid This Value identifies the specific instance of the object and refers to the same member in instanceRepository.DomainObjects dictionary item where an instanceRepository is used
        /// </summary>
        public System.Guid InstanceID {get;  set; }
        
        public override bool IsNew {get;  set; }
        
        /// <summary>
        ///  Data Object of Boolean - Interface IDomainPropertyValues If a property of the object is changed, this value shall be set to true
        /// </summary>
        public override bool IsSelfDirty {get;  set; }
        
        /// <summary>
        ///  Data Object of Boolean - Interface IDomainPropertyValues If a property of the object is changed, this value shall be set to true
        /// </summary>
        public override bool IsDirty {get;  set; }
        
        public bool PropertyChangeEventsEnabled {get;  set; }
        
        /// <summary>
        ///  Data Object of Boolean - Interface IDomainPropertyValues This value shall be set using the SetItemForDelete method. The default will be false otherwise.
        /// </summary>
        public override bool IsDeleted {get;  set; }
        public System.Guid CorrelationID {get;  set; }
        public bool IsReference {get;  set; }
        public bool IsReferenceDto {get;  set; }

        /// <summary>
        ///  Data Object of InsulationTypeOwner
        /// </summary>
        public InsulationTypeOwner InsulationTypeOwner {get;  set; }
        
        /// <summary>
        ///  Data Object of Unit
        /// </summary>
        public Unit Unit {get;  set; }
        
        /// <summary>
        ///  Generic owner
        /// </summary>
        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IOwner Owner {get;  set; }
        
        /// <summary>
        ///  The outcome of the last time validation was invoked on this object.
        /// </summary>
        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult {get;  set; }
        
        /// <summary>
        ///  Data Object of InsulationDimension
        /// </summary>
        public List<InsulationDimension> InsulationDimensions {get;  set; }
        
        /// <summary>
        ///  Data Object of InsulationKValue
        /// </summary>
        public List<InsulationKValue> InsulationKValues_InsulationTypeID {get;  set; }
        /// <summary>
        ///  Data Object of InsulationKValue
        /// </summary>
        public List<InsulationKValue> InsulationKValues {get;  set; }
    }
}
