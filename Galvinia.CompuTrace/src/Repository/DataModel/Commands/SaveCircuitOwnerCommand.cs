/*
 * Sends a CircuitOwner entity to delete, insert or update based on its IEntityState flags. The
 * chosen command gets the caller's SqlConnection and, when one is given, the caller's
 * SqlTransaction.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveCircuitOwnerCommand : UpdateCircuitOwnerCommand
    {
        /// <summary>
        /// The delete matches the row on CircuitID.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [CircuitOwner].[CircuitID] = @CircuitID
               ";

        public SaveCircuitOwnerCommand(ICircuitOwner source) : base (source) { }

        ICircuitOwner _instance => (ICircuitOwner)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;

            if (state.IsDeleted)
            {
                new DeleteCircuitOwnerCommand(_instance, whereSql)
                    .Delete(connection, dbTransaction);
                return;
            }
            
            if (state.IsNew)
            {
                new AddCircuitOwnerCommand(_instance)
                    .Add(connection, dbTransaction);
                return;
            }
            
            // An entity that is IsDirty without being IsSelfDirty skips Execute and goes only to
            // the overload, where the same flag check leads to no write.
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
        /// When called from the override, IsSelfDirty has just been set to false or was already
        /// false, so Update is skipped on that path.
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
