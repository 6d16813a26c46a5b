/*
 * Persists a design connection and its heater sets according to state flags. Deletion and
 * insertion are handed to separate commands and return at once, so heater sets are not saved on
 * those paths. A dirty connection runs the inherited Execute, clears its own flag, and then calls
 * the overload. That overload saves every heater set on the same connection and transaction.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using Data.DTO.Interface;
    using System.Data.SqlClient;

    public class SaveDesignConnectionCommand : UpdateDesignConnectionCommand
    {
        /// <summary>
        /// Keyed by ConnectionID; this clause reaches only the delete command.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [DesignConnection].[ConnectionID] = @ConnectionID
               ";
        public SaveDesignConnectionCommand(IDesignConnection source) : base(source) { }

        IDesignConnection _instance => (IDesignConnection)_source;

        IEntityState _instanceState => (IEntityState)_source;


        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;

            // Tested before IsNew, so an entity flagged both new and deleted is removed, not
            // inserted.
            if (instanceState.IsDeleted)
            {
                new DeleteDesignConnectionCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }

            if (instanceState.IsNew)
            {
                new AddDesignConnectionCommand(_instance).Add(connection, dbTransaction);
                return;
            }

            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // With the flag cleared, the overload below skips Update yet still saves the
                    // heater sets.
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

            // Each heater set gets its own save command, even when the connection row itself is
            // unchanged; a null instance or collection is skipped.
            _instance?.DesignHeaterSets?.ForEach(i => new SaveDesignHeaterSetCommand(i).Save(connection, dbTransaction));
        }
    }
}
