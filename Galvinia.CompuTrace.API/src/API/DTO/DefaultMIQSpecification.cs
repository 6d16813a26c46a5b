/*
 * Converts a default MIQ specification between the shared domain object and a JSON-serialisable
 * API shape. Copy and Map(source) copy the same scalars and the same three nested lookups into
 * this instance and return it, or return null for a null source. They differ only in the type-ID
 * helper they call. Map() goes the other way, building a new domain object from this instance's
 * flags, notes, cold-lead length and nested lookups. None of the three methods touches the two
 * link lists, so those stay null unless the caller or the serializer sets them.
 */
namespace Galvinia.CompuTrace.API.DTO
{
  using System;
  using System.Collections.Generic;
  using System.Linq.Expressions;
  using Newtonsoft.Json;
  using Galvinia.CompuTrace.Domain.Interface;
  using Galvinia.Common.DomainObjects;
  using Galvinia.Common.DomainObjects.DataObjects;
  using Galvinia.Common.ObjectMapping;
  using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
  using Galvinia.CompuTrace.API.DTO;

  public class DefaultMIQSpecification : DomainKeyEntity, IDefaultMIQSpecification
  {
    #region Copy Operation

    /// <summary>
    /// Returns this after filling it, so the result is the same object the call was made on; a null
    /// source leaves this instance untouched and returns null.
    /// </summary>
    public API.DTO.DefaultMIQSpecification Copy(Galvinia.Common.DomainObjects.DataObjects.DefaultMIQSpecification source)
    {
      if (source == null) { return null; }

      // Copy uses CopyTypeIDValue and Map(source) uses AddTypeIDValue; the rest of the two methods
      // is the same.
      CopyTypeIDValue(source);

      // The three lookup IDs are copied independently of the nested lookup objects below, so an ID
      // survives even when its nested object is null.
      this.MIQColdLeadSizeID = source.MIQColdLeadSizeID;
      this.MIQMethodOfProtectionID = source.MIQMethodOfProtectionID;
      this.MIQQuickDisconnectID = source.MIQQuickDisconnectID;
      this.DefaultMIQSpecificationID = source.DefaultMIQSpecificationID;
      this.IsLaserWeld = source.IsLaserWeld;
      this.IsPullingEye = source.IsPullingEye;
      this.IsReverseGland = source.IsReverseGland;
      this.IsGlandThreadTypeMetric = source.IsGlandThreadTypeMetric;
      this.IsAttachmentMethodTieWire = source.IsAttachmentMethodTieWire;
      this.Notes = source.Notes;
      // ColdLeadLength is a decimal and is copied exactly, with its metric and custom flags copied
      // right after it.
      this.ColdLeadLength = source.ColdLeadLength;
      this.IsColdLeadLengthMetric = source.IsColdLeadLengthMetric;
      this.IsColdLeadLengthCustom = source.IsColdLeadLengthCustom;
      this.InstanceID = source.InstanceID;

      this.MIQColdLeadSize = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadSize, API.DTO.MIQColdLeadSize>(source.MIQColdLeadSize);
      this.MIQMethodOfProtection = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.MIQMethodOfProtection, API.DTO.MIQMethodOfProtection>(source.MIQMethodOfProtection);
      this.MIQQuickDisconnect = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.MIQQuickDisconnect, API.DTO.MIQQuickDisconnect>(source.MIQQuickDisconnect);

      return this;
    }
    #endregion

    public DefaultMIQSpecification() { }


    #region Mapping DomainObject -> API.DTO

    /// <summary>
    /// Same fill as Copy apart from the type-ID call; unlike the default-component DTO's
    /// Map(source), it creates and fills no link lists.
    /// </summary>
    public API.DTO.DefaultMIQSpecification Map(Galvinia.Common.DomainObjects.DataObjects.DefaultMIQSpecification source)
    {
      if (source == null) { return null; }
      AddTypeIDValue(source);

      this.MIQColdLeadSizeID = source.MIQColdLeadSizeID;
      this.MIQMethodOfProtectionID = source.MIQMethodOfProtectionID;
      this.MIQQuickDisconnectID = source.MIQQuickDisconnectID;
      this.DefaultMIQSpecificationID = source.DefaultMIQSpecificationID;
      this.IsLaserWeld = source.IsLaserWeld;
      this.IsPullingEye = source.IsPullingEye;
      this.IsReverseGland = source.IsReverseGland;
      this.IsGlandThreadTypeMetric = source.IsGlandThreadTypeMetric;
      this.IsAttachmentMethodTieWire = source.IsAttachmentMethodTieWire;
      this.Notes = source.Notes;
      this.ColdLeadLength = source.ColdLeadLength;
      this.IsColdLeadLengthMetric = source.IsColdLeadLengthMetric;
      this.IsColdLeadLengthCustom = source.IsColdLeadLengthCustom;
      this.InstanceID = source.InstanceID;

      this.MIQColdLeadSize = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadSize, API.DTO.MIQColdLeadSize>(source.MIQColdLeadSize);
      this.MIQMethodOfProtection = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.MIQMethodOfProtection, API.DTO.MIQMethodOfProtection>(source.MIQMethodOfProtection);
      this.MIQQuickDisconnect = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.MIQQuickDisconnect, API.DTO.MIQQuickDisconnect>(source.MIQQuickDisconnect);


      return this;


    }

    #endregion


    #region Mapping API.DTO -> DomainObject

    /// <summary>
    /// Creates a new domain object and writes back every scalar except the three lookup IDs and
    /// InstanceID, which keep whatever the new domain object starts with; the lookups are carried
    /// back only through the nested objects.
    /// </summary>
    public Galvinia.Common.DomainObjects.DataObjects.DefaultMIQSpecification Map()
    {
      Galvinia.Common.DomainObjects.DataObjects.DefaultMIQSpecification domainObject = new Galvinia.Common.DomainObjects.DataObjects.DefaultMIQSpecification();


      #region Primitive data types

      domainObject.ColdLeadLength = this.ColdLeadLength;
      domainObject.DefaultMIQSpecificationID = this.DefaultMIQSpecificationID;
      domainObject.IsAttachmentMethodTieWire = this.IsAttachmentMethodTieWire;
      domainObject.IsColdLeadLengthCustom = this.IsColdLeadLengthCustom;
      domainObject.IsColdLeadLengthMetric = this.IsColdLeadLengthMetric;
      domainObject.IsGlandThreadTypeMetric = this.IsGlandThreadTypeMetric;
      domainObject.IsLaserWeld = this.IsLaserWeld;
      domainObject.IsPullingEye = this.IsPullingEye;
      domainObject.IsReverseGland = this.IsReverseGland;
      domainObject.Notes = this.Notes;

      // Called after all scalars are set and before the nested lookups are mapped, so the domain
      // object it receives already has its key, flags, notes and length.
      AddTargetToInstanceRepository<API.DTO.DefaultMIQSpecification, Galvinia.Common.DomainObjects.DataObjects.DefaultMIQSpecification>(domainObject);

      #endregion
      #region Complex data types

      domainObject.MIQColdLeadSize = this.MapIfNotNull<MIQColdLeadSize, Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadSize>(this.MIQColdLeadSize);
      // Passed over as is, without conversion.
      domainObject.LastValidationResult = this.LastValidationResult;
      domainObject.MIQMethodOfProtection = this.MapIfNotNull<MIQMethodOfProtection, Galvinia.Common.DomainObjects.DataObjects.MIQMethodOfProtection>(this.MIQMethodOfProtection);
      domainObject.MIQQuickDisconnect = this.MapIfNotNull<MIQQuickDisconnect, Galvinia.Common.DomainObjects.DataObjects.MIQQuickDisconnect>(this.MIQQuickDisconnect);

      #endregion

      return domainObject;
    }

    #endregion

    /// <summary>
    /// MIQColdLeadSizeID and MIQQuickDisconnectID are non-nullable ints that read 0 when unset,
    /// while MIQMethodOfProtectionID is nullable and can be left empty.
    /// </summary>
    public int MIQColdLeadSizeID { get; set; }

    public int? MIQMethodOfProtectionID { get; set; }

    public int MIQQuickDisconnectID { get; set; }

    public Guid DefaultMIQSpecificationID { get; set; }

    public bool IsLaserWeld { get; set; }

    public bool IsPullingEye { get; set; }

    public bool IsReverseGland { get; set; }

    public bool IsGlandThreadTypeMetric { get; set; }

    public bool IsAttachmentMethodTieWire { get; set; }

    public string Notes { get; set; }

    public decimal ColdLeadLength { get; set; }

    public bool IsColdLeadLengthMetric { get; set; }

    public bool IsColdLeadLengthCustom { get; set; }

    public Guid InstanceID { get; set; }

    public override bool IsNew { get; set; }

    public override bool IsSelfDirty { get; set; }

    public override bool IsDirty { get; set; }

    public bool PropertyChangeEventsEnabled { get; set; }

    public override bool IsDeleted { get; set; }

    public Guid CorrelationID { get; set; }

    public bool IsReference { get; set; }

    public bool IsReferenceDto { get; set; }

    public API.DTO.MIQColdLeadSize MIQColdLeadSize { get; set; }

    public API.DTO.MIQMethodOfProtection MIQMethodOfProtection { get; set; }

    public API.DTO.MIQQuickDisconnect MIQQuickDisconnect { get; set; }

    /// <summary>
    /// Newtonsoft skips this property both when writing and when reading JSON.
    /// </summary>
    [JsonIgnore]
    public IValidationResult LastValidationResult { get; set; }

    public List<API.DTO.ConnectionDefaultMIQSpecification> ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID { get; set; }

    public List<API.DTO.ProjectDefaultMIQSpecification> ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID { get; set; }
  }
}
