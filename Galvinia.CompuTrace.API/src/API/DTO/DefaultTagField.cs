/*
 * Converts a default tag field between the shared domain object and a JSON-serialisable API shape.
 * Copy and Map(source) fill this instance from a domain object and return it, while Map() builds a
 * new domain object from it; there are no nested objects or lists to convert.
 */
namespace Galvinia.CompuTrace.API.DTO
{
  using System;
  using System.Linq.Expressions;
  using Newtonsoft.Json;
  using Galvinia.CompuTrace.Domain.Interface;
  using Galvinia.Common.DomainObjects;
  using Galvinia.Common.DomainObjects.DataObjects;
  using Galvinia.Common.ObjectMapping;
  using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
  using Galvinia.CompuTrace.API.DTO;

  public class DefaultTagField : DomainKeyEntity, IDefaultTagField
  {
    #region Copy Operation

    /// <summary>
    /// Copies the ID and name, the enum value, DisplayName, ID and InstanceID; a null source
    /// returns null and leaves this instance as it was.
    /// </summary>
    public API.DTO.DefaultTagField Copy(Galvinia.Common.DomainObjects.DataObjects.DefaultTagField source)
    {
      if (source == null) { return null; }

      // This call is the only difference from Map(source), which calls AddTypeIDValue instead.
      CopyTypeIDValue(source);

      this.DefaultTagFieldID = source.DefaultTagFieldID;
      this.DefaultTagFieldName = source.DefaultTagFieldName;
      this.EnumValue = source.EnumValue;
      this.DisplayName = source.DisplayName;
      this.ID = source.ID;
      this.InstanceID = source.InstanceID;


      return this;
    }
    #endregion

    public DefaultTagField() { }


    #region Mapping DomainObject -> API.DTO

    public API.DTO.DefaultTagField Map(Galvinia.Common.DomainObjects.DataObjects.DefaultTagField source)
    {
      if (source == null) { return null; }
      AddTypeIDValue(source);

      this.DefaultTagFieldID = source.DefaultTagFieldID;
      this.DefaultTagFieldName = source.DefaultTagFieldName;
      this.EnumValue = source.EnumValue;
      this.DisplayName = source.DisplayName;
      this.ID = source.ID;
      this.InstanceID = source.InstanceID;


      return this;


    }

    #endregion


    #region Mapping API.DTO -> DomainObject

    /// <summary>
    /// Writes back only DefaultTagFieldID, DefaultTagFieldName and the validation result.
    /// EnumValue, DisplayName, ID and InstanceID are not written, so a DTO whose DisplayName was
    /// changed maps to a domain object without that change.
    /// </summary>
    public Galvinia.Common.DomainObjects.DataObjects.DefaultTagField Map()
    {
      Galvinia.Common.DomainObjects.DataObjects.DefaultTagField domainObject = new Galvinia.Common.DomainObjects.DataObjects.DefaultTagField();


      #region Primitive data types

      domainObject.DefaultTagFieldID = this.DefaultTagFieldID;
      domainObject.DefaultTagFieldName = this.DefaultTagFieldName;

      // Runs after the ID and name are set, so the domain object it receives already carries both.
      AddTargetToInstanceRepository<API.DTO.DefaultTagField, Galvinia.Common.DomainObjects.DataObjects.DefaultTagField>(domainObject);

      #endregion
      #region Complex data types

      domainObject.LastValidationResult = this.LastValidationResult;

      #endregion

      return domainObject;
    }

    #endregion

    public int DefaultTagFieldID { get; set; }

    public string DefaultTagFieldName { get; set; }

    public string DisplayName { get; set; }

    /// <summary>
    /// ID is an int held separately from DefaultTagFieldID; both are copied in from the domain
    /// object, but only DefaultTagFieldID is written back.
    /// </summary>
    public int ID { get; set; }

    public Guid InstanceID { get; set; }

    public override bool IsNew { get; set; }

    public override bool IsSelfDirty { get; set; }

    public override bool IsDirty { get; set; }

    public bool PropertyChangeEventsEnabled { get; set; }

    public override bool IsDeleted { get; set; }

    public Guid CorrelationID { get; set; }

    public bool IsReference { get; set; }

    public bool IsReferenceDto { get; set; }

    public Galvinia.Common.Base.e_DefaultTagField EnumValue { get; set; }

    /// <summary>
    /// Newtonsoft ignores this property in both directions, so it never appears in the JSON
    /// payload.
    /// </summary>
    [JsonIgnore]
    public IValidationResult LastValidationResult { get; set; }
  }
}
