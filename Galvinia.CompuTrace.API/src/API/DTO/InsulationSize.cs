using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.Common.ObjectMapping;
using System.Data.Linq;
using Newtonsoft.Json;
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.API.DTO
{
    public partial class InsulationSize : DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IInsulationSize
    {
        /// <summary>
        /// Copies a domain InsulationSize into this DTO; a null source returns null.
        /// Segments_InsulationSizeID is not filled here and keeps whatever it held.
        /// </summary>
        public InsulationSize Copy(Galvinia.Common.DomainObjects.DataObjects.InsulationSize source)
        {
            if(source == null) return null;
            this.CopyTypeIDValue(source);
            this.InsulationSizeID = source.InsulationSizeID;
            this.InsulationSizeName = source.InsulationSizeName;
            // EnumValue is copied inbound only; Map() does not write it back to the domain object.
            this.EnumValue = source.EnumValue;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            return this;
        }

        public InsulationSize()
        {
        }

        public InsulationSize Map(Galvinia.Common.DomainObjects.DataObjects.InsulationSize source)
        {
            if(source == null) return null;

            this.AddTypeIDValue(source);
            this.InsulationSizeID = source.InsulationSizeID;
            this.InsulationSizeName = source.InsulationSizeName;
            this.EnumValue = source.EnumValue;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            return this;
        }

        /// <summary>
        /// Builds a domain InsulationSize from the ID and name only; EnumValue, ID, InstanceID and
        /// Segments are not carried back.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.InsulationSize Map()
        {
            Galvinia.Common.DomainObjects.DataObjects.InsulationSize target = new Galvinia.Common.DomainObjects.DataObjects.InsulationSize();

            target.InsulationSizeID = this.InsulationSizeID;
            target.InsulationSizeName = this.InsulationSizeName;
            // Registered after the scalar fields are set, matching the order used by the other
            // DTOs.
            AddTargetToInstanceRepository<InsulationSize, Galvinia.Common.DomainObjects.DataObjects.InsulationSize>(target);
            target.LastValidationResult = this.LastValidationResult;
            return target;
        }

        /// <summary>
        /// Integer key, unlike the Guid keys used by the other insulation DTOs.
        /// </summary>
        public int InsulationSizeID {get;  set; }
        
        /// <summary>
        ///  The name of the object.
        /// </summary>
        public string InsulationSizeName {get;  set; }
        
        /// <summary>
        ///  Data Object This value identifies the instance of the object
        /// </summary>
        public int ID {get;  set; }
        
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
        /// Enum counterpart of the size, set only from the domain object.
        /// </summary>
        public e_InsulationSize EnumValue {get;  set; }
        
        /// <summary>
        ///  The outcome of the last time validation was invoked on this object.
        /// </summary>
        [JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult {get;  set; }
        
        /// <summary>
        ///  Data Object of Segment
        /// </summary>
        public List<Segment> Segments_InsulationSizeID {get;  set; }
    }
}
