/*
 * Persists one segment heat sink by checking its entity state in the order deleted, new, dirty.
 * Delete and add are delegated to single-purpose commands, and the method returns straight after.
 * The dirty case runs the inherited Execute member and then calls the overload.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using Data.DTO.Interface;
    using System.Data.SqlClient;

    public class SaveSegmentHeatSinkCommand : UpdateSegmentHeatSinkCommand
    {
        /// <summary>
        /// Selects the single row by its ID parameter; only deletion uses it.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [SegmentHeatSink].[SegmentHeatSinkID] = @SegmentHeatSinkID
               ";
        public SaveSegmentHeatSinkCommand(ISegmentHeatSink source) : base(source) { }

        ISegmentHeatSink _instance => (ISegmentHeatSink)_source;

        /// <summary>
        /// The cast throws InvalidCastException at Save time if the source has no IEntityState.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;


        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;

            // Deletion is tested before insertion, so both flags together lead to a delete.
            if (instanceState.IsDeleted)
            {
                new DeleteSegmentHeatSinkCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }

            if (instanceState.IsNew)
            {
                new AddSegmentHeatSinkCommand(_instance).Add(connection, dbTransaction);
                return;
            }

            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // With the flag cleared, the overload call below finds nothing to update.
                    instanceState.IsSelfDirty = false;
                }

                Save(instanceState, connection, dbTransaction);
            }
        }

        public virtual void Save(IEntityState instance, SqlConnection connection, SqlTransaction dbTransaction)
        {
            if (instance.IsSelfDirty)
            {
                Update(connection, dbTransaction);
            }
        }
    }
}
