/*
 * Inserts a pipe segment together with the rows tied to it, on the caller's connection and
 * transaction. Add writes the segment's nodes first, then the segment row from the 37-column
 * INSERT fixed in the constructor. After that it writes the segment's bill of materials entries,
 * special entries, design segments, heat sinks and references, each through its own Add command.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
   public class AddSegmentCommand : AddCommand<Segment>
   {
      /// <summary>
      /// Columns and @-parameters match by position, with 37 of each, so keep both lists in step
      /// when adding a field.
      /// </summary>
      private readonly string insertSql = @"INSERT [Segment] ([SegmentID], [ConnectionID], [NodeStartID], [NodeEndID], [SegmentName], [PipeSizeID], [PipeLength], [PipeTouchingInsulationTypeID], [PipeTouchingInsulationDimensionID], [NonPipeTouchingInsulationTypeID], [NonPipeTouchingInsulationDimensionID], [InsulationSizeID], [WeatherBarrierID], [CableID], [SafetyFactor], [Overvoltage], [TerminationAllowance], [MiscAllowance], [AdditionalPowerRequired], [IsTemperatureSensingSegment], [IsCableUserSelected], [Module], [WorkPackage], [Area], [CustomerLineNumber], [TagNumber], [SegmentOrder], [ExternalReferenceNumber], [DrawingNumber], [DrawingRevision], [DrawingSheet], [DrawingSheets], [CustomerDrawingNumber], [DrawingDataImported], [PipeTypeID], [SegmentComment], [ConstructionAllowance]) SELECT @SegmentID, @ConnectionID, @NodeStartID, @NodeEndID, @SegmentName, @PipeSizeID, @PipeLength, @PipeTouchingInsulationTypeID, @PipeTouchingInsulationDimensionID, @NonPipeTouchingInsulationTypeID, @NonPipeTouchingInsulationDimensionID, @InsulationSizeID, @WeatherBarrierID, @CableID, @SafetyFactor, @Overvoltage, @TerminationAllowance, @MiscAllowance, @AdditionalPowerRequired, @IsTemperatureSensingSegment, @IsCableUserSelected, @Module, @WorkPackage, @Area, @CustomerLineNumber, @TagNumber, @SegmentOrder, @ExternalReferenceNumber, @DrawingNumber, @DrawingRevision, @DrawingSheet, @DrawingSheets, @CustomerDrawingNumber, @DrawingDataImported, @PipeTypeID, @SegmentComment, @ConstructionAllowance";

      public AddSegmentCommand(ISegment source)
         : base(source)
      {
         _executeSql = insertSql ?? "";
      }

      /// <summary>
      /// Returns the source as its Interface
      /// </summary>
      private ISegment _instance => (ISegment)_source;

      public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
      {
         // Nodes are inserted before the segment because the segment row carries NodeStartID and
         // NodeEndID; a null source or a null Nodes list skips this step.
         _instance?.Nodes?.ForEach(i => { new AddNodeCommand(i).Add(connection, dbTransaction); });
         base.Execute(connection, dbTransaction);

         // Child rows follow the segment row because they are keyed to it by SegmentID, as the
         // filters in DeleteSegmentCommand show. Each list is skipped when it is null.
         _instance?.BillOfMaterialsEntries?.ForEach(
            i => { new AddBillOfMaterialsEntryCommand(i).Add(connection, dbTransaction); });
         _instance?.BillOfMaterialsSpecialEntries?.ForEach(
            i => { new AddBillOfMaterialsSpecialEntryCommand(i).Add(connection, dbTransaction); });
         _instance?.DesignSegments?.ForEach(i => { new AddDesignSegmentCommand(i).Add(connection, dbTransaction); });
         _instance?.SegmentHeatSinks?.ForEach(
            i => { new AddSegmentHeatSinkCommand(i).Add(connection, dbTransaction); });
         _instance?.SegmentReferences?.ForEach(
            i => { new AddSegmentReferenceCommand(i).Add(connection, dbTransaction); });
      }
   }
}
