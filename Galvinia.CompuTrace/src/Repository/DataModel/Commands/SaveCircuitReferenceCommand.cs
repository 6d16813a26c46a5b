/*
 * Writes a CircuitReference entity to the database according to its state. A deleted entity is
 * removed with the key filter below, and a new one is added. For a dirty entity, Execute is run
 * only if its own fields changed, after which the IsSelfDirty flag is reset.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveCircuitReferenceCommand : UpdateCircuitReferenceCommand
    {
        /// <summary>
        /// Passed to the delete command; it matches one row on CircuitReferenceID, bound from the
        /// parameter of the same name.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [CircuitReference].[CircuitReferenceID] = @CircuitReferenceID
               ";

        public SaveCircuitReferenceCommand(ICircuitReference source) : base (source) { }

        ICircuitReference _instance => (ICircuitReference)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;

            if (state.IsDeleted)
            {
                new DeleteCircuitReferenceCommand(_instance, whereSql)
                    .Delete(connection, dbTransaction);
                // Returning here keeps a deleted entity from also being inserted or updated, even
                // when its dirty flags are set.
                return;
            }
            
            if (state.IsNew)
            {
                new AddCircuitReferenceCommand(_instance)
                    .Add(connection, dbTransaction);
                return;
            }
            
            if (state.IsDirty)
            {
                if (state.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Reset after the write so that the overload below sees no pending change and
                    // does not update the row again.
                    state.IsSelfDirty = false;
                }

                Save(state, connection, dbTransaction);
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
