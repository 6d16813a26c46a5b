/*
 * Declares the full shape of a project. It holds integer keys for the tape, culture, standards
 * agency and unit lookups, descriptive strings and dates, numeric design defaults and the common
 * state flags. It also carries summary values such as counts, display strings and next-order
 * numbers, and lists of panels, circuits, segments and other child records. Each integer key sits
 * beside a navigation property of the matching DTO type, and nothing here keeps the two in step,
 * so code that changes one must update the other itself.
 */
using System;

using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Base;

using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public partial interface IProject
  {
    global::System.Int32 AluminumTapeID { get; set; }
    global::System.Int32 CircumferentialFixingTapeID { get; set; }
    global::System.Int32 CultureID { get; set; }
    global::System.Int32 ElectricalStandardsAgencyID { get; set; }
    global::System.Int32 UnitID { get; set; }
    global::System.Guid ProjectID { get; set; }
    global::System.String ProjectName { get; set; }
    global::System.String ProjectNumber { get; set; }
    global::System.DateTime LastModified { get; set; }
    global::System.String JobNumber { get; set; }
    global::System.String Customer { get; set; }
    global::System.String Location { get; set; }
    global::System.String SBU { get; set; }
    global::System.String ProjectManager { get; set; }
    global::System.String Designer { get; set; }
    global::System.String PurchaseOrder { get; set; }
    /// <summary>
    /// Nullable, so a project may have no purchase order amount; Decimal keeps the amount in base
    /// 10 without binary rounding.
    /// </summary>
    global::System.Nullable<global::System.Decimal> POAmount { get; set; }
    global::System.DateTime DateEntered { get; set; }
    /// <summary>
    /// Unlike DateEntered, the due date may be absent (null).
    /// </summary>
    global::System.Nullable<global::System.DateTime> DateDue { get; set; }
    global::System.String ForCustomer { get; set; }
    global::System.String ForLocation { get; set; }
    global::System.String ByCustomer { get; set; }
    global::System.String ByLocation { get; set; }
    global::System.String Remarks { get; set; }
    global::System.Double WarningLabelInterval { get; set; }
    global::System.Double MaxSpiralRatio { get; set; }
    global::System.Double DefaultTerminationAllowance { get; set; }
    global::System.Double DefaultConstructionAllowance { get; set; }
    global::System.Boolean HeatSinkAllocationPerPass { get; set; }

    /// <summary>
    /// ID, ProjectID and Key are three separate Guid properties; this interface does not state that
    /// they hold the same value.
    /// </summary>
    global::System.Guid ID { get; set; }
    global::System.Guid InstanceID { get; set; }
    bool IsNew { get; set; }
    bool IsSelfDirty { get; set; }
    bool IsDirty { get; set; }
    bool PropertyChangeEventsEnabled { get; set; }
    bool IsDeleted { get; set; }
    global::System.Guid CorrelationID { get; set; }
    bool IsReference { get; set; }
    bool IsReferenceDto { get; set; }
    global::System.Guid Key { get; set; }
    global::System.String Name { get; set; }
    /// <summary>
    /// Each count is paired with a string Display property, and nothing in this contract derives
    /// one from the other.
    /// </summary>
    global::System.Int32 CircuitCount { get; set; }
    global::System.Boolean IsCEC { get; set; }
    global::System.String CircuitCountDisplay { get; set; }
    global::System.Int32 ExternalLoadCount { get; set; }
    global::System.String ExternalLoadCountDisplay { get; set; }
    global::System.Boolean HasDesignedCircuits { get; set; }
    global::System.DateTime LastModifiedLocal { get; set; }
    /// <summary>
    /// A separate settable Double beside WarningLabelInterval; the contract declares no conversion,
    /// so the two can differ unless the implementation ties them.
    /// </summary>
    global::System.Double WarningLabelIntervalImperial { get; set; }
    global::System.String DefaultCircuitName { get; set; }
    global::System.String DefaultExternalLoadName { get; set; }
    /// <summary>
    /// These order counters are plain Int32 values; no starting value or increment is declared.
    /// </summary>
    global::System.Int32 NextCircuitOrder { get; set; }
    global::System.Int32 NextExternalLoadOrder { get; set; }
    global::System.String SuggestedFileName { get; set; }
    global::System.Int32 ClassIDiv1CircuitCount { get; set; }
    global::System.Boolean UpdatedLocally { get; set; }
    global::System.Boolean HasConflicts { get; set; }

    /// <summary>
    /// These references are not marked JsonIgnore, so Json.NET writes them as nested objects when a
    /// project is serialized.
    /// </summary>
    global::Galvinia.CompuTrace.API.DTO.ProjectConfiguration ProjectConfiguration { get; set; }
    global::Galvinia.CompuTrace.API.DTO.ProjectDefaultComponent ProjectDefaultComponent { get; set; }
    global::Galvinia.CompuTrace.API.DTO.ProjectDefaultMIQSpecification ProjectDefaultMIQSpecification { get; set; }
    global::Galvinia.CompuTrace.API.DTO.ProjectOwner ProjectOwner { get; set; }
    global::Galvinia.CompuTrace.API.DTO.AluminumTape AluminumTape { get; set; }
    global::Galvinia.CompuTrace.API.DTO.CircumferentialFixingTape CircumferentialFixingTape { get; set; }
    global::Galvinia.CompuTrace.API.DTO.Culture Culture { get; set; }
    global::Galvinia.CompuTrace.API.DTO.ElectricalStandardsAgency ElectricalStandardsAgency { get; set; }
    global::Galvinia.CompuTrace.API.DTO.Unit Unit { get; set; }
    /// <summary>
    /// Owner and LastValidationResult are marked JsonIgnore, so JSON input never sets them and
    /// serialized output never contains them.
    /// </summary>
    [JsonIgnore]
    global::Galvinia.Common.DomainObjects.DataObjects.Interfaces.IOwner Owner { get; set; }
    [JsonIgnore]
    global::Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }

    global::Galvinia.CompuTrace.API.DTO.Circuit DefaultCircuit { get; set; }
    global::Galvinia.CompuTrace.API.DTO.ExternalLoadCircuit DefaultExternalLoad { get; set; }
    /// <summary>
    /// The list properties are settable and may hold null; nothing here promises an empty list by
    /// default, so code iterating them should allow for either.
    /// </summary>
    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.ExternalLoadCircuit> ExternalLoadCircuits { get; set; }
    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.Panel> Panels { get; set; }
    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.Circuit> Circuits { get; set; }
    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.DesignSegment> DesignSegments { get; set; }
    /// <summary>
    /// Holds Circuit objects like Circuits but as a separate list; membership in one is not tied to
    /// the other by this contract.
    /// </summary>
    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.Circuit> CircuitsDesignedSuccessfully { get; set; }
    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.InsulationType> InsulationTypes { get; set; }
    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.HeatSink> HeatSinks { get; set; }
    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.PipeType> PipeTypes { get; set; }
    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.ProcessFluid> ProcessFluids { get; set; }
  }
}
