/*
 * Carries one segment between a start node and an end node: pipe, insulation, weather barrier and
 * cable IDs, optional allowances and factors, drawing and customer reference strings, the matching
 * related objects, and six child collections plus a Nodes list. The copy constructor builds it
 * from any ISegment in three passes: scalar members, then related objects turned into concrete
 * DTOs through CreateIfNotNull, then child lists through AddToList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <inheritdoc cref="ISegment"/>

    public class Segment : DomainKeyEntity, ISegment
    {
        /// <summary>
        /// Leaves every Guid at Guid.Empty, non-nullable numbers at 0, both flags false, strings,
        /// nullable values and related objects null, and all seven lists empty, because each list
        /// property has its own initializer.
        /// </summary>
        public Segment() { }

        /// <summary>
        /// This class's list initializers have run before this body starts. No step below reads a
        /// member set by an earlier step.
        /// </summary>
        public Segment(ISegment source)
        {
            // A null source returns before any copy, giving the same state as the parameterless
            // constructor.
            if (source == null)
            {
                return;
            }

            // SegmentID and ConnectionID are copied as they are, so the new object keeps the
            // source's identity and connection instead of getting new Guids.
            SegmentID = source.SegmentID;
            ConnectionID = source.ConnectionID;
            // The node IDs are copied here, and the NodeStart and NodeEnd objects are built
            // separately further down. Both come from the source, and neither is derived from the
            // other.
            NodeStartID = source.NodeStartID;
            NodeEndID = source.NodeEndID;
            // Strings are copied by reference, which is harmless because .NET strings are
            // immutable. MaxLength is not applied during the copy, so a name over 50 characters
            // still copies and fails only when validated.
            SegmentName = source.SegmentName;
            PipeSizeID = source.PipeSizeID;
            // PipeLength is a non-nullable double, so [Required] always passes for it, 0 included;
            // no range is checked here.
            PipeLength = source.PipeLength;
            // The pipe-touching insulation type and dimension are required Guids, while the
            // non-pipe-touching pair below are Guid?, so a null on the source carries through as
            // null.
            PipeTouchingInsulationTypeID = source.PipeTouchingInsulationTypeID;
            PipeTouchingInsulationDimensionID = source.PipeTouchingInsulationDimensionID;
            NonPipeTouchingInsulationTypeID = source.NonPipeTouchingInsulationTypeID;
            NonPipeTouchingInsulationDimensionID = source.NonPipeTouchingInsulationDimensionID;
            // InsulationSizeID and WeatherBarrierID are ints, unlike the Guid pipe size ID. They
            // are copied alongside the InsulationSize and WeatherBarrier objects built later.
            InsulationSizeID = source.InsulationSizeID;
            WeatherBarrierID = source.WeatherBarrierID;
            // CableID is nullable, so a segment may have no cable ID, and a null is copied as
            // null.
            CableID = source.CableID;
            // SafetyFactor through AdditionalPowerRequired are nullable numbers. A null on the
            // source stays null rather than becoming 0, so code reading them must handle the
            // absent case.
            SafetyFactor = source.SafetyFactor;
            Overvoltage = source.Overvoltage;
            TerminationAllowance = source.TerminationAllowance;
            MiscAllowance = source.MiscAllowance;
            AdditionalPowerRequired = source.AdditionalPowerRequired;
            // Plain bools, so [Required] cannot fail for them, and an unset value is false.
            IsTemperatureSensingSegment = source.IsTemperatureSensingSegment;
            IsCableUserSelected = source.IsCableUserSelected;
            // Module, WorkPackage, Area, CustomerLineNumber and TagNumber are optional strings
            // capped at 50 characters; null is allowed and copied as null.
            Module = source.Module;
            WorkPackage = source.WorkPackage;
            Area = source.Area;
            CustomerLineNumber = source.CustomerLineNumber;
            TagNumber = source.TagNumber;
            SegmentOrder = source.SegmentOrder;
            ExternalReferenceNumber = source.ExternalReferenceNumber;
            DrawingNumber = source.DrawingNumber;
            // DrawingRevision is capped at 10 characters, tighter than the 50 used by the
            // neighbouring drawing strings.
            DrawingRevision = source.DrawingRevision;
            // DrawingSheet and DrawingSheets are copied as separate nullable ints; no relation
            // between them is enforced here.
            DrawingSheet = source.DrawingSheet;
            DrawingSheets = source.DrawingSheets;
            CustomerDrawingNumber = source.CustomerDrawingNumber;
            DrawingDataImported = source.DrawingDataImported;
            PipeTypeID = source.PipeTypeID;
            // SegmentComment has no MaxLength, unlike the other free-text strings, so validation
            // does not limit its length.
            SegmentComment = source.SegmentComment;
            // ConstructionAllowance is a non-nullable double, so it always holds a value, 0
            // included, while the termination and misc allowances may be null.
            ConstructionAllowance = source.ConstructionAllowance;
            // Each related object is passed to CreateIfNotNull with its interface type and
            // concrete DTO type. The result is stored in a property typed as that concrete class,
            // Node here, and the pipe size, insulation size, weather barrier, cable and pipe type
            // follow the same pattern.
            NodeStart = CreateIfNotNull<INode, Node>(source?.NodeStart);
            NodeEnd = CreateIfNotNull<INode, Node>(source?.NodeEnd);
            PipeSize = CreateIfNotNull<IPipeSize, PipeSize>(source?.PipeSize);
            InsulationSize = CreateIfNotNull<IInsulationSize, InsulationSize>(source?.InsulationSize);
            WeatherBarrier = CreateIfNotNull<IWeatherBarrier, WeatherBarrier>(source?.WeatherBarrier);
            Cable = CreateIfNotNull<ICable, Cable>(source?.Cable);
            PipeType = CreateIfNotNull<IPipeType, PipeType>(source?.PipeType);
            // Each of the six child collections goes through AddToList with this object's own
            // list, and the returned list is assigned back. Nodes is not copied, so a copied
            // Segment starts with an empty Nodes list.
            BillOfMaterialsEntries = AddToList(source?.BillOfMaterialsEntries, BillOfMaterialsEntries);
            BillOfMaterialsSpecialEntries = AddToList(source?.BillOfMaterialsSpecialEntries, BillOfMaterialsSpecialEntries);
            DesignSegments = AddToList(source?.DesignSegments, DesignSegments);
            SegmentHeatSinks = AddToList(source?.SegmentHeatSinks, SegmentHeatSinks);
            SegmentProjectPipeTypes = AddToList(source?.SegmentProjectPipeTypes, SegmentProjectPipeTypes);
            SegmentReferences = AddToList(source?.SegmentReferences, SegmentReferences);
        }

        /// <inheritdoc cref="ISegment.SegmentID"/>
        [Required]
        public virtual Guid SegmentID { get; set; }

        /// <inheritdoc cref="ISegment.ConnectionID"/>
        [Required]
        public virtual Guid ConnectionID { get; set; }

        /// <inheritdoc cref="ISegment.NodeStartID"/>
        [Required]
        public virtual Guid NodeStartID { get; set; }

        /// <inheritdoc cref="ISegment.NodeEndID"/>
        [Required]
        public virtual Guid NodeEndID { get; set; }

        /// <inheritdoc cref="ISegment.SegmentName"/>
        [Required]
        [MaxLength(50)]
        public virtual string SegmentName { get; set; }

        /// <inheritdoc cref="ISegment.PipeSizeID"/>
        [Required]
        public virtual Guid PipeSizeID { get; set; }

        /// <inheritdoc cref="ISegment.PipeLength"/>
        [Required]
        public virtual double PipeLength { get; set; }

        /// <inheritdoc cref="ISegment.PipeTouchingInsulationTypeID"/>
        [Required]
        public virtual Guid PipeTouchingInsulationTypeID { get; set; }

        /// <inheritdoc cref="ISegment.PipeTouchingInsulationDimensionID"/>
        [Required]
        public virtual Guid PipeTouchingInsulationDimensionID { get; set; }

        /// <inheritdoc cref="ISegment.NonPipeTouchingInsulationTypeID"/>
        public virtual Guid? NonPipeTouchingInsulationTypeID { get; set; }

        /// <inheritdoc cref="ISegment.NonPipeTouchingInsulationDimensionID"/>
        public virtual Guid? NonPipeTouchingInsulationDimensionID { get; set; }

        /// <inheritdoc cref="ISegment.InsulationSizeID"/>
        [Required]
        public virtual int InsulationSizeID { get; set; }

        /// <inheritdoc cref="ISegment.WeatherBarrierID"/>
        [Required]
        public virtual int WeatherBarrierID { get; set; }

        /// <inheritdoc cref="ISegment.CableID"/>
        public virtual int? CableID { get; set; }

        /// <inheritdoc cref="ISegment.SafetyFactor"/>
        public virtual int? SafetyFactor { get; set; }

        /// <inheritdoc cref="ISegment.Overvoltage"/>
        public virtual double? Overvoltage { get; set; }

        /// <inheritdoc cref="ISegment.TerminationAllowance"/>
        public virtual double? TerminationAllowance { get; set; }

        /// <inheritdoc cref="ISegment.MiscAllowance"/>
        public virtual double? MiscAllowance { get; set; }

        /// <inheritdoc cref="ISegment.AdditionalPowerRequired"/>
        public virtual int? AdditionalPowerRequired { get; set; }

        /// <inheritdoc cref="ISegment.IsTemperatureSensingSegment"/>
        [Required]
        public virtual bool IsTemperatureSensingSegment { get; set; }

        /// <inheritdoc cref="ISegment.IsCableUserSelected"/>
        [Required]
        public virtual bool IsCableUserSelected { get; set; }

        /// <inheritdoc cref="ISegment.Module"/>
        [MaxLength(50)]
        public virtual string Module { get; set; }

        /// <inheritdoc cref="ISegment.WorkPackage"/>
        [MaxLength(50)]
        public virtual string WorkPackage { get; set; }

        /// <inheritdoc cref="ISegment.Area"/>
        [MaxLength(50)]
        public virtual string Area { get; set; }

        /// <inheritdoc cref="ISegment.CustomerLineNumber"/>
        [MaxLength(50)]
        public virtual string CustomerLineNumber { get; set; }

        /// <inheritdoc cref="ISegment.TagNumber"/>
        [MaxLength(50)]
        public virtual string TagNumber { get; set; }

        /// <inheritdoc cref="ISegment.SegmentOrder"/>
        [Required]
        public virtual int SegmentOrder { get; set; }

        /// <inheritdoc cref="ISegment.ExternalReferenceNumber"/>
        [MaxLength(50)]
        public virtual string ExternalReferenceNumber { get; set; }

        /// <inheritdoc cref="ISegment.DrawingNumber"/>
        [MaxLength(50)]
        public virtual string DrawingNumber { get; set; }

        /// <inheritdoc cref="ISegment.DrawingRevision"/>
        [MaxLength(10)]
        public virtual string DrawingRevision { get; set; }

        /// <inheritdoc cref="ISegment.DrawingSheet"/>
        public virtual int? DrawingSheet { get; set; }

        /// <inheritdoc cref="ISegment.DrawingSheets"/>
        public virtual int? DrawingSheets { get; set; }

        /// <inheritdoc cref="ISegment.CustomerDrawingNumber"/>
        [MaxLength(50)]
        public virtual string CustomerDrawingNumber { get; set; }

        /// <inheritdoc cref="ISegment.DrawingDataImported"/>
        public virtual DateTime? DrawingDataImported { get; set; }

        /// <inheritdoc cref="ISegment.PipeTypeID"/>
        [Required]
        public virtual Guid PipeTypeID { get; set; }

        /// <inheritdoc cref="ISegment.SegmentComment"/>
        public virtual string SegmentComment { get; set; }

        /// <inheritdoc cref="ISegment.ConstructionAllowance"/>
        [Required]
        public virtual double ConstructionAllowance { get; set; }

        /// <inheritdoc cref="ISegment.NodeStart"/>
        public virtual Node NodeStart { get; set; }

        /// <inheritdoc cref="ISegment.NodeEnd"/>
        public virtual Node NodeEnd { get; set; }

        /// <inheritdoc cref="ISegment.PipeSize"/>
        public virtual PipeSize PipeSize { get; set; }

        /// <inheritdoc cref="ISegment.InsulationSize"/>
        public virtual InsulationSize InsulationSize { get; set; }

        /// <inheritdoc cref="ISegment.WeatherBarrier"/>
        public virtual WeatherBarrier WeatherBarrier { get; set; }

        /// <inheritdoc cref="ISegment.Cable"/>
        public virtual Cable Cable { get; set; }

        /// <inheritdoc cref="ISegment.PipeType"/>
        public virtual PipeType PipeType { get; set; }

        /// <inheritdoc cref="ISegment.Nodes"/>
        public List<Node> Nodes { get; set; } = new List<Node>();

        /// <inheritdoc cref="ISegment.BillOfMaterialsEntries"/>
        public virtual List<BillOfMaterialsEntry> BillOfMaterialsEntries{ get; set; } = new List<BillOfMaterialsEntry>();

        /// <inheritdoc cref="ISegment.BillOfMaterialsSpecialEntries"/>
        public virtual List<BillOfMaterialsSpecialEntry> BillOfMaterialsSpecialEntries{ get; set; } = new List<BillOfMaterialsSpecialEntry>();

        /// <inheritdoc cref="ISegment.DesignSegments"/>
        public virtual List<DesignSegment> DesignSegments{ get; set; } = new List<DesignSegment>();

        /// <inheritdoc cref="ISegment.SegmentHeatSinks"/>
        public virtual List<SegmentHeatSink> SegmentHeatSinks{ get; set; } = new List<SegmentHeatSink>();

        /// <inheritdoc cref="ISegment.SegmentProjectPipeTypes"/>
        public virtual List<SegmentProjectPipeType> SegmentProjectPipeTypes{ get; set; } = new List<SegmentProjectPipeType>();

        /// <inheritdoc cref="ISegment.SegmentReferences"/>
        public virtual List<SegmentReference> SegmentReferences{ get; set; } = new List<SegmentReference>();
    }
}
