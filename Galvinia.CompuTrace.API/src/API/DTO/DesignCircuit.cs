/*
 * Converts design-circuit results between the shared domain object and a JSON-serialisable API
 * shape. Copy and Map(source) fill this instance with the circuit's key IDs, last-designed time,
 * trace text, load, current and error values, and six nested objects, then return it, or return
 * null for a null source. Map() goes the other way: it passes the four key IDs through a
 * DesignCircuitModel into the domain object's constructor, then sets a few scalars and maps the
 * nested objects back. Circuit, CircuitBreaker and LastValidationResult are left out of JSON, so a
 * DTO read from a request has them null unless code sets them.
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

  public class DesignCircuit : DomainKeyEntity, IDesignCircuit
  {
    #region Copy Operation

    /// <summary>
    /// Fills this instance and returns it; a second call on the same instance overwrites every
    /// field listed here, and nothing accumulates because there are no lists.
    /// </summary>
    public API.DTO.DesignCircuit Copy(Galvinia.Common.DomainObjects.DataObjects.DesignCircuit source)
    {
      if (source == null) { return null; }

      // Copy uses CopyTypeIDValue and Map(source) uses AddTypeIDValue; otherwise the two methods
      // copy the same fields in the same order.
      CopyTypeIDValue(source);

      this.CircuitID = source.CircuitID;
      this.DesignErrorID = source.DesignErrorID;
      this.DesignExceptionLogEntryID = source.DesignExceptionLogEntryID;
      this.DesignStatusID = source.DesignStatusID;
      this.LastDesigned = source.LastDesigned;
      this.TraceOutput = source.TraceOutput;
      this.CircuitOperatingLoad = source.CircuitOperatingLoad;
      this.ErrorCodeDescription = source.ErrorCodeDescription;
      this.ErrorOccurred = source.ErrorOccurred;
      this.CircuitOperatingCurrent = source.CircuitOperatingCurrent;
      this.CircuitMaximumCurrent = source.CircuitMaximumCurrent;
      this.TotalCircuitHeaterLength = source.TotalCircuitHeaterLength;
      this.ActualSafetyFactor = source.ActualSafetyFactor;
      // CircuitBreaker is an interface-typed property assigned as is, with no conversion helper,
      // unlike the nested objects below.
      this.CircuitBreaker = source.CircuitBreaker;
      this.ID = source.ID;
      this.InstanceID = source.InstanceID;

      // Each of the six nested objects goes through the generic helper; the exception log entry
      // maps between the two LogEntry types, and CircuitStatus between the two
      // ProjectCircuitStatus types.
      this.DesignCircuitBreaker = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignCircuitBreaker, API.DTO.DesignCircuitBreaker>(source.DesignCircuitBreaker);
      this.DesignError = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignError, API.DTO.DesignError>(source.DesignError);
      this.DesignStatus = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignStatus, API.DTO.DesignStatus>(source.DesignStatus);
      this.DesignExceptionLogEntry = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.LogEntry, API.DTO.LogEntry>(source.DesignExceptionLogEntry);
      this.Circuit = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Circuit, API.DTO.Circuit>(source.Circuit);
      this.CircuitStatus = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, API.DTO.ProjectCircuitStatus>(source.CircuitStatus);

      return this;
    }
    #endregion

    public DesignCircuit() { }


    #region Mapping DomainObject -> API.DTO

    /// <summary>
    /// Same fill as Copy apart from the type-ID call.
    /// </summary>
    public API.DTO.DesignCircuit Map(Galvinia.Common.DomainObjects.DataObjects.DesignCircuit source)
    {
      if (source == null) { return null; }
      AddTypeIDValue(source);

      this.CircuitID = source.CircuitID;
      this.DesignErrorID = source.DesignErrorID;
      this.DesignExceptionLogEntryID = source.DesignExceptionLogEntryID;
      this.DesignStatusID = source.DesignStatusID;
      this.LastDesigned = source.LastDesigned;
      this.TraceOutput = source.TraceOutput;
      this.CircuitOperatingLoad = source.CircuitOperatingLoad;
      this.ErrorCodeDescription = source.ErrorCodeDescription;
      this.ErrorOccurred = source.ErrorOccurred;
      this.CircuitOperatingCurrent = source.CircuitOperatingCurrent;
      this.CircuitMaximumCurrent = source.CircuitMaximumCurrent;
      this.TotalCircuitHeaterLength = source.TotalCircuitHeaterLength;
      this.ActualSafetyFactor = source.ActualSafetyFactor;
      this.CircuitBreaker = source.CircuitBreaker;
      this.ID = source.ID;
      this.InstanceID = source.InstanceID;

      this.DesignCircuitBreaker = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignCircuitBreaker, API.DTO.DesignCircuitBreaker>(source.DesignCircuitBreaker);
      this.DesignError = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignError, API.DTO.DesignError>(source.DesignError);
      this.DesignStatus = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignStatus, API.DTO.DesignStatus>(source.DesignStatus);
      this.DesignExceptionLogEntry = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.LogEntry, API.DTO.LogEntry>(source.DesignExceptionLogEntry);
      this.Circuit = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Circuit, API.DTO.Circuit>(source.Circuit);
      this.CircuitStatus = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, API.DTO.ProjectCircuitStatus>(source.CircuitStatus);


      return this;


    }

    #endregion


    #region Mapping API.DTO -> DomainObject

    /// <summary>
    /// Builds a new domain object. Only CircuitOperatingLoad, LastDesigned, TraceOutput and the key
    /// IDs (through the domain object's model constructor) are set among the scalars; the
    /// currents, heater length, safety factor, error fields and CircuitBreaker are not assigned here.
    /// </summary>
    public Galvinia.Common.DomainObjects.DataObjects.DesignCircuit Map()
    {
      // The four key IDs reach the domain object through the model passed to its constructor
      // rather than as properties set afterwards. For example, a DTO with DesignStatusID 3 yields
      // a domain object built from a model whose DesignStatusID is 3.
      Galvinia.Common.DomainObjects.DataObjects.DesignCircuit domainObject = new Galvinia.Common.DomainObjects.DataObjects.DesignCircuit(new Galvinia.Common.DomainObjects.DataModels.Project.DesignCircuitModel
      {
        CircuitID = this.CircuitID,
        DesignErrorID = this.DesignErrorID,
        DesignExceptionLogEntryID = this.DesignExceptionLogEntryID,
        DesignStatusID = this.DesignStatusID
      });


      #region Primitive data types

      domainObject.CircuitOperatingLoad = this.CircuitOperatingLoad;
      domainObject.LastDesigned = this.LastDesigned;
      domainObject.TraceOutput = this.TraceOutput;

      // Called after the key IDs and the three scalars are in place and before any nested object
      // is mapped.
      AddTargetToInstanceRepository<API.DTO.DesignCircuit, Galvinia.Common.DomainObjects.DataObjects.DesignCircuit>(domainObject);

      #endregion
      #region Complex data types

      domainObject.DesignCircuitBreaker = this.MapIfNotNull<DesignCircuitBreaker, Galvinia.Common.DomainObjects.DataObjects.DesignCircuitBreaker>(this.DesignCircuitBreaker);
      // Circuit is excluded from JSON, so for a DTO deserialized from a request this passes a null
      // Circuit unless code has set one since.
      domainObject.Circuit = this.MapIfNotNull<Circuit, Galvinia.Common.DomainObjects.DataObjects.Circuit>(this.Circuit);
      domainObject.CircuitStatus = this.MapIfNotNull<ProjectCircuitStatus, Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(this.CircuitStatus);
      domainObject.DesignError = this.MapIfNotNull<DesignError, Galvinia.Common.DomainObjects.DataObjects.DesignError>(this.DesignError);
      domainObject.DesignExceptionLogEntry = this.MapIfNotNull<LogEntry, Galvinia.Common.DomainObjects.DataObjects.LogEntry>(this.DesignExceptionLogEntry);
      domainObject.DesignStatus = this.MapIfNotNull<DesignStatus, Galvinia.Common.DomainObjects.DataObjects.DesignStatus>(this.DesignStatus);
      domainObject.LastValidationResult = this.LastValidationResult;


      #endregion

      return domainObject;
    }

    #endregion

    public Guid CircuitID { get; set; }

    /// <summary>
    /// DesignErrorID and DesignStatusID are non-nullable ints that read 0 when unset, while
    /// DesignExceptionLogEntryID and LastDesigned are nullable and may be empty.
    /// </summary>
    public int DesignErrorID { get; set; }

    public Guid? DesignExceptionLogEntryID { get; set; }

    public int DesignStatusID { get; set; }

    public DateTime? LastDesigned { get; set; }

    public string TraceOutput { get; set; }

    public double CircuitOperatingLoad { get; set; }

    public string ErrorCodeDescription { get; set; }

    public bool ErrorOccurred { get; set; }

    public double CircuitOperatingCurrent { get; set; }

    public double CircuitMaximumCurrent { get; set; }

    public double TotalCircuitHeaterLength { get; set; }

    public double ActualSafetyFactor { get; set; }

    /// <summary>
    /// ID is a Guid held separately from CircuitID; it is copied in from the domain object, but
    /// Map() neither passes it to the model nor sets it afterwards.
    /// </summary>
    public Guid ID { get; set; }

    public Guid InstanceID { get; set; }

    public override bool IsNew { get; set; }

    public override bool IsSelfDirty { get; set; }

    public override bool IsDirty { get; set; }

    public bool PropertyChangeEventsEnabled { get; set; }

    public override bool IsDeleted { get; set; }

    public Guid CorrelationID { get; set; }

    public bool IsReference { get; set; }

    public bool IsReferenceDto { get; set; }

    public API.DTO.DesignCircuitBreaker DesignCircuitBreaker { get; set; }

    public API.DTO.DesignError DesignError { get; set; }

    public API.DTO.DesignStatus DesignStatus { get; set; }

    public API.DTO.LogEntry DesignExceptionLogEntry { get; set; }

    /// <summary>
    /// Excluded from JSON in both directions, so a serialized DTO carries CircuitID but not the
    /// Circuit object.
    /// </summary>
    [JsonIgnore]
    public API.DTO.Circuit Circuit { get; set; }

    public API.DTO.ProjectCircuitStatus CircuitStatus { get; set; }

    /// <summary>
    /// Excluded from JSON in both directions, like Circuit.
    /// </summary>
    [JsonIgnore]
    public IElectricalCircuitBreakerEntity CircuitBreaker { get; set; }

    /// <summary>
    /// Newtonsoft skips this property both when writing and when reading JSON.
    /// </summary>
    [JsonIgnore]
    public IValidationResult LastValidationResult { get; set; }
  }
}
