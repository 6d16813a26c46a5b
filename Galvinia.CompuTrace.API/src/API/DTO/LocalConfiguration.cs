using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.Common.ObjectMapping;
using System.Data.Linq;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public partial class LocalConfiguration : DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.ILocalConfiguration
    {
        /// <summary>
        /// Copies only the instance ID and type ID from the domain object; the three configuration
        /// strings are not taken from the source.
        /// </summary>
        public LocalConfiguration Copy(Galvinia.Common.DomainObjects.DataObjects.LocalConfiguration source)
        {
            if(source == null) return null;
            this.CopyTypeIDValue(source);
            this.InstanceID = source.InstanceID;
            return this;
        }

        public LocalConfiguration()
        {
        }

        /// <summary>
        /// Like Copy, fills only InstanceID after registering the type ID; configuration_name,
        /// configuration_type and configuration_value stay as they were.
        /// </summary>
        public LocalConfiguration Map(Galvinia.Common.DomainObjects.DataObjects.LocalConfiguration source)
        {
            if(source == null) return null;

            this.AddTypeIDValue(source);
            this.InstanceID = source.InstanceID;
            return this;
        }

        /// <summary>
        /// Produces a domain object that carries only the validation result; the configuration
        /// strings and InstanceID are not written to it.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.LocalConfiguration Map()
        {
            Galvinia.Common.DomainObjects.DataObjects.LocalConfiguration target = new Galvinia.Common.DomainObjects.DataObjects.LocalConfiguration();

            // Registered before LastValidationResult is set, in the same order as the other DTOs.
            AddTargetToInstanceRepository<LocalConfiguration, Galvinia.Common.DomainObjects.DataObjects.LocalConfiguration>(target);
            target.LastValidationResult = this.LastValidationResult;
            return target;
        }

        /// <summary>
        /// Lower-case, underscore-separated names are used as they stand; with default
        /// Newtonsoft.Json settings they are also the JSON property names.
        /// </summary>
        public string configuration_name {get;  set; }
        
        
        public string configuration_type {get;  set; }
        
        
        public string configuration_value {get;  set; }
        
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
        ///  The outcome of the last time validation was invoked on this object.
        /// </summary>
        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult {get;  set; }
    }
}
