/*
 * Applies a circuit breaker type's pending change to the database according to its IEntityState
 * flags. These are tested in the order deleted, new, dirty. Delete and add are handed to their own
 * commands, and a dirty entity is written through the inherited Execute and Update members.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using Data.DTO.Interface;
    using System.Data.SqlClient;

    public class SaveCircuitBreakerTypeCommand : UpdateCircuitBreakerTypeCommand
    {
        /// <summary>
        /// Matches one row by its ID; passed only to the delete command.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [CircuitBreakerType].[CircuitBreakerTypeID] = @CircuitBreakerTypeID
               ";
        public SaveCircuitBreakerTypeCommand(ICircuitBreakerType source) : base(source) { }

        ICircuitBreakerType _instance => (ICircuitBreakerType)_source;

        /// <summary>
        /// Requires the source to implement IEntityState as well, or this cast throws
        /// InvalidCastException.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;


        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;

            // Deleted is tested before new, so an entity flagged both ways is never inserted.
            if (instanceState.IsDeleted)
            {
                new DeleteCircuitBreakerTypeCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }

            if (instanceState.IsNew)
            {
                new AddCircuitBreakerTypeCommand(_instance).Add(connection, dbTransaction);
                return;
            }

            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Because the flag is cleared first, the following overload call sees
                    // IsSelfDirty false and skips Update.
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
