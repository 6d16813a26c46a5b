/*
 * Persists one breaker according to its entity-state flags. A deleted breaker is removed and a new
 * one is added. A dirty breaker writes its own row when it is self-dirty, then saves each of its
 * design circuit, design heater set and external load circuit breakers through that child's own
 * save command.
 */
using Dapper;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveBreakerCommand : UpdateBreakerCommand
    {
        /// <summary>
        /// WHERE fragment that matches the breaker's row on the BreakerID parameter; only the
        /// delete command receives it.
        /// </summary>
        private readonly string whereSql =
               @"
               WHERE [Breaker].[BreakerID] = @BreakerID
               ";

        public SaveBreakerCommand(IBreaker source) : base(source)
        {
        }

        private IBreaker _instance
        {
             get { return (IBreaker)this._source; }
        }
        /// <summary>
        /// The source object must also implement IEntityState, or this cast throws
        /// InvalidCastException.
        /// </summary>
        private IEntityState _instanceState
        {
             get { return (IEntityState)this._source; }
        }

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            IEntityState i = this._instanceState;

            // Deleted is tested before new, so an entity flagged both is deleted rather than
            // added. Both branches return without visiting any child breakers.
            if (i.IsDeleted)
            {
                var command = new DeleteBreakerCommand(this._instance, whereSql);
                command.Delete(connection, dbTransaction);
                return;
            }

            if (i.IsNew)
            {
                var command = new AddBreakerCommand(this._instance);
                command.Add(connection, dbTransaction);
                return;
            }

            if (i.IsDirty)
            {
                if (i.IsSelfDirty)
                {
                    this.Execute(connection, dbTransaction);

                    // The flag is cleared before the overload below runs, so its IsSelfDirty test
                    // is false on this path and its Update call is skipped.
                    i.IsSelfDirty = false;
                }

                this.Save(i, connection, dbTransaction);
            }

        }

        public virtual void Save(IEntityState instance, SqlConnection connection, SqlTransaction dbTransaction)
        {
            if (instance.IsSelfDirty)
            {
                this.Update(connection, dbTransaction);
            }

            // A null breaker or collection is skipped by the null-conditional chain. Each child's
            // command then chooses delete, add or update from that child's own flags.
            this._instance?.DesignCircuitBreakers?.ForEach(i => 
            {
                var command = new SaveDesignCircuitBreakerCommand(i);
                command.Save(connection, dbTransaction);
             });
            this._instance?.DesignHeaterSetBreakers?.ForEach(i => 
            {
                var command = new SaveDesignHeaterSetBreakerCommand(i);
                command.Save(connection, dbTransaction);
             });
            this._instance?.ExternalLoadCircuitBreakers?.ForEach(i => 
            {
                var command = new SaveExternalLoadCircuitBreakerCommand(i);
                command.Save(connection, dbTransaction);
             });
        }

    }
}
