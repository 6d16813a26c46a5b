/*
 * Converts design segment data in both directions between a DataObjects.DesignSegment and a flat,
 * JSON-serializable transfer object. Copy and Map(source) fill this instance from a data object in
 * the same order: a base-class type-ID call, fresh empty lists, one-to-one value assignments,
 * nested objects through CreateIfNotNull, then list items through AddToList. Both return this, and
 * they differ only in their first call. Map() goes the other way: it builds a new data object,
 * registers it with AddTargetToInstanceRepository, and only then maps the nested objects, the
 * validation result and the four lists onto it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using DataObjects = Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// Transfer form of a design segment. It keeps plain IDs, numeric results and child lists, and
    /// turns them into a domain data object through its base-class helpers.
    /// </summary>
    public class DesignSegment : DomainKeyEntity, IDesignSegment
    {
        /// <summary>
        /// Fills this instance from a data object and returns this, so a caller can write new
        /// DesignSegment().Copy(source). Existing values are overwritten, but SelectedCable and
        /// InsulationDimension are never assigned here and keep whatever they held before.
        /// </summary>
        public DesignSegment Copy(DataObjects.DesignSegment source)
        {
            // A null source yields null rather than this. A caller that chains on the result must
            // check for null.
            if (source == null)
            {
                return null;
            }

            // This base-class call is the only step that differs from Map(source). Everything
            // after it is identical in both methods.
            CopyTypeIDValue(source);

            #region Lists

            // Each list is replaced by a new, empty one before anything is added. The AddToList
            // calls below therefore fill fresh lists, and any list this DTO held from an earlier
            // call is left untouched.
            this.DesignSegmentFormatArguments = new List<DesignSegmentFormatArgument>();
            
            this.DesignSegmentHeaterSets = new List<DesignSegmentHeaterSet>();
            
            this.DesignSegmentHeatUpCoolDownPoints = new List<DesignSegmentHeatUpCoolDownPoint>();
            
            this.DesignSegmentMIQHeaters = new List<DesignSegmentMIQHeater>();
            
            #endregion

            #region Values

            // Values are assigned one to one. Nullable properties keep null as null, so a missing
            // ChosenInsulationDimensionID stays missing instead of becoming Guid.Empty.
            this.ChosenInsulationDimensionID = source.ChosenInsulationDimensionID;
            this.DesignErrorID = source.DesignErrorID;
            
            // SegmentID is the property marked [Key] below, and Map() uses it to look up the
            // Segment data object.
            this.SegmentID = source.SegmentID;
            this.SelectedCableID = source.SelectedCableID;
            this.HeatLoss = source.HeatLoss;
            this.ActualHeatLoss = source.ActualHeatLoss;
            this.TotalCable = source.TotalCable;
            this.ValveAllowance = source.ValveAllowance;
            this.SupportAllowance = source.SupportAllowance;
            this.FlangeAllowance = source.FlangeAllowance;
            this.PumpAllowance = source.PumpAllowance;
            this.MiscellaneousAllowance = source.MiscellaneousAllowance;
            this.TerminationAllowance = source.TerminationAllowance;
            this.ConstructionAllowance = source.ConstructionAllowance;
            this.AdditionalPowerAllowance = source.AdditionalPowerAllowance;
            this.PowerOutput = source.PowerOutput;
            this.SpiralRatio = source.SpiralRatio;
            this.TraceRatioPerHeaterSet = source.TraceRatioPerHeaterSet;
            this.NumberOfHeaterSets = source.NumberOfHeaterSets;
            this.OperatingCableTemp = source.OperatingCableTemp;
            this.OperatingCableTempHigh = source.OperatingCableTempHigh;
            this.OperatingPipeTemp = source.OperatingPipeTemp;
            this.OperatingPipeTempHigh = source.OperatingPipeTempHigh;
            this.MaxPipeTemp = source.MaxPipeTemp;
            this.MaxCableTemp = source.MaxCableTemp;
            this.PipeTouchingInsulationMeanTemp = source.PipeTouchingInsulationMeanTemp;
            this.PipeTouchingInsulationKValue = source.PipeTouchingInsulationKValue;
            this.NonPipeTouchingInsulationMeanTemp = source.NonPipeTouchingInsulationMeanTemp;
            this.NonPipeTouchingInsulationKValue = source.NonPipeTouchingInsulationKValue;
            this.CanUsePowerOutputLimitedTerminator = source.CanUsePowerOutputLimitedTerminator;
            this.HasDesignTemperatureValues = source.HasDesignTemperatureValues;
            this.HasHeatUpCoolDownDesign = source.HasHeatUpCoolDownDesign;
            this.MaxTimeToTemp = source.MaxTimeToTemp;
            this.ErrorNumberDescription = source.ErrorNumberDescription;
            this.ErrorOccurred = source.ErrorOccurred;
            this.TotalCableForPipeOnly = source.TotalCableForPipeOnly;
            this.EquipmentAllowance = source.EquipmentAllowance;
            this.CableCatalogNumber = source.CableCatalogNumber;
            this.SpiralAdjustedTraceRatioPerHeaterSet = source.SpiralAdjustedTraceRatioPerHeaterSet;
            this.PipeTraceRatio = source.PipeTraceRatio;
            this.HeatUpCoolDownTime = source.HeatUpCoolDownTime;
            this.HeatUpCoolDownTimeTotalHours = source.HeatUpCoolDownTimeTotalHours;
            this.TotalCablePerPass = source.TotalCablePerPass;
            this.NonPipeTouchingCompositeInsulationActualInnerDiameter = source.NonPipeTouchingCompositeInsulationActualInnerDiameter;
            this.NonPipeTouchingCompositeInsulationActualOuterDiameter = source.NonPipeTouchingCompositeInsulationActualOuterDiameter;
            this.DesignResultsText = source.DesignResultsText;
            this.DerivedOperatingPipeTemp = source.DerivedOperatingPipeTemp;
            this.ActualSafetyFactor = source.ActualSafetyFactor;
            this.DerivedMaxPipeTemp = source.DerivedMaxPipeTemp;
            this.DerivedMaxCableTemp = source.DerivedMaxCableTemp;
            this.DerivedOperatingCableTemp = source.DerivedOperatingCableTemp;
            this.PumpAllowancePerUnit = source.PumpAllowancePerUnit;
            this.ValveAllowancePerUnit = source.ValveAllowancePerUnit;
            this.FlangeAllowancePerUnit = source.FlangeAllowancePerUnit;
            this.SupportAllowancePerUnit = source.SupportAllowancePerUnit;
            // ID and InstanceID are copied as well as the key SegmentID. The object therefore
            // carries three separate identifiers.
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            #endregion

            #region Objects

            // Each nested data object is handed to CreateIfNotNull, and the result replaces the
            // reference this DTO held. Only DesignError, Segment and CircuitStatus are built here.
            this.DesignError = this.CreateIfNotNull<DataObjects.DesignError, DesignError>(source.DesignError);
            
            this.Segment = this.CreateIfNotNull<DataObjects.Segment, Segment>(source.Segment);
            
            this.CircuitStatus = this.CreateIfNotNull<DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            
            #endregion
            
            #region Lists

            // List items are added only after all values and nested objects are set. Each call
            // pairs a source collection with the fresh list created at the top of the method.
            AddToList(source?.DesignSegmentFormatArguments, this.DesignSegmentFormatArguments);
            
            AddToList(source?.DesignSegmentHeaterSets, this.DesignSegmentHeaterSets);
            
            AddToList(source?.DesignSegmentHeatUpCoolDownPoints, this.DesignSegmentHeatUpCoolDownPoints);
            
            AddToList(source?.DesignSegmentMIQHeaters, this.DesignSegmentMIQHeaters);
            
            #endregion

            // The same instance comes back, not a copy. Callers that keep the result share it with
            // whoever holds this object.
            return this;
        }

        /// <summary>
        /// Same steps as Copy, except that it starts with AddTypeIDValue instead of
        /// CopyTypeIDValue. A change to the value list in one method must be repeated in the other
        /// to keep them in step.
        /// </summary>
        public DesignSegment Map(DataObjects.DesignSegment source)
        {
            if (source == null)
            {
                return null;
            }

            // This base-class call is the only step that differs from Copy.
            AddTypeIDValue(source);

            #region Lists

            // Each list is replaced by a new one before the AddToList calls at the end of the
            // method fill it.
            this.DesignSegmentFormatArguments = new List<DesignSegmentFormatArgument>();
            
            this.DesignSegmentHeaterSets = new List<DesignSegmentHeaterSet>();
            
            this.DesignSegmentHeatUpCoolDownPoints = new List<DesignSegmentHeatUpCoolDownPoint>();
            
            this.DesignSegmentMIQHeaters = new List<DesignSegmentMIQHeater>();
            
            #endregion

            #region Values

            this.ChosenInsulationDimensionID = source.ChosenInsulationDimensionID;
            this.DesignErrorID = source.DesignErrorID;
            
            this.SegmentID = source.SegmentID;
            this.SelectedCableID = source.SelectedCableID;
            this.HeatLoss = source.HeatLoss;
            this.ActualHeatLoss = source.ActualHeatLoss;
            this.TotalCable = source.TotalCable;
            this.ValveAllowance = source.ValveAllowance;
            this.SupportAllowance = source.SupportAllowance;
            this.FlangeAllowance = source.FlangeAllowance;
            this.PumpAllowance = source.PumpAllowance;
            this.MiscellaneousAllowance = source.MiscellaneousAllowance;
            this.TerminationAllowance = source.TerminationAllowance;
            this.ConstructionAllowance = source.ConstructionAllowance;
            this.AdditionalPowerAllowance = source.AdditionalPowerAllowance;
            this.PowerOutput = source.PowerOutput;
            this.SpiralRatio = source.SpiralRatio;
            this.TraceRatioPerHeaterSet = source.TraceRatioPerHeaterSet;
            this.NumberOfHeaterSets = source.NumberOfHeaterSets;
            this.OperatingCableTemp = source.OperatingCableTemp;
            this.OperatingCableTempHigh = source.OperatingCableTempHigh;
            this.OperatingPipeTemp = source.OperatingPipeTemp;
            this.OperatingPipeTempHigh = source.OperatingPipeTempHigh;
            this.MaxPipeTemp = source.MaxPipeTemp;
            this.MaxCableTemp = source.MaxCableTemp;
            this.PipeTouchingInsulationMeanTemp = source.PipeTouchingInsulationMeanTemp;
            this.PipeTouchingInsulationKValue = source.PipeTouchingInsulationKValue;
            this.NonPipeTouchingInsulationMeanTemp = source.NonPipeTouchingInsulationMeanTemp;
            this.NonPipeTouchingInsulationKValue = source.NonPipeTouchingInsulationKValue;
            this.CanUsePowerOutputLimitedTerminator = source.CanUsePowerOutputLimitedTerminator;
            this.HasDesignTemperatureValues = source.HasDesignTemperatureValues;
            this.HasHeatUpCoolDownDesign = source.HasHeatUpCoolDownDesign;
            this.MaxTimeToTemp = source.MaxTimeToTemp;
            this.ErrorNumberDescription = source.ErrorNumberDescription;
            this.ErrorOccurred = source.ErrorOccurred;
            this.TotalCableForPipeOnly = source.TotalCableForPipeOnly;
            this.EquipmentAllowance = source.EquipmentAllowance;
            this.CableCatalogNumber = source.CableCatalogNumber;
            this.SpiralAdjustedTraceRatioPerHeaterSet = source.SpiralAdjustedTraceRatioPerHeaterSet;
            this.PipeTraceRatio = source.PipeTraceRatio;
            this.HeatUpCoolDownTime = source.HeatUpCoolDownTime;
            this.HeatUpCoolDownTimeTotalHours = source.HeatUpCoolDownTimeTotalHours;
            this.TotalCablePerPass = source.TotalCablePerPass;
            this.NonPipeTouchingCompositeInsulationActualInnerDiameter = source.NonPipeTouchingCompositeInsulationActualInnerDiameter;
            this.NonPipeTouchingCompositeInsulationActualOuterDiameter = source.NonPipeTouchingCompositeInsulationActualOuterDiameter;
            this.DesignResultsText = source.DesignResultsText;
            this.DerivedOperatingPipeTemp = source.DerivedOperatingPipeTemp;
            this.ActualSafetyFactor = source.ActualSafetyFactor;
            this.DerivedMaxPipeTemp = source.DerivedMaxPipeTemp;
            this.DerivedMaxCableTemp = source.DerivedMaxCableTemp;
            this.DerivedOperatingCableTemp = source.DerivedOperatingCableTemp;
            this.PumpAllowancePerUnit = source.PumpAllowancePerUnit;
            this.ValveAllowancePerUnit = source.ValveAllowancePerUnit;
            this.FlangeAllowancePerUnit = source.FlangeAllowancePerUnit;
            this.SupportAllowancePerUnit = source.SupportAllowancePerUnit;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            #endregion

            #region Objects

            // Nested objects are built after all values are set, in the same order as in Copy.
            this.DesignError = this.CreateIfNotNull<DataObjects.DesignError, DesignError>(source.DesignError);
            
            this.Segment = this.CreateIfNotNull<DataObjects.Segment, Segment>(source.Segment);
            
            this.CircuitStatus = this.CreateIfNotNull<DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            
            #endregion
            
            #region Lists

            // List items are added last. The source-side null check above guarantees source is
            // non-null by this point.
            AddToList(source?.DesignSegmentFormatArguments, this.DesignSegmentFormatArguments);
            
            AddToList(source?.DesignSegmentHeaterSets, this.DesignSegmentHeaterSets);
            
            AddToList(source?.DesignSegmentHeatUpCoolDownPoints, this.DesignSegmentHeatUpCoolDownPoints);
            
            AddToList(source?.DesignSegmentMIQHeaters, this.DesignSegmentMIQHeaters);
            
            #endregion

            // Returns this instance, now refilled, so the call can be chained the same way as
            // Copy.
            return this;
        }

        /// <summary>
        /// Builds a new DataObjects.DesignSegment from this DTO. It returns that new object, not
        /// this, so the DTO is not changed.
        /// </summary>
        public DataObjects.DesignSegment Map()
        {
            // The initializer carries the listed values only. In it, Segment is fetched from the
            // instance repository by SegmentID rather than taken from the Segment DTO property,
            // and SelectedCable comes from the reference repository by SelectedCableID. Properties
            // not named here keep whatever the new data object starts with.
            var target = new DataObjects.DesignSegment
            {
                #region Values

                ActualHeatLoss = this.ActualHeatLoss,
                AdditionalPowerAllowance = this.AdditionalPowerAllowance,
                CanUsePowerOutputLimitedTerminator = this.CanUsePowerOutputLimitedTerminator,
                ConstructionAllowance = this.ConstructionAllowance,
                FlangeAllowance = this.FlangeAllowance,
                HasDesignTemperatureValues = this.HasDesignTemperatureValues,
                HeatLoss = this.HeatLoss,
                MaxCableTemp = this.MaxCableTemp,
                MaxPipeTemp = this.MaxPipeTemp,
                MiscellaneousAllowance = this.MiscellaneousAllowance,
                NonPipeTouchingInsulationKValue = this.NonPipeTouchingInsulationKValue,
                NonPipeTouchingInsulationMeanTemp = this.NonPipeTouchingInsulationMeanTemp,
                NumberOfHeaterSets = this.NumberOfHeaterSets,
                OperatingCableTemp = this.OperatingCableTemp,
                OperatingCableTempHigh = this.OperatingCableTempHigh,
                OperatingPipeTemp = this.OperatingPipeTemp,
                OperatingPipeTempHigh = this.OperatingPipeTempHigh,
                PipeTouchingInsulationKValue = this.PipeTouchingInsulationKValue,
                PipeTouchingInsulationMeanTemp = this.PipeTouchingInsulationMeanTemp,
                PowerOutput = this.PowerOutput,
                PumpAllowance = this.PumpAllowance,
                SpiralRatio = this.SpiralRatio,
                SupportAllowance = this.SupportAllowance,
                TerminationAllowance = this.TerminationAllowance,
                TotalCable = this.TotalCable,
                TraceRatioPerHeaterSet = this.TraceRatioPerHeaterSet,
                ValveAllowance = this.ValveAllowance,

                Segment = GetInstanceRepositoryObject<DataObjects.Segment>(this.SegmentID, false),
                SelectedCable = GetReferenceRepositoryObject<DataObjects.Cable>(this.SelectedCableID)
                #endregion
            };
            
            // The target is registered with the instance repository before any nested object or
            // list is mapped. The mappings below therefore all run after the target is registered.
            AddTargetToInstanceRepository<DesignSegment, DataObjects.DesignSegment>(target);
                        
            #region Objects

            // Each nested DTO goes through MapIfNotNull to its data-object form.
            target.CircuitStatus = this.MapIfNotNull<ProjectCircuitStatus, DataObjects.ProjectCircuitStatus>(this.CircuitStatus);
            
            target.DesignError = this.MapIfNotNull<DesignError, DataObjects.DesignError>(this.DesignError);
            
            // InsulationDimension is mapped here even though neither Copy nor Map(source) ever
            // assigns it. It only has a value if a caller set it directly.
            target.InsulationDimension = this.MapIfNotNull<InsulationDimension, DataObjects.InsulationDimension>(this.InsulationDimension);
            
            #endregion
            
            // The same validation result reference is passed to the target, not a copy. The DTO
            // and the data object share it afterwards.
            target.LastValidationResult = LastValidationResult;

            #region Lists

            // Each DTO list is paired with the matching collection on the target. If Copy or
            // Map(source) has never run, these lists are still null, because the properties have
            // no initializer.
            AddToList(this.DesignSegmentFormatArguments, target?.DesignSegmentFormatArguments);
            
            AddToList(this.DesignSegmentHeaterSets, target?.DesignSegmentHeaterSets);
            
            AddToList(this.DesignSegmentHeatUpCoolDownPoints, target?.DesignSegmentHeatUpCoolDownPoints);
            
            AddToList(this.DesignSegmentMIQHeaters, target?.DesignSegmentMIQHeaters);
            
            #endregion

            // Returns the newly built, registered data object.
            return target;
        }


        /// <summary>
        /// Nullable, so "no chosen insulation dimension" is null rather than Guid.Empty.
        /// </summary>
        public Guid? ChosenInsulationDimensionID { get; set; }
        /// <summary>
        /// A plain int, so it is never null. It is copied as-is even when DesignError itself is
        /// null.
        /// </summary>
        public int DesignErrorID { get; set; }

        /// <summary>
        /// DataAnnotations marks SegmentID as the key property, not ID.
        /// </summary>
        [Key]
        public Guid SegmentID { get; set; }
        /// <summary>
        /// Nullable, so no selected cable is null. Map() passes the value straight to
        /// GetReferenceRepositoryObject.
        /// </summary>
        public int? SelectedCableID { get; set; }
        public double HeatLoss { get; set; }
        public double ActualHeatLoss { get; set; }
        public double TotalCable { get; set; }
        public double ValveAllowance { get; set; }
        public double SupportAllowance { get; set; }
        public double FlangeAllowance { get; set; }
        public double PumpAllowance { get; set; }
        public double MiscellaneousAllowance { get; set; }
        public double TerminationAllowance { get; set; }
        public double ConstructionAllowance { get; set; }
        public double AdditionalPowerAllowance { get; set; }
        public double PowerOutput { get; set; }
        public double SpiralRatio { get; set; }

        /// <summary>
        /// TraceRatioPerHeaterSet and PipeTraceRatio are whole numbers, while
        /// SpiralAdjustedTraceRatioPerHeaterSet is a double. The spiral-adjusted value can
        /// therefore hold fractions the plain ratio cannot.
        /// </summary>
        public int TraceRatioPerHeaterSet { get; set; }
        public int NumberOfHeaterSets { get; set; }
        public double OperatingCableTemp { get; set; }
        /// <summary>
        /// The High temperatures are nullable while their base temperatures are not. A missing
        /// upper value is null, but a missing base value reads as 0.
        /// </summary>
        public double? OperatingCableTempHigh { get; set; }
        public double OperatingPipeTemp { get; set; }
        public double? OperatingPipeTempHigh { get; set; }
        public double MaxPipeTemp { get; set; }
        public double MaxCableTemp { get; set; }
        public double PipeTouchingInsulationMeanTemp { get; set; }
        public double PipeTouchingInsulationKValue { get; set; }
        public double? NonPipeTouchingInsulationMeanTemp { get; set; }
        public double? NonPipeTouchingInsulationKValue { get; set; }
        public bool? CanUsePowerOutputLimitedTerminator { get; set; }
        public bool HasDesignTemperatureValues { get; set; }
        public bool HasHeatUpCoolDownDesign { get; set; }
        public double MaxTimeToTemp { get; set; }
        public string ErrorNumberDescription { get; set; }
        public bool ErrorOccurred { get; set; }
        public double TotalCableForPipeOnly { get; set; }
        public double EquipmentAllowance { get; set; }
        public string CableCatalogNumber { get; set; }
        public double SpiralAdjustedTraceRatioPerHeaterSet { get; set; }
        public int PipeTraceRatio { get; set; }
        /// <summary>
        /// HeatUpCoolDownTime and HeatUpCoolDownTimeTotalHours are copied independently, and
        /// nothing here derives one from the other. A TimeSpan of 1:30:00 matches 1.5 hours only if
        /// the source set both that way.
        /// </summary>
        public TimeSpan? HeatUpCoolDownTime { get; set; }
        public double? HeatUpCoolDownTimeTotalHours { get; set; }
        public double TotalCablePerPass { get; set; }
        public double? NonPipeTouchingCompositeInsulationActualInnerDiameter { get; set; }
        public double? NonPipeTouchingCompositeInsulationActualOuterDiameter { get; set; }
        public string DesignResultsText { get; set; }
        public double? DerivedOperatingPipeTemp { get; set; }
        public double? ActualSafetyFactor { get; set; }
        public double? DerivedMaxPipeTemp { get; set; }
        public double? DerivedMaxCableTemp { get; set; }
        public double? DerivedOperatingCableTemp { get; set; }

        public double? PumpAllowancePerUnit { get; set; }
        public double? ValveAllowancePerUnit { get; set; }
        public double? FlangeAllowancePerUnit { get; set; }
        public double? SupportAllowancePerUnit { get; set; }
        /// <summary>
        /// ID and InstanceID are separate Guids from SegmentID. Copy and Map(source) set all three,
        /// but Map() passes none of them to the new data object directly.
        /// </summary>
        public Guid ID { get; set; }
        public Guid InstanceID { get; set; }
        
        #region DomainEntity Override

        /// <summary>
        /// These overrides are plain auto-properties, so each simply stores what is assigned. No
        /// mapping method in this class sets them.
        /// </summary>
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        /// <summary>
        /// These members carry no override modifier and are likewise never set by the mapping
        /// methods.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        #endregion

        /// <summary>
        /// Nested transfer objects. SelectedCable and InsulationDimension are never filled by Copy
        /// or Map(source), and Map() builds SelectedCable from SelectedCableID instead.
        /// </summary>
        public Cable SelectedCable { get; set; }
        public DesignError DesignError { get; set; }
        public InsulationDimension InsulationDimension { get; set; }
        public Segment Segment { get; set; }
        public ProjectCircuitStatus CircuitStatus { get; set; }

        /// <summary>
        /// Left out of Json.NET serialization, so it never appears in API payloads. It travels only
        /// through Map() by reference.
        /// </summary>
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }

        /// <summary>
        /// These lists have no initializer, so they are null on a new instance until Copy or
        /// Map(source) assigns fresh lists.
        /// </summary>
        public List<DesignSegmentFormatArgument> DesignSegmentFormatArguments { get; set; }
        public List<DesignSegmentHeaterSet> DesignSegmentHeaterSets { get; set; }
        public List<DesignSegmentHeatUpCoolDownPoint> DesignSegmentHeatUpCoolDownPoints { get; set; }
        public List<DesignSegmentMIQHeater> DesignSegmentMIQHeaters { get; set; }
    }
}
