/*
 * Copies an ISegment domain object into a Segment data object. All scalar fields and change flags
 * are assigned directly except ConstructionAllowance, and then related records are mapped.
 * Collections such as bill of materials entries, heat sinks and references are mapped item by
 * item. The single design segment and the start and end nodes are each wrapped in a mapper and
 * added to a list. The nodes are mapped a second time for the NodeStart and NodeEnd properties.
 */
using System.Linq;

using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.CompuTrace.Data;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class SegmentMapper : Segment
    {
        public SegmentMapper()
        {
        }

        public SegmentMapper(Domain.Interface.ISegment source)
        {
            // A null source returns before anything is copied or added.
            if (source == null)
            {
                return;
            }

            AddTypeIDValue(source);
            SegmentID = source.SegmentID;
            ConnectionID = source.ConnectionID;
            NodeStartID = source.NodeStartID;
            NodeEndID = source.NodeEndID;
            SegmentName = source.SegmentName;
            PipeSizeID = source.PipeSizeID;
            PipeLength = source.PipeLength;
            PipeTouchingInsulationTypeID = source.PipeTouchingInsulationTypeID;
            PipeTouchingInsulationDimensionID = source.PipeTouchingInsulationDimensionID;
            NonPipeTouchingInsulationTypeID = source.NonPipeTouchingInsulationTypeID;
            NonPipeTouchingInsulationDimensionID = source.NonPipeTouchingInsulationDimensionID;
            InsulationSizeID = source.InsulationSizeID;
            WeatherBarrierID = source.WeatherBarrierID;
            CableID = source.CableID;
            // SafetyFactor, Overvoltage and the allowances are copied as they are, with no unit or
            // range check.
            SafetyFactor = source.SafetyFactor;
            Overvoltage = source.Overvoltage;
            TerminationAllowance = source.TerminationAllowance;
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
            PipeTypeID = source.PipeTypeID;
            SegmentComment = source.SegmentComment;
            // The column is not nullable, so an unset ConstructionAllowance is stored as 0, as the
            // project's own save stores it.
            ConstructionAllowance = source.ConstructionAllowance ?? 0;
            // The flags are taken from the source, not recomputed from the copied values.
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;

            // Each collection argument is a lazy query; a null source collection passes null
            // instead.
            AddRangeToList(source?.BillOfMaterialsEntries?.Select(src => new BillOfMaterialsEntryMapper(src)), BillOfMaterialsEntries);
            AddRangeToList(source?.BillOfMaterialsSpecialEntries?.Select(src => new BillOfMaterialsSpecialEntryMapper(src)), BillOfMaterialsSpecialEntries);
            // A missing design segment passes null to AddToList instead of building a mapper.
            AddToList(source?.DesignSegment == null ? null : new DesignSegmentMapper(source?.DesignSegment), DesignSegments);
            AddRangeToList(source?.SegmentHeatSinks?.Select(src => new SegmentHeatSinkMapper(src)), SegmentHeatSinks);
            AddRangeToList(source?.SegmentReferences?.Select(src => new SegmentReferenceMapper(src)), SegmentReferences);
            // The start and end nodes both go into the same Nodes list, start first.
            AddToList(source?.NodeStart == null ? null : new NodeMapper(source?.NodeStart), Nodes);
            AddToList(source?.NodeEnd == null ? null : new NodeMapper(source?.NodeEnd), Nodes);
            // NodeMapper is constructed again here, so NodeStart and the start node added to Nodes
            // are separate objects built from the same source node; the same holds for NodeEnd.
            this.NodeStart = source?.NodeStart == null ? null : new NodeMapper(source?.NodeStart);
            this.NodeEnd = source?.NodeEnd == null ? null : new NodeMapper(source?.NodeEnd);
        }
    }
}
