/*
 * Saves a segment together with its start and end nodes and its child collections. Every state
 * branch sends NodeStart and NodeEnd, when present, through SaveNodeCommand, but the order
 * differs. A deleted segment is removed before its nodes are saved, a new segment's nodes are
 * saved before the segment is added, and a dirty segment saves its nodes before its own row and
 * children. The bill of materials entries, special entries, design segments, heat sinks, project
 * pipe types and references are visited only on the dirty path.
 */
using Dapper;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveSegmentCommand : UpdateSegmentCommand
    {
        /// <summary>
        /// Delete filter on SegmentID.
        /// </summary>
        private readonly string whereSql =
               @"
               WHERE [Segment].[SegmentID] = @SegmentID
               ";

        public SaveSegmentCommand(ISegment source) : base(source)
        {
        }

        private ISegment _instance
        {
             get { return (ISegment)this._source; }
        }
        private IEntityState _instanceState
        {
             get { return (IEntityState)this._source; }
        }

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            IEntityState i = this._instanceState;

            if (i.IsDeleted)
            {
                var command = new DeleteSegmentCommand(this._instance, whereSql);
                command.Delete(connection, dbTransaction);
                // After the segment delete, each non-null node is still passed to SaveNodeCommand.
                // That command applies whatever delete, add or update flags the node itself
                // carries.
                var nodeStart = this._instance.NodeStart;
                if (nodeStart != null)
                {
                    var saveCommandNS = new SaveNodeCommand(nodeStart);
                    saveCommandNS.Save(connection, dbTransaction);
                }
                var nodeEnd = this._instance.NodeEnd;
                if (nodeEnd != null)
                {
                    var saveCommandNE = new SaveNodeCommand(nodeEnd);
                    saveCommandNE.Save(connection, dbTransaction);
                }
                return;
            }
            if (i.IsNew)
            {
                var command = new AddSegmentCommand(this._instance);

                // The add command is built first, but both node saves run before its Add call, so
                // the node writes precede the segment insert on the same connection and
                // transaction.
                var nodeStart = this._instance.NodeStart;
                if (nodeStart != null)
                {
                    var saveCommandNS = new SaveNodeCommand(nodeStart);
                    saveCommandNS.Save(connection, dbTransaction);
                }
                var nodeEnd = this._instance.NodeEnd;
                if (nodeEnd != null)
                {
                    var saveCommandNE = new SaveNodeCommand(nodeEnd);
                    saveCommandNE.Save(connection, dbTransaction);
                }

                command.Add(connection, dbTransaction);
                return;
            }

            if (i.IsDirty)
            {
                // The nodes are saved whenever IsDirty is set, even if the segment's own fields
                // did not change.
                var nodeStart = this._instance.NodeStart;
                if (nodeStart != null)
                {
                    var saveCommandNS = new SaveNodeCommand(nodeStart);
                    saveCommandNS.Save(connection, dbTransaction);
                }
                var nodeEnd = this._instance.NodeEnd;
                if (nodeEnd != null)
                {
                    var saveCommandNE = new SaveNodeCommand(nodeEnd);
                    saveCommandNE.Save(connection, dbTransaction);
                }

                if (i.IsSelfDirty)
                {
                    this.Execute(connection, dbTransaction);

                    // Reset before the overload runs, so that overload skips Update and only walks
                    // the child collections.
                    i.IsSelfDirty = false;
                }

                this.Save(i, connection, dbTransaction);
            }

        }

        /// <summary>
        /// Updates the segment only if IsSelfDirty is still set, then saves all six child
        /// collections in a fixed order regardless of that flag.
        /// </summary>
        public virtual void Save(IEntityState instance, SqlConnection connection, SqlTransaction dbTransaction)
        {
            if (instance.IsSelfDirty)
            {
                this.Update(connection, dbTransaction);
            }
            // A null instance or a null collection is skipped. Each element's own save command
            // decides from that element's flags whether to delete, add or update it.
            this._instance?.BillOfMaterialsEntries?.ForEach(i =>
            {
                var command = new SaveBillOfMaterialsEntryCommand(i);
                command.Save(connection, dbTransaction);
            });
            this._instance?.BillOfMaterialsSpecialEntries?.ForEach(i =>
            {
                var command = new SaveBillOfMaterialsSpecialEntryCommand(i);
                command.Save(connection, dbTransaction);
            });
            this._instance?.DesignSegments?.ForEach(i =>
            {
                var command = new SaveDesignSegmentCommand(i);
                command.Save(connection, dbTransaction);
            });
            this._instance?.SegmentHeatSinks?.ForEach(i =>
            {
                var command = new SaveSegmentHeatSinkCommand(i);
                command.Save(connection, dbTransaction);
            });
            this._instance?.SegmentProjectPipeTypes?.ForEach(i =>
            {
                var command = new SaveSegmentProjectPipeTypeCommand(i);
                command.Save(connection, dbTransaction);
            });
            this._instance?.SegmentReferences?.ForEach(i =>
            {
                var command = new SaveSegmentReferenceCommand(i);
                command.Save(connection, dbTransaction);
            });
        }

    }
}
