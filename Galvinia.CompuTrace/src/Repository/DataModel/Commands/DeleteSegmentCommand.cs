/*
 * Deletes a segment row after first deleting the rows that depend on it: bill of materials
 * entries, special entries, design segments, heat sinks, segment pipe type links and references.
 * Constructors only choose the DELETE text, either from a caller's WHERE clause or from the fixed
 * SegmentID filter. Six settable criteria properties hold the WHERE clause handed to each child
 * delete command. Delete walks the six child lists in a fixed order on the caller's connection and
 * transaction and then removes the segment itself, so a caller wanting other child filters must
 * set those properties before calling Delete.
 */
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
   public class DeleteSegmentCommand : DeleteCommand<Segment>
   {
      /// <summary>
      /// These are the defaults for the six child filters, read through the criteria properties
      /// below. Five of them match on SegmentID, while the heat sink filter matches on
      /// SegmentHeatSinkID, and each begins with a space.
      /// </summary>
      private string _whereBillOfMaterialsEntry = " WHERE BillOfMaterialsEntry.SegmentID = @SegmentID";
      private string _whereBillOfMaterialsSpecialEntry = " WHERE BillOfMaterialsSpecialEntry.SegmentID = @SegmentID";
      private string _whereDesignSegment = " WHERE DesignSegment.SegmentID = @SegmentID";
      private string _whereSegmentHeatSink = " WHERE SegmentHeatSink.SegmentHeatSinkID = @SegmentHeatSinkID";
      private string _whereSegmentProjectPipeType = " WHERE SegmentProjectPipeType.SegmentID = @SegmentID";
      private string _whereSegmentReference = " WHERE SegmentReference.SegmentID = @SegmentID";

      private readonly string deleteSql = @"
				DELETE FROM [Segment] ";
      private readonly string whereSql = @"WHERE [Segment].[SegmentID] = @SegmentID";

      public DeleteSegmentCommand(ISegment source, string criteria)
         : base(source)
      {
         if (string.IsNullOrEmpty(criteria))
            throw new InvalidOperationException("Criteria cannot be null for the " + "Segment" + " DeleteCommand.");
         _executeSql = deleteSql + " " + criteria;
      }

      /// <summary>
      /// Parent overloads (cable, connection, node, pipe size and so on) store the parent object as
      /// the source, and the criteria decide which segments go. Delete casts the source to
      /// ISegment, so calling Delete on such a command needs an object that is also an ISegment.
      /// </summary>
      public DeleteSegmentCommand(ICable parent, string criteria)
		 : base(parent)
      {
         if (string.IsNullOrEmpty(criteria))
            throw new InvalidOperationException("Criteria cannot be null for the " + "Segment" + " DeleteCommand.");
         _executeSql = deleteSql + " " + criteria;
      }
      public DeleteSegmentCommand(IConnection parent, string criteria)
		 : base(parent)
      {
         if (string.IsNullOrEmpty(criteria))
            throw new InvalidOperationException("Criteria cannot be null for the " + "Segment" + " DeleteCommand.");
         _executeSql = deleteSql + " " + criteria;
      }
      public DeleteSegmentCommand(IDesignSegment parent, string criteria)
		 : base(parent)
      {
         if (string.IsNullOrEmpty(criteria))
            throw new InvalidOperationException("Criteria cannot be null for the " + "Segment" + " DeleteCommand.");
         _executeSql = deleteSql + " " + criteria;
      }
      public DeleteSegmentCommand(IInsulationDimension parent, string criteria)
		 : base(parent)
      {
         if (string.IsNullOrEmpty(criteria))
            throw new InvalidOperationException("Criteria cannot be null for the " + "Segment" + " DeleteCommand.");
         _executeSql = deleteSql + " " + criteria;
      }
      public DeleteSegmentCommand(IInsulationSize parent, string criteria)
		 : base(parent)
      {
         if (string.IsNullOrEmpty(criteria))
            throw new InvalidOperationException("Criteria cannot be null for the " + "Segment" + " DeleteCommand.");
         _executeSql = deleteSql + " " + criteria;
      }
      public DeleteSegmentCommand(IInsulationType parent, string criteria)
		 : base(parent)
      {
         if (string.IsNullOrEmpty(criteria))
            throw new InvalidOperationException("Criteria cannot be null for the " + "Segment" + " DeleteCommand.");
         _executeSql = deleteSql + " " + criteria;
      }
      public DeleteSegmentCommand(INode parent, string criteria)
		 : base(parent)
      {
         if (string.IsNullOrEmpty(criteria))
            throw new InvalidOperationException("Criteria cannot be null for the " + "Segment" + " DeleteCommand.");
         _executeSql = deleteSql + " " + criteria;
      }
      public DeleteSegmentCommand(IPipeSize parent, string criteria)
		 : base(parent)
      {
         if (string.IsNullOrEmpty(criteria))
            throw new InvalidOperationException("Criteria cannot be null for the " + "Segment" + " DeleteCommand.");
         _executeSql = deleteSql + " " + criteria;
      }
      public DeleteSegmentCommand(IPipeType parent, string criteria)
		 : base(parent)
      {
         if (string.IsNullOrEmpty(criteria))
            throw new InvalidOperationException("Criteria cannot be null for the " + "Segment" + " DeleteCommand.");
         _executeSql = deleteSql + " " + criteria;
      }
      public DeleteSegmentCommand(ISegmentHeatSink parent, string criteria)
		 : base(parent)
      {
         if (string.IsNullOrEmpty(criteria))
            throw new InvalidOperationException("Criteria cannot be null for the " + "Segment" + " DeleteCommand.");
         _executeSql = deleteSql + " " + criteria;
      }
      public DeleteSegmentCommand(IWeatherBarrier parent, string criteria)
		 : base(parent)
      {
         if (string.IsNullOrEmpty(criteria))
            throw new InvalidOperationException("Criteria cannot be null for the " + "Segment" + " DeleteCommand.");
         _executeSql = deleteSql + " " + criteria;
      }

      /// <summary>
      /// This overload uses the fixed SegmentID filter, so no criteria check is needed.
      /// </summary>
      public DeleteSegmentCommand(ISegment source)
         : base(source)
      {
         _executeSql = deleteSql + " " + whereSql;
      }

      /// <summary>
      /// Returns the source as its Interface
      /// </summary>
      private ISegment _instance => (ISegment)_source;

      /// <summary>
      /// These six virtual properties expose the child filters. Whatever value is set before Delete
      /// is what each child command receives, and subclasses may override them to supply other
      /// filters.
      /// </summary>
      public virtual string BillOfMaterialsEntryCriteria
      {
         get => _whereBillOfMaterialsEntry;
         set => _whereBillOfMaterialsEntry = value;
      }

      public virtual string BillOfMaterialsSpecialEntryCriteria
      {
         get => _whereBillOfMaterialsSpecialEntry;
         set => _whereBillOfMaterialsSpecialEntry = value;
      }

      public virtual string DesignSegmentCriteria
      {
         get => _whereDesignSegment;
         set => _whereDesignSegment = value;
      }

      public virtual string SegmentHeatSinkCriteria
      {
         get => _whereSegmentHeatSink;
         set => _whereSegmentHeatSink = value;
      }

      public virtual string SegmentProjectPipeTypeCriteria
      {
         get => _whereSegmentProjectPipeType;
         set => _whereSegmentProjectPipeType = value;
      }

      public virtual string SegmentReferenceCriteria
      {
         get => _whereSegmentReference;
         set => _whereSegmentReference = value;
      }

      /// <summary>
      /// Children go first so that no row pointing at this segment is left behind, and the segment
      /// row is deleted last. Every list must be non-null because there is no ?. here, and an empty
      /// list deletes nothing of that kind.
      /// </summary>
      public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
      {
         // Each item gets its own command with the current criteria, so three entries issue three
         // child deletes that all carry the same WHERE text.
         _instance.BillOfMaterialsEntries.ForEach(i =>
         {
            new DeleteBillOfMaterialsEntryCommand(i, BillOfMaterialsEntryCriteria).Delete(connection, dbTransaction);
         });
         _instance.BillOfMaterialsSpecialEntries.ForEach(i =>
         {
            new DeleteBillOfMaterialsSpecialEntryCommand(i, BillOfMaterialsSpecialEntryCriteria).Delete(connection,
               dbTransaction);
         });
         _instance.DesignSegments.ForEach(
            i => { new DeleteDesignSegmentCommand(i, DesignSegmentCriteria).Delete(connection, dbTransaction); });
         _instance.SegmentHeatSinks.ForEach(
            i => { new DeleteSegmentHeatSinkCommand(i, SegmentHeatSinkCriteria).Delete(connection, dbTransaction); });
         _instance.SegmentProjectPipeTypes.ForEach(i =>
         {
            new DeleteSegmentProjectPipeTypeCommand(i, SegmentProjectPipeTypeCriteria).Delete(connection,
               dbTransaction);
         });
         _instance.SegmentReferences.ForEach(
            i => { new DeleteSegmentReferenceCommand(i, SegmentReferenceCriteria).Delete(connection, dbTransaction); });

         // This runs the segment's own DELETE, built in the constructor, once all six child passes
         // have finished.
         base.Execute(connection, dbTransaction);
      }
   }
}
