/*
 * Converts default-component data between the shared domain object and a JSON-serialisable API
 * shape, in both directions. Copy and Map(source) fill this instance from a domain object and
 * return it, or return null when the source is null. The two differ in the type-ID helper they
 * call, and only Map(source) fills the two link lists. Map() works the other way, building and
 * returning a fresh domain object from this instance. Nested catalog parts and the control type
 * selection are converted one at a time through generic helpers typed with the domain and API
 * classes.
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

  public class DefaultComponent : DomainKeyEntity, IDefaultComponent
  {
    #region Copy Operation

    /// <summary>
    /// Fills this instance from source and returns this, so the call can follow new
    /// DefaultComponent() directly. Unlike Map(source), it leaves both link lists empty even when
    /// the source has entries. For example, a source with three connection links still gives an
    /// empty ConnectionDefaultComponents here.
    /// </summary>
    public API.DTO.DefaultComponent Copy(Galvinia.Common.DomainObjects.DataObjects.DefaultComponent source)
    {
      if (source == null) { return null; }

      // Copy calls CopyTypeIDValue where Map(source) calls AddTypeIDValue; apart from the link
      // lists, that is the only difference between the two methods.
      CopyTypeIDValue(source);

      // New lists replace any from an earlier fill, so reusing one instance never carries links
      // over from a previous source.
      this.ConnectionDefaultComponents = new List<API.DTO.ConnectionDefaultComponent>();
      this.ProjectDefaultComponents = new List<API.DTO.ProjectDefaultComponent>();

      // Each ID is copied separately from its nested object, so an ID can be set while the
      // matching object is null; a SensorID with no CatalogPartSensor is kept as it is.
      this.EndComponentCatalogPartID = source.EndComponentCatalogPartID;
      this.LocalControlID = source.LocalControlID;
      this.LocalControlTypeSelectionID = source.LocalControlTypeSelectionID;
      this.PowerComponentCatalogPartID = source.PowerComponentCatalogPartID;
      this.SensorID = source.SensorID;
      this.SpliceComponentCatalogPartID = source.SpliceComponentCatalogPartID;
      this.TeeComponentCatalogPartID = source.TeeComponentCatalogPartID;
      this.DefaultComponentID = source.DefaultComponentID;
      this.InstanceID = source.InstanceID;

      // All seven nested objects go through the same generic helper, with the domain type named
      // first and the API type second.
      this.CatalogPartLocalControl = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, API.DTO.SelectableCatalogPart>(source.CatalogPartLocalControl);
      this.CatalogPartSensor = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, API.DTO.SelectableCatalogPart>(source.CatalogPartSensor);
      this.EndComponentCatalogPart = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, API.DTO.SelectableCatalogPart>(source.EndComponentCatalogPart);
      this.PowerComponentCatalogPart = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, API.DTO.SelectableCatalogPart>(source.PowerComponentCatalogPart);
      this.SpliceComponentCatalogPart = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, API.DTO.SelectableCatalogPart>(source.SpliceComponentCatalogPart);
      this.TeeComponentCatalogPart = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, API.DTO.SelectableCatalogPart>(source.TeeComponentCatalogPart);
      this.ComponentControlTypeSelection = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ComponentControlTypeSelection, API.DTO.ComponentControlTypeSelection>(source.ComponentControlTypeSelection);

      return this;
    }
    #endregion

    public DefaultComponent() { }


    #region Mapping DomainObject -> API.DTO

    /// <summary>
    /// Fills this instance the same way as Copy, and in addition passes both of the source's link
    /// lists to AddToList so their entries are carried into the newly created lists.
    /// </summary>
    public API.DTO.DefaultComponent Map(Galvinia.Common.DomainObjects.DataObjects.DefaultComponent source)
    {
      if (source == null) { return null; }
      AddTypeIDValue(source);

      this.ConnectionDefaultComponents = new List<API.DTO.ConnectionDefaultComponent>();
      this.ProjectDefaultComponents = new List<API.DTO.ProjectDefaultComponent>();

      this.EndComponentCatalogPartID = source.EndComponentCatalogPartID;
      this.LocalControlID = source.LocalControlID;
      this.LocalControlTypeSelectionID = source.LocalControlTypeSelectionID;
      this.PowerComponentCatalogPartID = source.PowerComponentCatalogPartID;
      this.SensorID = source.SensorID;
      this.SpliceComponentCatalogPartID = source.SpliceComponentCatalogPartID;
      this.TeeComponentCatalogPartID = source.TeeComponentCatalogPartID;
      this.DefaultComponentID = source.DefaultComponentID;
      this.InstanceID = source.InstanceID;

      this.CatalogPartLocalControl = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, API.DTO.SelectableCatalogPart>(source.CatalogPartLocalControl);
      this.CatalogPartSensor = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, API.DTO.SelectableCatalogPart>(source.CatalogPartSensor);
      this.EndComponentCatalogPart = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, API.DTO.SelectableCatalogPart>(source.EndComponentCatalogPart);
      this.PowerComponentCatalogPart = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, API.DTO.SelectableCatalogPart>(source.PowerComponentCatalogPart);
      this.SpliceComponentCatalogPart = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, API.DTO.SelectableCatalogPart>(source.SpliceComponentCatalogPart);
      this.TeeComponentCatalogPart = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, API.DTO.SelectableCatalogPart>(source.TeeComponentCatalogPart);
      this.ComponentControlTypeSelection = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ComponentControlTypeSelection, API.DTO.ComponentControlTypeSelection>(source.ComponentControlTypeSelection);


      // Runs after the lists are recreated above, so the entries added belong only to this source;
      // the guard at the top means source itself is never null at this point.
      AddToList(source?.ConnectionDefaultComponents, this.ConnectionDefaultComponents);

      AddToList(source?.ProjectDefaultComponents, this.ProjectDefaultComponents);
      return this;


    }

    #endregion


    #region Mapping API.DTO -> DomainObject

    /// <summary>
    /// Builds a new domain object from this DTO. Among the scalars, only DefaultComponentID is
    /// written. The nullable catalog-part IDs, LocalControlID, SensorID,
    /// LocalControlTypeSelectionID and InstanceID are not assigned, so the returned object keeps
    /// whatever its own constructor gives them.
    /// </summary>
    public Galvinia.Common.DomainObjects.DataObjects.DefaultComponent Map()
    {
      Galvinia.Common.DomainObjects.DataObjects.DefaultComponent domainObject = new Galvinia.Common.DomainObjects.DataObjects.DefaultComponent();


      #region Primitive data types

      domainObject.DefaultComponentID = this.DefaultComponentID;

      // Called once the key is assigned and before any nested object is mapped, so the domain
      // object it receives carries its DefaultComponentID but none of its nested parts yet.
      AddTargetToInstanceRepository<API.DTO.DefaultComponent, Galvinia.Common.DomainObjects.DataObjects.DefaultComponent>(domainObject);

      #endregion
      #region Complex data types

      domainObject.CatalogPartLocalControl = this.MapIfNotNull<SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.CatalogPartLocalControl);
      domainObject.CatalogPartSensor = this.MapIfNotNull<SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.CatalogPartSensor);
      domainObject.ComponentControlTypeSelection = this.MapIfNotNull<ComponentControlTypeSelection, Galvinia.Common.DomainObjects.DataObjects.ComponentControlTypeSelection>(this.ComponentControlTypeSelection);
      domainObject.EndComponentCatalogPart = this.MapIfNotNull<SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.EndComponentCatalogPart);
      // Passed across as is, with no conversion helper, unlike the nested objects around it.
      domainObject.LastValidationResult = this.LastValidationResult;
      domainObject.PowerComponentCatalogPart = this.MapIfNotNull<SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.PowerComponentCatalogPart);
      domainObject.SpliceComponentCatalogPart = this.MapIfNotNull<SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.SpliceComponentCatalogPart);
      domainObject.TeeComponentCatalogPart = this.MapIfNotNull<SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.TeeComponentCatalogPart);
      // Here the DTO lists are the source and the domain object's lists are the target, which is
      // the reverse of Map(source).
      AddToList(this.ConnectionDefaultComponents, domainObject?.ConnectionDefaultComponents);
      AddToList(this.ProjectDefaultComponents, domainObject?.ProjectDefaultComponents);


      #endregion

      return domainObject;
    }

    #endregion

    public Guid? EndComponentCatalogPartID { get; set; }

    public Guid? LocalControlID { get; set; }

    public int? LocalControlTypeSelectionID { get; set; }

    public Guid? PowerComponentCatalogPartID { get; set; }

    public Guid? SensorID { get; set; }

    public Guid? SpliceComponentCatalogPartID { get; set; }

    public Guid? TeeComponentCatalogPartID { get; set; }

    public Guid DefaultComponentID { get; set; }

    public string PowerKitName { get; set; }

    public Guid InstanceID { get; set; }

    /// <summary>
    /// These state flags are plain overridden auto-properties that none of the three methods above
    /// reads or writes, so their values come only from the caller or the JSON serializer.
    /// </summary>
    public override bool IsNew { get; set; }

    public override bool IsSelfDirty { get; set; }

    public override bool IsDirty { get; set; }

    public bool PropertyChangeEventsEnabled { get; set; }

    public override bool IsDeleted { get; set; }

    public Guid CorrelationID { get; set; }

    public bool IsReference { get; set; }

    public bool IsReferenceDto { get; set; }

    public API.DTO.SelectableCatalogPart CatalogPartLocalControl { get; set; }

    public API.DTO.SelectableCatalogPart CatalogPartSensor { get; set; }

    public API.DTO.SelectableCatalogPart EndComponentCatalogPart { get; set; }

    public API.DTO.SelectableCatalogPart PowerComponentCatalogPart { get; set; }

    public API.DTO.SelectableCatalogPart SpliceComponentCatalogPart { get; set; }

    public API.DTO.SelectableCatalogPart TeeComponentCatalogPart { get; set; }

    public API.DTO.ComponentControlTypeSelection ComponentControlTypeSelection { get; set; }

    /// <summary>
    /// Newtonsoft leaves this out of JSON, so a DTO read from a request has it null and Map()
    /// passes that null along.
    /// </summary>
    [JsonIgnore]
    public IValidationResult LastValidationResult { get; set; }

    public List<API.DTO.ConnectionDefaultComponent> ConnectionDefaultComponents { get; set; }

    public List<API.DTO.ProjectDefaultComponent> ProjectDefaultComponents { get; set; }
  }
}
