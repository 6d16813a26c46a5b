/*
 * Persists an MIQUsageMarking entity by its state flags, choosing delete, add, or update through
 * Execute. The write runs on the caller's connection and, when given, within the caller's
 * transaction.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveMIQUsageMarkingCommand : UpdateMIQUsageMarkingCommand
    {
        /// <summary>
        /// Restricts the delete to the row whose MIQUsageMarkingID matches the parameter.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [MIQUsageMarking].[MIQUsageMarkingID] = @MIQUsageMarkingID
               ";

        public SaveMIQUsageMarkingCommand(IMIQUsageMarking source) : base (source) { }

        IMIQUsageMarking _instance => (IMIQUsageMarking)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;

            if (state.IsDeleted)
            {
                new DeleteMIQUsageMarkingCommand(_instance, whereSql)
                    .Delete(connection, dbTransaction);
                return;
            }
            
            // A new entity is inserted and the method returns at once; its dirty flags are left as
            // they were.
            if (state.IsNew)
            {
                new AddMIQUsageMarkingCommand(_instance)
                    .Add(connection, dbTransaction);
                return;
            }
            
            if (state.IsDirty)
            {
                if (state.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    state.IsSelfDirty = false;
                }

                Save(state, connection, dbTransaction);
            }
        }

        /// <summary>
        /// Called from the override after the flag has been cleared or found false, so Update is
        /// skipped on that path; a direct call with a self-dirty state does run Update.
        /// </summary>
        public virtual void Save(IEntityState instance, SqlConnection connection, SqlTransaction dbTransaction)
        {
            if (instance.IsSelfDirty)
            {
                Update(connection, dbTransaction);
            }
        }
    }
}
