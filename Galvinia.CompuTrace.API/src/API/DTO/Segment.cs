/*
 * Converts a segment between the shared domain data object and a flat transfer object that
 * Json.NET serializes. Copy and Map(source) both fill this instance from a domain segment and
 * return it. They replace four typed lists and OwnedBoMs with empty ones, copy the foreign-key and
 * scalar fields, turn nested domain objects into transfer objects through CreateIfNotNull, and
 * fill collections through AddToList. Map() runs the other way: it builds a new domain segment
 * from a subset of these fields, looks its connection up by ID in the instance repository, and
 * registers the new segment there before mapping its nested objects. Properties marked JsonIgnore
 * stay on the object but are left out of JSON.
 */
#region

using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

#endregion

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// Transfer form of a segment that holds both foreign-key IDs and nested transfer objects for
    /// the same relations. Which of the two each mapping direction reads differs, as noted on the
    /// methods. Copy and Map(source) differ only in the base-class call they start with:
    /// CopyTypeIDValue versus AddTypeIDValue.
    /// </summary>
    public class Segment : DomainKeyEntity, ISegment
    {
        /// <summary>
        /// Fills this instance from a domain segment and returns it. When source is null it returns
        /// null without touching any field. Existing values are overwritten rather than merged, so
        /// calling it on an instance that already holds data replaces that data. Every step after
        /// the first base-class call is the same as in Map(source), so a change to one usually
        /// needs the same change in the other.
        /// </summary>
        public Segment Copy(Common.DomainObjects.DataObjects.Segment source)
        {
            if (source == null)
            {
                return null;
            }

            CopyTypeIDValue(source);
            // The four typed lists and OwnedBoMs are replaced by new empty lists before AddToList
            // runs below. Entries from an earlier fill are therefore dropped instead of being
            // appended to.
            BillOfMaterialsEntries = new List<BillOfMaterialsEntry>();
            BillOfMaterialsSpecialEntries = new List<BillOfMaterialsSpecialEntry>();
            SegmentHeatSinks = new List<SegmentHeatSink>();
            SegmentReferences = new List<SegmentReference>();
            OwnedBoMs = new List<IBoMEntry>();

            // Foreign keys are copied as plain values. The nullable ones, CableID and the two
            // non-pipe-touching insulation IDs, carry null through unchanged.
            CableID = source.CableID;
            ConnectionID = source.ConnectionID;
            InsulationSizeID = source.InsulationSizeID;
            NodeEndID = source.NodeEndID;
            NodeStartID = source.NodeStartID;
            NonPipeTouchingInsulationDimensionID = source.NonPipeTouchingInsulationDimensionID;
            NonPipeTouchingInsulationTypeID = source.NonPipeTouchingInsulationTypeID;
            PipeSizeID = source.PipeSizeID;
            PipeTouchingInsulationDimensionID = source.PipeTouchingInsulationDimensionID;
            PipeTouchingInsulationTypeID = source.PipeTouchingInsulationTypeID;
            PipeTypeID = source.PipeTypeID;
            WeatherBarrierID = source.WeatherBarrierID;

            // Scalar fields are copied one to one. Strings and nullable numbers are taken as they
            // are, so a null SegmentComment or a null SafetyFactor on the source stays null here.
            SegmentID = source.SegmentID;
            SegmentName = source.SegmentName;
            SegmentComment = source.SegmentComment;
            PipeLength = source.PipeLength;
            SafetyFactor = source.SafetyFactor;
            Overvoltage = source.Overvoltage;
            TerminationAllowance = source.TerminationAllowance;
            ConstructionAllowance = source.ConstructionAllowance;
            MiscAllowance = source.MiscAllowance;
            AdditionalPowerRequired = source.AdditionalPowerRequired;
            IsTemperatureSensingSegment = source.IsTemperatureSensingSegment;
            IsCableUserSelected = source.IsCableUserSelected;
            Module = source.Module;
            WorkPackage = source.WorkPackage;
            Area = source.Area;
            CustomerLineNumber = source.CustomerLineNumber;
            TagNumber = source.TagNumber;
            SegmentOrder = source.SegmentOrder;
            ExternalReferenceNumber = source.ExternalReferenceNumber;
            DrawingNumber = source.DrawingNumber;
            DrawingRevision = source.DrawingRevision;
            DrawingSheet = source.DrawingSheet;
            DrawingSheets = source.DrawingSheets;
            CustomerDrawingNumber = source.CustomerDrawingNumber;
            DrawingDataImported = source.DrawingDataImported;
            // ID and Name are copied here alongside SegmentID. Map() writes back SegmentID but
            // neither ID nor Name.
            ID = source.ID;
            Name = source.Name;
            // PrimaryParent is assigned as the same reference, not converted to a transfer object,
            // and its JsonIgnore attribute keeps it out of JSON.
            PrimaryParent = source.PrimaryParent;
            IsUpdating = source.IsUpdating;
            CircuitName = source.CircuitName;
            ConnectionName = source.ConnectionName;
            CanUserSelectCable = source.CanUserSelectCable;
            SpiralPitch = source.SpiralPitch;
            IsDrawingNumberUnique = source.IsDrawingNumberUnique;
            IsNotMIQCableSelected = source.IsNotMIQCableSelected;
            LimiterUsed = source.LimiterUsed;
            PipeSchedule = source.PipeSchedule;
            ShortCircuitOption = source.ShortCircuitOption;
            UserSpecifiedPipeWallThickness = source.UserSpecifiedPipeWallThickness;
            PipeLengthImperial = source.PipeLengthImperial;
            ExtraAllowanceImperial = source.ExtraAllowanceImperial;
            MiscAllowanceImperial = source.MiscAllowanceImperial;
            TerminationAllowanceImperial = source.TerminationAllowanceImperial;
            InsulationConfiguration = source.InsulationConfiguration;
            ExtraAllowance = source.ExtraAllowance;
            SegmentDepthFromNearestPowerNode = source.SegmentDepthFromNearestPowerNode;
            IsLoopSegment = source.IsLoopSegment;
            ForceSameCableAsPreviousSegment = source.ForceSameCableAsPreviousSegment;
            NumberOfInsulationLayers = source.NumberOfInsulationLayers;
            InsulationSizesHaveBeenReloaded = source.InsulationSizesHaveBeenReloaded;
            DesignLoopCount = source.DesignLoopCount;
            HeatLossPowerOutputConvergenceLoopCount = source.HeatLossPowerOutputConvergenceLoopCount;
            InnerLayerConvergenceLoopCount = source.InnerLayerConvergenceLoopCount;
            OuterLayerConvergenceLoopCount = source.OuterLayerConvergenceLoopCount;
            DebugString = source.DebugString;
            ActualSafetyFactor = source.ActualSafetyFactor;

            // Nested domain objects are converted into their transfer types through
            // CreateIfNotNull, which takes the domain type first and the transfer type second.
            // Only these eleven relations plus DesignSegment are converted. The four insulation
            // dimension and type objects get only their IDs above, so after Copy those four object
            // properties hold whatever they held before.
            InstanceID = source.InstanceID;
            Cable = CreateIfNotNull<Common.DomainObjects.DataObjects.Cable, Cable>(source.Cable);
            InsulationSize = CreateIfNotNull<Common.DomainObjects.DataObjects.InsulationSize, InsulationSize>(source.InsulationSize);
            NodeEnd = CreateIfNotNull<Common.DomainObjects.DataObjects.Node, Node>(source.NodeEnd);
            NodeStart = CreateIfNotNull<Common.DomainObjects.DataObjects.Node, Node>(source.NodeStart);
            PipeType = CreateIfNotNull<Common.DomainObjects.DataObjects.PipeType, PipeType>(source.PipeType);
            PipeSize = CreateIfNotNull<Common.DomainObjects.DataObjects.PipeSize, PipeSize>(source.PipeSize);
            WeatherBarrier = CreateIfNotNull<Common.DomainObjects.DataObjects.WeatherBarrier, WeatherBarrier>(source.WeatherBarrier);
            Connection = CreateIfNotNull<Common.DomainObjects.DataObjects.Connection, Connection>(source.Connection);
            CircuitStatus = CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            Unit = CreateIfNotNull<Common.DomainObjects.DataObjects.Unit, Unit>(source.Unit);
            Circuit = CreateIfNotNull<Common.DomainObjects.DataObjects.Circuit, Circuit>(source.Circuit);
            // Each collection on the source is passed to AddToList with the destination list
            // second. Map() below uses the same argument order (from, to), with the domain segment
            // as the destination.
            AddToList(source?.BillOfMaterialsEntries, BillOfMaterialsEntries);
            AddToList(source?.BillOfMaterialsSpecialEntries, BillOfMaterialsSpecialEntries);
            AddToList(source?.SegmentHeatSinks, SegmentHeatSinks);
            AddToList(source?.SegmentReferences, SegmentReferences);
            AddToList(source?.SegmentsThatMustUseSameCable, SegmentsThatMustUseSameCable);
            DesignSegment = CreateIfNotNull<Common.DomainObjects.DataObjects.DesignSegment, DesignSegment>(source.DesignSegment);
            // Returning this lets a caller write new Segment().Copy(source) in one expression.
            return this;
        }

        /// <summary>
        /// Leaves every list and nested object null until Copy or Map(source) fills them. Json.NET
        /// can use this parameterless constructor to create instances when reading JSON.
        /// </summary>
        public Segment()
        {
        }

        /// <summary>
        /// Same field-by-field fill as Copy, returning this, or null for a null source. It starts
        /// with AddTypeIDValue instead of CopyTypeIDValue. Whatever those two base-class calls
        /// record is the only thing that separates the two methods, so pick between them by that
        /// base behaviour.
        /// </summary>
        public Segment Map(Common.DomainObjects.DataObjects.Segment source)
        {
            if (source == null)
            {
                return null;
            }

            AddTypeIDValue(source);
            BillOfMaterialsEntries = new List<BillOfMaterialsEntry>();
            BillOfMaterialsSpecialEntries = new List<BillOfMaterialsSpecialEntry>();
            SegmentHeatSinks = new List<SegmentHeatSink>();
            SegmentReferences = new List<SegmentReference>();
            OwnedBoMs = new List<IBoMEntry>();

            // Same foreign-key copy as in Copy. Adding a field to one method's list and not the
            // other makes the two fills diverge.
            CableID = source.CableID;
            ConnectionID = source.ConnectionID;
            InsulationSizeID = source.InsulationSizeID;
            NodeEndID = source.NodeEndID;
            NodeStartID = source.NodeStartID;
            NonPipeTouchingInsulationDimensionID = source.NonPipeTouchingInsulationDimensionID;
            NonPipeTouchingInsulationTypeID = source.NonPipeTouchingInsulationTypeID;
            PipeSizeID = source.PipeSizeID;
            PipeTouchingInsulationDimensionID = source.PipeTouchingInsulationDimensionID;
            PipeTouchingInsulationTypeID = source.PipeTouchingInsulationTypeID;
            PipeTypeID = source.PipeTypeID;
            WeatherBarrierID = source.WeatherBarrierID;

            SegmentID = source.SegmentID;
            SegmentName = source.SegmentName;
            SegmentComment = source.SegmentComment;
            PipeLength = source.PipeLength;
            SafetyFactor = source.SafetyFactor;
            Overvoltage = source.Overvoltage;
            TerminationAllowance = source.TerminationAllowance;
            ConstructionAllowance = source.ConstructionAllowance;
            MiscAllowance = source.MiscAllowance;
            AdditionalPowerRequired = source.AdditionalPowerRequired;
            IsTemperatureSensingSegment = source.IsTemperatureSensingSegment;
            IsCableUserSelected = source.IsCableUserSelected;
            Module = source.Module;
            WorkPackage = source.WorkPackage;
            Area = source.Area;
            CustomerLineNumber = source.CustomerLineNumber;
            TagNumber = source.TagNumber;
            SegmentOrder = source.SegmentOrder;
            ExternalReferenceNumber = source.ExternalReferenceNumber;
            DrawingNumber = source.DrawingNumber;
            DrawingRevision = source.DrawingRevision;
            DrawingSheet = source.DrawingSheet;
            DrawingSheets = source.DrawingSheets;
            CustomerDrawingNumber = source.CustomerDrawingNumber;
            DrawingDataImported = source.DrawingDataImported;
            ID = source.ID;
            Name = source.Name;
            PrimaryParent = source.PrimaryParent;
            IsUpdating = source.IsUpdating;
            CircuitName = source.CircuitName;
            ConnectionName = source.ConnectionName;
            CanUserSelectCable = source.CanUserSelectCable;
            SpiralPitch = source.SpiralPitch;
            IsDrawingNumberUnique = source.IsDrawingNumberUnique;
            IsNotMIQCableSelected = source.IsNotMIQCableSelected;
            LimiterUsed = source.LimiterUsed;
            PipeSchedule = source.PipeSchedule;
            ShortCircuitOption = source.ShortCircuitOption;
            UserSpecifiedPipeWallThickness = source.UserSpecifiedPipeWallThickness;
            PipeLengthImperial = source.PipeLengthImperial;
            ExtraAllowanceImperial = source.ExtraAllowanceImperial;
            MiscAllowanceImperial = source.MiscAllowanceImperial;
            TerminationAllowanceImperial = source.TerminationAllowanceImperial;
            InsulationConfiguration = source.InsulationConfiguration;
            ExtraAllowance = source.ExtraAllowance;
            SegmentDepthFromNearestPowerNode = source.SegmentDepthFromNearestPowerNode;
            IsLoopSegment = source.IsLoopSegment;
            ForceSameCableAsPreviousSegment = source.ForceSameCableAsPreviousSegment;
            NumberOfInsulationLayers = source.NumberOfInsulationLayers;
            InsulationSizesHaveBeenReloaded = source.InsulationSizesHaveBeenReloaded;
            DesignLoopCount = source.DesignLoopCount;
            HeatLossPowerOutputConvergenceLoopCount = source.HeatLossPowerOutputConvergenceLoopCount;
            InnerLayerConvergenceLoopCount = source.InnerLayerConvergenceLoopCount;
            OuterLayerConvergenceLoopCount = source.OuterLayerConvergenceLoopCount;
            DebugString = source.DebugString;
            ActualSafetyFactor = source.ActualSafetyFactor;

            // Nested objects and collections follow the same order and helpers as Copy:
            // CreateIfNotNull for each single relation, then AddToList for each collection into
            // the lists created above.
            InstanceID = source.InstanceID;
            Cable = CreateIfNotNull<Common.DomainObjects.DataObjects.Cable, Cable>(source.Cable);
            InsulationSize = CreateIfNotNull<Common.DomainObjects.DataObjects.InsulationSize, InsulationSize>(source.InsulationSize);
            NodeEnd = CreateIfNotNull<Common.DomainObjects.DataObjects.Node, Node>(source.NodeEnd);
            NodeStart = CreateIfNotNull<Common.DomainObjects.DataObjects.Node, Node>(source.NodeStart);
            PipeType = CreateIfNotNull<Common.DomainObjects.DataObjects.PipeType, PipeType>(source.PipeType);
            PipeSize = CreateIfNotNull<Common.DomainObjects.DataObjects.PipeSize, PipeSize>(source.PipeSize);
            WeatherBarrier = CreateIfNotNull<Common.DomainObjects.DataObjects.WeatherBarrier, WeatherBarrier>(source.WeatherBarrier);
            Connection = CreateIfNotNull<Common.DomainObjects.DataObjects.Connection, Connection>(source.Connection);
            CircuitStatus = CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            Unit = CreateIfNotNull<Common.DomainObjects.DataObjects.Unit, Unit>(source.Unit);
            Circuit = CreateIfNotNull<Common.DomainObjects.DataObjects.Circuit, Circuit>(source.Circuit);
            AddToList(source?.BillOfMaterialsEntries, BillOfMaterialsEntries);
            AddToList(source?.BillOfMaterialsSpecialEntries, BillOfMaterialsSpecialEntries);
            AddToList(source?.SegmentHeatSinks, SegmentHeatSinks);
            AddToList(source?.SegmentReferences, SegmentReferences);
            AddToList(source?.SegmentsThatMustUseSameCable, SegmentsThatMustUseSameCable);
            DesignSegment = CreateIfNotNull<Common.DomainObjects.DataObjects.DesignSegment, DesignSegment>(source.DesignSegment);
            return this;
        }

        /// <summary>
        /// Builds a new domain segment from this transfer object and returns it. Unlike the other
        /// two methods, it never returns null. It writes back only part of what Copy reads.
        /// CableID, ID, Name, InstanceID, CircuitName, SpiralPitch and the imperial values are not
        /// assigned, and neither are Unit, Circuit or SegmentsThatMustUseSameCable. Those stay as
        /// the domain constructor left them.
        /// </summary>
        public Common.DomainObjects.DataObjects.Segment Map()
        {
            Common.DomainObjects.DataObjects.Segment segment = new Common.DomainObjects.DataObjects.Segment();
            // Change events are switched off before the first property assignment, so the
            // assignments below do not raise them. Nothing in this method switches them back on,
            // so the returned segment still has PropertyChangeEventsEnabled false and the caller
            // decides when to re-enable it.
            segment.PropertyChangeEventsEnabled = false;
            segment.SegmentID = SegmentID;
            segment.SegmentName = SegmentName;
            segment.SegmentComment = SegmentComment;
            segment.PipeLength = PipeLength;
            segment.SafetyFactor = SafetyFactor;
            segment.Overvoltage = Overvoltage;
            segment.TerminationAllowance = TerminationAllowance;
            segment.ConstructionAllowance = ConstructionAllowance;
            segment.MiscAllowance = MiscAllowance;
            segment.AdditionalPowerRequired = AdditionalPowerRequired;
            segment.IsTemperatureSensingSegment = IsTemperatureSensingSegment;
            segment.IsCableUserSelected = IsCableUserSelected;
            segment.Module = Module;
            segment.WorkPackage = WorkPackage;
            segment.Area = Area;
            segment.CustomerLineNumber = CustomerLineNumber;
            segment.TagNumber = TagNumber;
            segment.SegmentOrder = SegmentOrder;
            segment.ExternalReferenceNumber = ExternalReferenceNumber;
            segment.DrawingNumber = DrawingNumber;
            segment.DrawingRevision = DrawingRevision;
            segment.DrawingSheet = DrawingSheet;
            segment.DrawingSheets = DrawingSheets;
            segment.CustomerDrawingNumber = CustomerDrawingNumber;
            segment.DrawingDataImported = DrawingDataImported;
            // Neither Copy nor Map(source) fills LastValidationResult, and JsonIgnore keeps it out
            // of JSON. It carries a value here only if other code assigned it on this object.
            segment.LastValidationResult = LastValidationResult;
            segment.LimiterUsed = LimiterUsed;
            segment.PipeSchedule = PipeSchedule;
            segment.ShortCircuitOption = ShortCircuitOption;
            segment.UserSpecifiedPipeWallThickness = UserSpecifiedPipeWallThickness;
            segment.NumberOfInsulationLayers = NumberOfInsulationLayers;
            segment.DesignLoopCount = DesignLoopCount;
            segment.HeatLossPowerOutputConvergenceLoopCount = HeatLossPowerOutputConvergenceLoopCount;
            segment.InnerLayerConvergenceLoopCount = InnerLayerConvergenceLoopCount;
            segment.OuterLayerConvergenceLoopCount = OuterLayerConvergenceLoopCount;
            
            // The connection is not built from the Connection transfer object; it is fetched from
            // the instance repository by ConnectionID. For example, a DTO whose Connection object
            // holds one name, and whose ConnectionID matches an existing repository entry, ends up
            // with that entry. The DTO's Connection contents are not read here.
            segment.Connection = GetInstanceRepositoryObject<Common.DomainObjects.DataObjects.Connection>(ConnectionID, false);
            // The new segment is registered in the instance repository before any nested object is
            // mapped, so it is already present there while the MapIfNotNull calls below run.
            AddTargetToInstanceRepository<Segment, Common.DomainObjects.DataObjects.Segment>(segment);
            // MapIfNotNull takes the transfer type first and the domain type second, the reverse
            // of CreateIfNotNull.
            segment.Cable = MapIfNotNull<Cable, Common.DomainObjects.DataObjects.Cable>(Cable);
            segment.InsulationSize = MapIfNotNull<InsulationSize, Common.DomainObjects.DataObjects.InsulationSize>(InsulationSize);
            segment.NodeEnd = MapIfNotNull<Node, Common.DomainObjects.DataObjects.Node>(NodeEnd);
            segment.NodeStart = MapIfNotNull<Node, Common.DomainObjects.DataObjects.Node>(NodeStart);
            // The four insulation dimension and type objects are mapped here from their object
            // properties. Copy and Map(source) fill only their IDs, so on an object built by those
            // methods these calls see whatever the properties held before.
            segment.NonPipeTouchingInsulationDimension = MapIfNotNull<NonPipeTouchingInsulationDimension, Common.DomainObjects.DataObjects.InsulationDimension>(NonPipeTouchingInsulationDimension);
            segment.NonPipeTouchingInsulationType = MapIfNotNull<NonPipeTouchingInsulationType, Common.DomainObjects.DataObjects.InsulationType>(NonPipeTouchingInsulationType);
            segment.PipeType = MapIfNotNull<PipeType, Common.DomainObjects.DataObjects.PipeType>(PipeType);
            segment.PipeSize = MapIfNotNull<PipeSize, Common.DomainObjects.DataObjects.PipeSize>(PipeSize);
            segment.PipeTouchingInsulationDimension = MapIfNotNull<PipeTouchingInsulationDimension, Common.DomainObjects.DataObjects.InsulationDimension>(PipeTouchingInsulationDimension);
            segment.PipeTouchingInsulationType = MapIfNotNull<PipeTouchingInsulationType, Common.DomainObjects.DataObjects.InsulationType>(PipeTouchingInsulationType);
            segment.WeatherBarrier = MapIfNotNull<WeatherBarrier, Common.DomainObjects.DataObjects.WeatherBarrier>(WeatherBarrier);
            segment.CircuitStatus = MapIfNotNull<ProjectCircuitStatus, Common.DomainObjects.DataObjects.ProjectCircuitStatus>(CircuitStatus);
            // Collections are copied into the domain segment's own lists through AddToList, with
            // this object's list as the source.
            AddToList(BillOfMaterialsEntries, segment?.BillOfMaterialsEntries);
            AddToList(BillOfMaterialsSpecialEntries, segment?.BillOfMaterialsSpecialEntries);
            AddToList(SegmentHeatSinks, segment?.SegmentHeatSinks);
            AddToList(SegmentReferences, segment?.SegmentReferences);
            AddToList(OwnedBoMs, segment?.OwnedBoMs?.ToList());
            // DesignSegment is mapped last, after the collections, matching its position in Copy
            // and Map(source).
            segment.DesignSegment = MapIfNotNull<DesignSegment, Common.DomainObjects.DataObjects.DesignSegment>(DesignSegment);
            return segment;
        }

        /// <summary>
        /// CableID is nullable while most other keys are not. Copy and Map(source) copy it, but
        /// Map() never writes it back and sets only the Cable object.
        /// </summary>
        public int? CableID { get; set; }
        public Guid ConnectionID { get; set; }
        public int InsulationSizeID { get; set; }
        public Guid NodeEndID { get; set; }
        public Guid NodeStartID { get; set; }
        public Guid? NonPipeTouchingInsulationDimensionID { get; set; }
        public Guid? NonPipeTouchingInsulationTypeID { get; set; }
        public Guid PipeSizeID { get; set; }
        public Guid PipeTouchingInsulationDimensionID { get; set; }
        public Guid PipeTouchingInsulationTypeID { get; set; }
        public Guid PipeTypeID { get; set; }
        public int WeatherBarrierID { get; set; }
        public Guid SegmentID { get; set; }
        public string SegmentName { get; set; }
        public string SegmentComment { get; set; }
        public double PipeLength { get; set; }
        public int? SafetyFactor { get; set; }
        public double? Overvoltage { get; set; }
        public double? TerminationAllowance { get; set; }
        public double? ConstructionAllowance { get; set; }
        public double? MiscAllowance { get; set; }
        public int? AdditionalPowerRequired { get; set; }
        public bool IsTemperatureSensingSegment { get; set; }
        public bool IsCableUserSelected { get; set; }
        public string Module { get; set; }
        public string WorkPackage { get; set; }
        public string Area { get; set; }
        public string CustomerLineNumber { get; set; }
        public string TagNumber { get; set; }
        public int SegmentOrder { get; set; }
        public string ExternalReferenceNumber { get; set; }
        public string DrawingNumber { get; set; }
        public string DrawingRevision { get; set; }
        public int? DrawingSheet { get; set; }
        public int? DrawingSheets { get; set; }
        public string CustomerDrawingNumber { get; set; }
        public DateTime? DrawingDataImported { get; set; }
        public Guid ID { get; set; }
        public string Name { get; set; }
        public bool IsUpdating { get; set; }
        public string CircuitName { get; set; }
        public string ConnectionName { get; set; }
        public bool CanUserSelectCable { get; set; }
        public double? SpiralPitch { get; set; }
        public bool IsDrawingNumberUnique { get; set; }
        public bool IsNotMIQCableSelected { get; set; }
        public bool LimiterUsed { get; set; }
        public bool ShortCircuitOption { get; set; }
        public bool UserSpecifiedPipeWallThickness { get; set; }
        /// <summary>
        /// The imperial lengths and allowances are copied from the domain segment by Copy and
        /// Map(source) but are not written back by Map(). Changes to them on this object do not
        /// reach the domain segment through Map().
        /// </summary>
        public double PipeLengthImperial { get; set; }
        public double ExtraAllowanceImperial { get; set; }
        public double MiscAllowanceImperial { get; set; }
        public double TerminationAllowanceImperial { get; set; }
        public double ExtraAllowance { get; set; }
        /// <summary>
        /// This value and the others down to ActualSafetyFactor are read from the domain segment.
        /// Of these, Map() writes back only NumberOfInsulationLayers and the four loop counts.
        /// </summary>
        public int SegmentDepthFromNearestPowerNode { get; set; }
        public bool IsLoopSegment { get; set; }
        public bool ForceSameCableAsPreviousSegment { get; set; }
        public decimal NumberOfInsulationLayers { get; set; }
        public bool InsulationSizesHaveBeenReloaded { get; set; }
        public int DesignLoopCount { get; set; }
        public int HeatLossPowerOutputConvergenceLoopCount { get; set; }
        public int InnerLayerConvergenceLoopCount { get; set; }
        public int OuterLayerConvergenceLoopCount { get; set; }
        public string DebugString { get; set; }
        public double ActualSafetyFactor { get; set; }
        public Guid InstanceID { get; set; }
        /// <summary>
        /// These state flags override base members as plain auto-properties. No mapping method here
        /// reads or sets them, so they hold only what a caller or a deserializer assigns.
        /// </summary>
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        /// <summary>
        /// This flag on the transfer object is separate from the one Map() switches off on the
        /// domain segment, and no method here reads it.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        /// <summary>
        /// CorrelationID, IsReference and IsReferenceDto are not touched by the mapping methods
        /// here.
        /// </summary>
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        public DesignSegment DesignSegment { get; set; }
        public Cable Cable { get; set; }
        /// <summary>
        /// JsonIgnore leaves this property out of Json.NET output and input. After a JSON round
        /// trip, only InsulationSizeID remains of this relation.
        /// </summary>
        [JsonIgnore]
        public InsulationSize InsulationSize { get; set; }
        public Node NodeEnd { get; set; }
        public Node NodeStart { get; set; }
        /// <summary>
        /// Excluded from JSON like the other insulation objects; the nullable
        /// NonPipeTouchingInsulationDimensionID is serialized instead.
        /// </summary>
        [JsonIgnore]
        public NonPipeTouchingInsulationDimension NonPipeTouchingInsulationDimension { get; set; }
        [JsonIgnore]
        public NonPipeTouchingInsulationType NonPipeTouchingInsulationType { get; set; }
        [JsonIgnore]
        public PipeType PipeType { get; set; }
        [JsonIgnore]
        public PipeSize PipeSize { get; set; }
        [JsonIgnore]
        public PipeTouchingInsulationDimension PipeTouchingInsulationDimension { get; set; }
        [JsonIgnore]
        public PipeTouchingInsulationType PipeTouchingInsulationType { get; set; }
        [JsonIgnore]
        public WeatherBarrier WeatherBarrier { get; set; }
        /// <summary>
        /// Connection and CircuitStatus are serialized with the segment, while the Circuit object
        /// below is not; only the string CircuitName goes out in JSON for that relation.
        /// </summary>
        public Connection Connection { get; set; }
        public ProjectCircuitStatus CircuitStatus { get; set; }
        [JsonIgnore]
        public ICircuitEntity PrimaryParent { get; set; }
        public Unit Unit { get; set; }
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
        /// <summary>
        /// Circuit is filled by Copy and Map(source) but is ignored in JSON and not mapped back by
        /// Map().
        /// </summary>
        [JsonIgnore]
        public Circuit Circuit { get; set; }
        public e_PipeSchedule PipeSchedule { get; set; }
        public e_InsulationConfiguration InsulationConfiguration { get; set; }
        /// <summary>
        /// PreviousSegment and BranchRootSegment refer to other transfer segments and are
        /// serialized. No method here assigns them, nor ComponentTagSequences and Replacements
        /// below.
        /// </summary>
        public Segment PreviousSegment { get; set; }
        public Segment BranchRootSegment { get; set; }
        public Dictionary<string, List<SequenceTag>> ComponentTagSequences { get; set; }
        public Dictionary<string, string> Replacements { get; set; }
        public List<BillOfMaterialsEntry> BillOfMaterialsEntries { get; set; }
        public List<BillOfMaterialsSpecialEntry> BillOfMaterialsSpecialEntries { get; set; }
        public List<SegmentHeatSink> SegmentHeatSinks { get; set; }
        public List<SegmentReference> SegmentReferences { get; set; }
        /// <summary>
        /// OwnedBoMs is reset to an empty list by Copy and Map(source) and is left out of JSON.
        /// </summary>
        [JsonIgnore]
        public List<IBoMEntry> OwnedBoMs { get; set; }
        [JsonIgnore]
        public List<IBoMOwner> ValidOwners { get; set; }
        /// <summary>
        /// SegmentsThatMustUseSameCable holds full transfer segments, filled by AddToList in Copy
        /// and Map(source). Map() does not write this list back to the domain segment.
        /// </summary>
        public List<Segment> SegmentsThatMustUseSameCable { get; set; }
        /// <summary>
        /// InsulationSizes is serialized but not assigned by any method here. The single
        /// InsulationSize, by contrast, is converted by Copy and Map(source) and kept out of JSON.
        /// </summary>
        public List<InsulationSize> InsulationSizes { get; set; }
    }
}
