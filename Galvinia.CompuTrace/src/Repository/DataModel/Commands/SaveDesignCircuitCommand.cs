/*
 * Persists a DesignCircuit by its state flags: delete, insert, or, for a dirty entity, Execute on
 * its own row followed by saving each DesignCircuitBreaker. The breakers share the connection and
 * transaction passed in.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveDesignCircuitCommand : UpdateDesignCircuitCommand
    {
        /// <summary>
        /// The delete is keyed on CircuitID, matched against the parameter of that name.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [DesignCircuit].[CircuitID] = @CircuitID
               ";

        public SaveDesignCircuitCommand(IDesignCircuit source) : base (source) { }

        IDesignCircuit _instance => (IDesignCircuit)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;

            if (state.IsDeleted)
            {
                new DeleteDesignCircuitCommand(_instance, whereSql)
                    .Delete(connection, dbTransaction);
                return;
            }
            
            if (state.IsNew)
            {
                new AddDesignCircuitCommand(_instance)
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
        
        public virtual void Save(IEntityState instance, SqlConnection connection, SqlTransaction dbTransaction)
        {
              if (instance.IsSelfDirty)
              {
                  Update(connection, dbTransaction);
              }
              // Runs even when IsSelfDirty is false, so a change made only to a breaker is still
              // saved. A null source or a null breaker list skips this step, and each breaker's
              // command decides by its own flags whether to delete, add or update it.
              _instance?.DesignCircuitBreakers?.ForEach(i => {new SaveDesignCircuitBreakerCommand(i).Save(connection, dbTransaction); });
        }
    }
}
