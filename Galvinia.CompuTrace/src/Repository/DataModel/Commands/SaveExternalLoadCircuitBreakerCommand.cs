/*
 * Saves an ExternalLoadCircuitBreaker entity according to its IEntityState flags. It deletes by
 * ExternalLoadCircuitBreakerID, inserts through the add command, or runs the inherited Execute
 * when the entity's own fields are dirty. All of this uses the caller's connection and, when
 * given, the caller's transaction.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveExternalLoadCircuitBreakerCommand : UpdateExternalLoadCircuitBreakerCommand
    {
        /// <summary>
        /// The key clause given to the delete command; the parameter is named after the key column.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [ExternalLoadCircuitBreaker].[ExternalLoadCircuitBreakerID] = @ExternalLoadCircuitBreakerID
               ";

        public SaveExternalLoadCircuitBreakerCommand(IExternalLoadCircuitBreaker source) : base (source) { }

        IExternalLoadCircuitBreaker _instance => (IExternalLoadCircuitBreaker)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;

            if (state.IsDeleted)
            {
                new DeleteExternalLoadCircuitBreakerCommand(_instance, whereSql)
                    .Delete(connection, dbTransaction);
                return;
            }
            
            if (state.IsNew)
            {
                new AddExternalLoadCircuitBreakerCommand(_instance)
                    .Add(connection, dbTransaction);
                return;
            }
            
            // A clean entity that is neither new nor deleted falls through this check, so the call
            // writes nothing.
            if (state.IsDirty)
            {
                if (state.IsSelfDirty)
                {
                    // On this path Execute comes from the base update command and is the only
                    // write; the flag reset below stops the overload from also calling Update.
                    Execute(connection, dbTransaction);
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
