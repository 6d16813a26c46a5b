/*
 * Declares everything a circuit segment carries. That covers foreign keys to cable, insulation,
 * start and end nodes, pipe size and type and weather barrier, each mirrored by a navigation
 * property. It also covers lengths and allowances, several with Imperial counterparts, drawing and
 * tagging data, design loop counters, and lists of bill-of-materials entries, heat sinks and
 * references. Segments point to other segments through PreviousSegment, BranchRootSegment and
 * SegmentsThatMustUseSameCable, and back to their circuit through Circuit and PrimaryParent, which
 * are both kept out of JSON.
 */
using System;
using System.Collections.Generic;

using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Base;

using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public partial interface ISegment
  {
    /// <summary>
    /// CableID is nullable while most lookup keys here are not, so a segment can exist with no
    /// cable chosen; the Cable reference is a separate property and is not kept in step by this
    /// contract.
    /// </summary>
    global::System.Nullable<global::System.Int32> CableID { get; set; }
    global::System.Guid ConnectionID { get; set; }
    global::System.Int32 InsulationSizeID { get; set; }
    global::System.Guid NodeEndID { get; set; }
    global::System.Guid NodeStartID { get; set; }
    /// <summary>
    /// Only the non-pipe-touching insulation keys are nullable; the pipe-touching pair are plain
    /// Guids, so they always hold a value, possibly Guid.Empty.
    /// </summary>
    global::System.Nullable<global::System.Guid> NonPipeTouchingInsulationDimensionID { get; set; }
    global::System.Nullable<global::System.Guid> NonPipeTouchingInsulationTypeID { get; set; }
    global::System.Guid PipeSizeID { get; set; }
    global::System.Guid PipeTouchingInsulationDimensionID { get; set; }
    global::System.Guid PipeTouchingInsulationTypeID { get; set; }
    global::System.Guid PipeTypeID { get; set; }
    global::System.Int32 WeatherBarrierID { get; set; }
    global::System.Guid SegmentID { get; set; }
    global::System.String SegmentName { get; set; }
    global::System.String SegmentComment { get; set; }
    global::System.Double PipeLength { get; set; }
    /// <summary>
    /// These overrides are nullable so a segment can leave each one unset; IProject's
    /// DefaultTerminationAllowance and DefaultConstructionAllowance are separate properties, and
    /// nothing here falls back to them.
    /// </summary>
    global::System.Nullable<global::System.Int32> SafetyFactor { get; set; }
    global::System.Nullable<global::System.Double> Overvoltage { get; set; }
    global::System.Nullable<global::System.Double> TerminationAllowance { get; set; }
    global::System.Nullable<global::System.Double> ConstructionAllowance { get; set; }
    global::System.Nullable<global::System.Double> MiscAllowance { get; set; }
    global::System.Nullable<global::System.Int32> AdditionalPowerRequired { get; set; }
    global::System.Boolean IsTemperatureSensingSegment { get; set; }
    /// <summary>
    /// IsCableUserSelected and CanUserSelectCable are independent Booleans; setting one does not
    /// change the other here.
    /// </summary>
    global::System.Boolean IsCableUserSelected { get; set; }
    global::System.String Module { get; set; }
    global::System.String WorkPackage { get; set; }
    global::System.String Area { get; set; }
    global::System.String CustomerLineNumber { get; set; }
    global::System.String TagNumber { get; set; }
    global::System.Int32 SegmentOrder { get; set; }
    global::System.String ExternalReferenceNumber { get; set; }
    global::System.String DrawingNumber { get; set; }
    global::System.String DrawingRevision { get; set; }
    /// <summary>
    /// DrawingSheet and DrawingSheets are both nullable Int32 values, and the contract does not
    /// require DrawingSheet to fall within DrawingSheets.
    /// </summary>
    global::System.Nullable<global::System.Int32> DrawingSheet { get; set; }
    global::System.Nullable<global::System.Int32> DrawingSheets { get; set; }
    global::System.String CustomerDrawingNumber { get; set; }
    global::System.Nullable<global::System.DateTime> DrawingDataImported { get; set; }
    global::System.Guid ID { get; set; }
    global::System.String Name { get; set; }
    global::System.Boolean IsUpdating { get; set; }
    global::System.String CircuitName { get; set; }
    global::System.String ConnectionName { get; set; }
    global::System.Boolean CanUserSelectCable { get; set; }
    global::System.Nullable<global::System.Double> SpiralPitch { get; set; }
    global::System.Boolean IsDrawingNumberUnique { get; set; }
    global::System.Boolean IsNotMIQCableSelected { get; set; }
    global::System.Boolean LimiterUsed { get; set; }
    global::System.Boolean ShortCircuitOption { get; set; }
    global::System.Boolean UserSpecifiedPipeWallThickness { get; set; }
    /// <summary>
    /// Each Imperial value is a separate Double beside its counterpart, and no conversion is
    /// declared. The Imperial values are non-nullable while MiscAllowance and TerminationAllowance
    /// are nullable, so a null allowance has no null Imperial form.
    /// </summary>
    global::System.Double PipeLengthImperial { get; set; }
    global::System.Double ExtraAllowanceImperial { get; set; }
    global::System.Double MiscAllowanceImperial { get; set; }
    global::System.Double TerminationAllowanceImperial { get; set; }
    global::System.Double ExtraAllowance { get; set; }
    global::System.Int32 SegmentDepthFromNearestPowerNode { get; set; }
    global::System.Boolean IsLoopSegment { get; set; }
    global::System.Boolean ForceSameCableAsPreviousSegment { get; set; }
    /// <summary>
    /// Decimal rather than an integer type, so a fractional layer count can be represented.
    /// </summary>
    global::System.Decimal NumberOfInsulationLayers { get; set; }
    global::System.Boolean InsulationSizesHaveBeenReloaded { get; set; }
    /// <summary>
    /// The loop counters are plain Int32 values with no declared limit, and DebugString beside them
    /// is free text.
    /// </summary>
    global::System.Int32 DesignLoopCount { get; set; }
    global::System.Int32 HeatLossPowerOutputConvergenceLoopCount { get; set; }
    global::System.Int32 InnerLayerConvergenceLoopCount { get; set; }
    global::System.Int32 OuterLayerConvergenceLoopCount { get; set; }
    global::System.String DebugString { get; set; }
    global::System.Double ActualSafetyFactor { get; set; }
    global::System.Guid InstanceID { get; set; }
    bool IsNew { get; set; }
    bool IsSelfDirty { get; set; }
    bool IsDirty { get; set; }
    bool PropertyChangeEventsEnabled { get; set; }
    bool IsDeleted { get; set; }
    global::System.Guid CorrelationID { get; set; }
    bool IsReference { get; set; }
    bool IsReferenceDto { get; set; }
    global::Galvinia.CompuTrace.API.DTO.DesignSegment DesignSegment { get; set; }
    global::Galvinia.CompuTrace.API.DTO.Cable Cable { get; set; }
    global::Galvinia.CompuTrace.API.DTO.InsulationSize InsulationSize { get; set; }
    global::Galvinia.CompuTrace.API.DTO.Node NodeEnd { get; set; }
    global::Galvinia.CompuTrace.API.DTO.Node NodeStart { get; set; }
    global::Galvinia.CompuTrace.API.DTO.NonPipeTouchingInsulationDimension NonPipeTouchingInsulationDimension { get; set; }
    global::Galvinia.CompuTrace.API.DTO.NonPipeTouchingInsulationType NonPipeTouchingInsulationType { get; set; }
    global::Galvinia.CompuTrace.API.DTO.PipeType PipeType { get; set; }
    global::Galvinia.CompuTrace.API.DTO.PipeSize PipeSize { get; set; }
    global::Galvinia.CompuTrace.API.DTO.PipeTouchingInsulationDimension PipeTouchingInsulationDimension { get; set; }
    global::Galvinia.CompuTrace.API.DTO.PipeTouchingInsulationType PipeTouchingInsulationType { get; set; }
    global::Galvinia.CompuTrace.API.DTO.WeatherBarrier WeatherBarrier { get; set; }
    global::Galvinia.CompuTrace.API.DTO.Connection Connection { get; set; }
    global::Galvinia.CompuTrace.API.DTO.ProjectCircuitStatus CircuitStatus { get; set; }
    /// <summary>
    /// Marked JsonIgnore, like Circuit below, so a serialized segment does not embed its parent
    /// circuit.
    /// </summary>
    [JsonIgnore]
    global::Galvinia.Common.DomainObjects.Interfaces.ICircuitEntity PrimaryParent { get; set; }
    global::Galvinia.CompuTrace.API.DTO.Unit Unit { get; set; }
    [JsonIgnore]
    global::Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
    [JsonIgnore]
    global::Galvinia.CompuTrace.API.DTO.Circuit Circuit { get; set; }
    /// <summary>
    /// C# allows any underlying integer value in an enum, so these two properties are not confined
    /// to their named members by this contract.
    /// </summary>
    global::Galvinia.Common.Base.e_PipeSchedule PipeSchedule { get; set; }
    global::Galvinia.Common.Base.e_InsulationConfiguration InsulationConfiguration { get; set; }
    /// <summary>
    /// Both point to other Segment objects and are not marked JsonIgnore, so serializing a segment
    /// also writes these segments as nested objects.
    /// </summary>
    global::Galvinia.CompuTrace.API.DTO.Segment PreviousSegment { get; set; }
    global::Galvinia.CompuTrace.API.DTO.Segment BranchRootSegment { get; set; }

    /// <summary>
    /// Maps a string key to a list of SequenceTag objects; a Dictionary rejects duplicate keys, so
    /// each key holds at most one list.
    /// </summary>
    global::System.Collections.Generic.Dictionary<global::System.String,global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.SequenceTag>> ComponentTagSequences { get; set; }
    global::System.Collections.Generic.Dictionary<global::System.String,global::System.String> Replacements { get; set; }

    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.BillOfMaterialsEntry> BillOfMaterialsEntries { get; set; }
    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.BillOfMaterialsSpecialEntry> BillOfMaterialsSpecialEntries { get; set; }
    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.SegmentHeatSink> SegmentHeatSinks { get; set; }
    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.SegmentReference> SegmentReferences { get; set; }
    /// <summary>
    /// OwnedBoMs and ValidOwners use the common IBoMEntry and IBoMOwner interfaces rather than DTO
    /// types, and both stay out of JSON in both directions.
    /// </summary>
    [JsonIgnore]
    global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.Interfaces.IBoMEntry> OwnedBoMs { get; set; }
    [JsonIgnore]
    global::System.Collections.Generic.List<global::Galvinia.Common.DomainObjects.Interfaces.IBoMOwner> ValidOwners { get; set; }
    /// <summary>
    /// Holds the segments as objects, separately from the ForceSameCableAsPreviousSegment flag;
    /// nothing here makes the two agree.
    /// </summary>
    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.Segment> SegmentsThatMustUseSameCable { get; set; }
    /// <summary>
    /// A list of InsulationSize objects, held apart from the single InsulationSize reference and
    /// its InsulationSizeID key.
    /// </summary>
    global::System.Collections.Generic.List<global::Galvinia.CompuTrace.API.DTO.InsulationSize> InsulationSizes { get; set; }
  }
}
