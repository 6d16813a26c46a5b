/*
 * Declares the settable shape of the design results for one segment. It holds heat loss, cable
 * totals, allowances, temperature limits, insulation values, heater set counts, error data and
 * optional heat-up and cool-down timing. It also links to the segment, the selected cable, the
 * insulation and child lists. Nullable members are null when absent, while plain doubles and ints
 * read zero until set. Every member is a get/set property, so totals and derived values are
 * stored, and nothing here recalculates them when an input changes.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public interface IDesignSegment
  {
    /// <summary>
    /// Because ChosenInsulationDimensionID and SelectedCableID are nullable, a segment can have no
    /// insulation choice or no cable. The InsulationDimension and SelectedCable references below
    /// are separate settable properties.
    /// </summary>
    Guid? ChosenInsulationDimensionID { get; set; }
    int DesignErrorID { get; set; }
    Guid SegmentID { get; set; }
    int? SelectedCableID { get; set; }
    double HeatLoss { get; set; }
    double ActualHeatLoss { get; set; }
    double TotalCable { get; set; }
    /// <summary>
    /// Each allowance is its own double. The contract holds no sum of them, and TotalCable is
    /// stored independently.
    /// </summary>
    double ValveAllowance { get; set; }
    double SupportAllowance { get; set; }
    double FlangeAllowance { get; set; }
    double PumpAllowance { get; set; }
    double MiscellaneousAllowance { get; set; }
    double TerminationAllowance { get; set; }
    double ConstructionAllowance { get; set; }
    double AdditionalPowerAllowance { get; set; }
    double PowerOutput { get; set; }
    double SpiralRatio { get; set; }
    int TraceRatioPerHeaterSet { get; set; }
    int NumberOfHeaterSets { get; set; }
    double OperatingCableTemp { get; set; }
    /// <summary>
    /// The cable and pipe operating temperatures each pair a required base value with an optional
    /// High value, and a null High value is simply absent.
    /// </summary>
    double? OperatingCableTempHigh { get; set; }
    double OperatingPipeTemp { get; set; }
    double? OperatingPipeTempHigh { get; set; }
    double MaxPipeTemp { get; set; }
    double MaxCableTemp { get; set; }
    double PipeTouchingInsulationMeanTemp { get; set; }
    double PipeTouchingInsulationKValue { get; set; }
    double? NonPipeTouchingInsulationMeanTemp { get; set; }
    double? NonPipeTouchingInsulationKValue { get; set; }
    bool? CanUsePowerOutputLimitedTerminator { get; set; }
    bool HasDesignTemperatureValues { get; set; }
    bool HasHeatUpCoolDownDesign { get; set; }
    double MaxTimeToTemp { get; set; }
    string ErrorNumberDescription { get; set; }
    /// <summary>
    /// ErrorOccurred and ErrorNumberDescription sit beside DesignErrorID and the DesignError link.
    /// They are independent properties, so setting one updates none of the others.
    /// </summary>
    bool ErrorOccurred { get; set; }
    double TotalCableForPipeOnly { get; set; }
    double EquipmentAllowance { get; set; }
    string CableCatalogNumber { get; set; }
    double SpiralAdjustedTraceRatioPerHeaterSet { get; set; }
    int PipeTraceRatio { get; set; }
    /// <summary>
    /// HeatUpCoolDownTime is a nullable TimeSpan and HeatUpCoolDownTimeTotalHours a nullable
    /// double. They are separate properties with no conversion between them here.
    /// </summary>
    TimeSpan? HeatUpCoolDownTime { get; set; }
    double? HeatUpCoolDownTimeTotalHours { get; set; }
    double TotalCablePerPass { get; set; }
    double? NonPipeTouchingCompositeInsulationActualInnerDiameter { get; set; }
    double? NonPipeTouchingCompositeInsulationActualOuterDiameter { get; set; }
    string DesignResultsText { get; set; }
    double? DerivedOperatingPipeTemp { get; set; }
    double? ActualSafetyFactor { get; set; }
    double? DerivedMaxPipeTemp { get; set; }
    double? DerivedMaxCableTemp { get; set; }
    double? DerivedOperatingCableTemp { get; set; }
    double? PumpAllowancePerUnit { get; set; }
    double? ValveAllowancePerUnit { get; set; }
    double? FlangeAllowancePerUnit { get; set; }
    double? SupportAllowancePerUnit { get; set; }
    System.Guid ID { get; set; }
    Guid InstanceID { get; set; }
    bool IsNew { get; set; }
    bool IsSelfDirty { get; set; }
    bool IsDirty { get; set; }
    bool PropertyChangeEventsEnabled { get; set; }
    bool IsDeleted { get; set; }
    Guid CorrelationID { get; set; }
    bool IsReference { get; set; }
    bool IsReferenceDto { get; set; }
    Galvinia.CompuTrace.API.DTO.Cable SelectedCable { get; set; }
    Galvinia.CompuTrace.API.DTO.DesignError DesignError { get; set; }
    Galvinia.CompuTrace.API.DTO.InsulationDimension InsulationDimension { get; set; }
    /// <summary>
    /// Json.NET skips the owning Segment reference, so a serialized design segment carries
    /// SegmentID but not the segment object.
    /// </summary>
    [JsonIgnore]
    Galvinia.CompuTrace.API.DTO.Segment Segment { get; set; }
    Galvinia.CompuTrace.API.DTO.ProjectCircuitStatus CircuitStatus { get; set; }
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
    List<Galvinia.CompuTrace.API.DTO.DesignSegmentFormatArgument> DesignSegmentFormatArguments { get; set; }
    List<Galvinia.CompuTrace.API.DTO.DesignSegmentHeaterSet> DesignSegmentHeaterSets { get; set; }
    List<Galvinia.CompuTrace.API.DTO.DesignSegmentHeatUpCoolDownPoint> DesignSegmentHeatUpCoolDownPoints { get; set; }
    List<Galvinia.CompuTrace.API.DTO.DesignSegmentMIQHeater> DesignSegmentMIQHeaters { get; set; }
  }
}
