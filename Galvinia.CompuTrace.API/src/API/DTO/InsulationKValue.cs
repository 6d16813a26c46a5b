using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.Common.ObjectMapping;
using System.Data.Linq;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public partial class InsulationKValue : DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IInsulationKValue
    {
        /// <summary>
        /// Copies a domain InsulationKValue into this DTO and returns this instance for chaining; a
        /// null source returns null and leaves this object unchanged.
        /// </summary>
        public InsulationKValue Copy(Galvinia.Common.DomainObjects.DataObjects.InsulationKValue source)
        {
            // Returns null rather than this, so a caller that chains on the result has to check
            // for null.
            if(source == null) return null;
            // Copy uses CopyTypeIDValue where Map uses AddTypeIDValue; the rest of the field
            // copying is the same in both methods.
            this.CopyTypeIDValue(source);
            this.InsulationTypeID = source.InsulationTypeID;
            this.InsulationKValueID = source.InsulationKValueID;
            this.KValueTemp = source.KValueTemp;
            this.ThermalConductivity = source.ThermalConductivity;
            this.ID = source.ID;
            this.ParentEntity = source.ParentEntity;
            this.InstanceID = source.InstanceID;
            // A null InsulationType on the source stays null here rather than becoming an empty
            // DTO.
            this.InsulationType = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.InsulationType, InsulationType>(source.InsulationType);
            return this;
        }

        public InsulationKValue()
        {
        }

        /// <summary>
        /// Same field set as Copy, but registers the type ID through AddTypeIDValue before the
        /// fields are filled.
        /// </summary>
        public InsulationKValue Map(Galvinia.Common.DomainObjects.DataObjects.InsulationKValue source)
        {
            if(source == null) return null;

            this.AddTypeIDValue(source);
            this.InsulationTypeID = source.InsulationTypeID;
            this.InsulationKValueID = source.InsulationKValueID;
            this.KValueTemp = source.KValueTemp;
            this.ThermalConductivity = source.ThermalConductivity;
            this.ID = source.ID;
            this.ParentEntity = source.ParentEntity;
            this.InstanceID = source.InstanceID;
            this.InsulationType = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.InsulationType, InsulationType>(source.InsulationType);
            return this;
        }

        /// <summary>
        /// Builds a new domain object from this DTO. InsulationTypeID, ID and InstanceID are not
        /// copied back, so a round trip through Copy and Map keeps only the fields set below.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.InsulationKValue Map()
        {
            Galvinia.Common.DomainObjects.DataObjects.InsulationKValue target = new Galvinia.Common.DomainObjects.DataObjects.InsulationKValue();

            target.InsulationKValueID = this.InsulationKValueID;
            target.KValueTemp = this.KValueTemp;
            target.ThermalConductivity = this.ThermalConductivity;
            // Registered after the scalar fields are set and before the nested InsulationType is
            // mapped, so nested mapping can find this target in the instance repository.
            AddTargetToInstanceRepository<InsulationKValue, Galvinia.Common.DomainObjects.DataObjects.InsulationKValue>(target);
            target.InsulationType = MapIfNotNull<InsulationType, Galvinia.Common.DomainObjects.DataObjects.InsulationType>(this.InsulationType);
            target.LastValidationResult = this.LastValidationResult;
            target.ParentEntity = this.ParentEntity;
            return target;
        }

        public System.Guid InsulationTypeID {get;  set; }
        
        
        public System.Guid InsulationKValueID {get;  set; }
        
        
        public int KValueTemp {get;  set; }
        
        
        public double ThermalConductivity {get;  set; }
        
        /// <summary>
        ///  Data Object This value identifies the instance of the object
        /// </summary>
        public System.Guid ID {get;  set; }
        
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
        ///  Data Object of InsulationType
        /// </summary>
        public InsulationType InsulationType {get;  set; }
        
        /// <summary>
        ///  The DataObject Class has a parent user, application etc., that it is an instance of. This Value identifies the parent object
        /// </summary>
        [JsonIgnore]
        public Galvinia.Common.DomainObjects.Interfaces.IUserDefinableEntity ParentEntity {get;  set; }
        
        /// <summary>
        ///  The outcome of the last time validation was invoked on this object.
        /// </summary>
        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult {get;  set; }
        
        /// <summary>
        /// Carried on the DTO only; none of the Copy or Map methods here read or write it.
        /// </summary>
        public int MAX_KVALUE_PAIRS {get; set; }
    }
}
