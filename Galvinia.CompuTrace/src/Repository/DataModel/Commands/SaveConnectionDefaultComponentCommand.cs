/*
 * Persists one connection default component by its entity-state flags: delete when deleted, add
 * when new, otherwise the inherited Execute when self-dirty. SaveDefaultComponentCommand creates
 * this command for each entry in its ConnectionDefaultComponents, so this class also handles those
 * children.
 */
using Dapper;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveConnectionDefaultComponentCommand : UpdateConnectionDefaultComponentCommand
    {
        /// <summary>
        /// Filter on ConnectionDefaultComponentID, passed to the delete command only.
        /// </summary>
        private readonly string whereSql =
               @"
               WHERE [ConnectionDefaultComponent].[ConnectionDefaultComponentID] = @ConnectionDefaultComponentID
               ";

        public SaveConnectionDefaultComponentCommand(IConnectionDefaultComponent source) : base(source)
        {
        }

        private IConnectionDefaultComponent _instance
        {
             get { return (IConnectionDefaultComponent)this._source; }
        }
        private IEntityState _instanceState
        {
             get { return (IEntityState)this._source; }
        }

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            IEntityState i = this._instanceState;

            // The checks run in a fixed order of deleted, then new, then dirty, and each earlier
            // branch returns. A deleted-and-new entity is therefore deleted.
            if (i.IsDeleted)
            {
                var command = new DeleteConnectionDefaultComponentCommand(this._instance, whereSql);
                command.Delete(connection, dbTransaction);
                return;
            }

            if (i.IsNew)
            {
                var command = new AddConnectionDefaultComponentCommand(this._instance);
                command.Add(connection, dbTransaction);
                return;
            }

            if (i.IsDirty)
            {
                if (i.IsSelfDirty)
                {
                    // Execute runs only for a self-dirty entity. Afterwards the flag is reset,
                    // which makes the following overload's Update check false.
                    this.Execute(connection, dbTransaction);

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
        }

    }
}
