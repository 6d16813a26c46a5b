/*
 * Converts a component field between its domain object and a JSON-facing copy. Copy and
 * Map(source) fill this instance from a domain object and return it, or return null for a null
 * source; they set the same six fields and differ only in the base-class call that registers the
 * type ID. The parameterless Map builds a new domain object from the DTO and registers it in the
 * base class's instance repository.
 */
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// Transfer object for a component field, carrying the field type both as a string and as an
    /// enum.
    /// </summary>
    public class ComponentField : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IComponentField
    {
        /// <summary>
        /// Fills this existing instance instead of making a new one, so a second call on the same
        /// DTO overwrites every copied field with the later source's values.
        /// </summary>
        public ComponentField Copy(Galvinia.Common.DomainObjects.DataObjects.ComponentField source)
        {
        if (source == null) return null; 
        base.CopyTypeIDValue(source);
          // EnumValue and DisplayName are copied in but not mapped back.
          this.EnumValue = source.EnumValue;
          this.DisplayName = source.DisplayName;
          this.ComponentFieldID = source.ComponentFieldID;
          this.ComponentFieldType = source.ComponentFieldType;
          this.ID = source.ID;
          this.InstanceID = source.InstanceID;
        return this; 
        }

        public ComponentField()
        {
        }

        /// <summary>
        /// Differs from Copy only in calling AddTypeIDValue in place of CopyTypeIDValue, so a field
        /// added to one method should be added to the other.
        /// </summary>
        public ComponentField Map(Galvinia.Common.DomainObjects.DataObjects.ComponentField source)
        {
        if (source == null) return null; 
        base.AddTypeIDValue(source);
          this.EnumValue = source.EnumValue;
          this.DisplayName = source.DisplayName;
          this.ComponentFieldID = source.ComponentFieldID;
          this.ComponentFieldType = source.ComponentFieldType;
          this.ID = source.ID;
          this.InstanceID = source.InstanceID;
        return this; 
        }

        /// <summary>
        /// Only the field ID and string type reach the domain object; the enum value is not mapped
        /// back.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.ComponentField Map()
    {
        // Each call makes a separate domain object, so mapping the same DTO twice passes two
        // distinct targets to the repository registration.
        Galvinia.Common.DomainObjects.DataObjects.ComponentField result = 
          new Galvinia.Common.DomainObjects.DataObjects.ComponentField();
          result.ComponentFieldID = this.ComponentFieldID;
          result.ComponentFieldType = this.ComponentFieldType;
        // The result is registered before LastValidationResult is attached.
        base.AddTargetToInstanceRepository<ComponentField, Galvinia.Common.DomainObjects.DataObjects.ComponentField>(result); 
        result.LastValidationResult = this.LastValidationResult;
        return result; 
        }
        public string DisplayName { get; set; }
        public int ComponentFieldID { get; set; }
        public string ComponentFieldType { get; set; }
        public int ID { get; set; }
        public System.Guid InstanceID { get; set; }
      public override bool IsNew { get; set; }

      public override bool IsSelfDirty { get; set; }

      public override bool IsDirty { get; set; }

      public bool PropertyChangeEventsEnabled { get; set; }

      public override bool IsDeleted { get; set; }

      public System.Guid CorrelationID { get; set; }

      public bool IsReference { get; set; }

      public bool IsReferenceDto { get; set; }
        public Galvinia.Common.Base.e_ComponentFieldType EnumValue { get; set; }
        /// <summary>
        /// Left out of JSON, so on a deserialized DTO this is null and the outbound Map hands null
        /// to the domain object.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
    }
}
