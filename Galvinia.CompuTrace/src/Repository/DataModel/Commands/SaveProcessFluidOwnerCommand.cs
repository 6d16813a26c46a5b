/*
 * Saves one process fluid owner from its state flags, routing it to a delete command, an add
 * command, or the inherited Execute when its own fields changed. There are no child collections to
 * visit.
 */
using Dapper;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveProcessFluidOwnerCommand : UpdateProcessFluidOwnerCommand
    {
        /// <summary>
        /// WHERE fragment selecting the row by ProcessFluidID, given only to the delete command.
        /// </summary>
        private readonly string whereSql =
               @"
               WHERE [ProcessFluidOwner].[ProcessFluidID] = @ProcessFluidID
               ";

        public SaveProcessFluidOwnerCommand(IProcessFluidOwner source) : base(source)
        {
        }

        private IProcessFluidOwner _instance
        {
             get { return (IProcessFluidOwner)this._source; }
        }
        private IEntityState _instanceState
        {
             get { return (IEntityState)this._source; }
        }

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            IEntityState i = this._instanceState;

            // Deleted takes precedence over new and dirty, since this branch returns first.
            if (i.IsDeleted)
            {
                var command = new DeleteProcessFluidOwnerCommand(this._instance, whereSql);
                command.Delete(connection, dbTransaction);
                return;
            }

            if (i.IsNew)
            {
                var command = new AddProcessFluidOwnerCommand(this._instance);
                command.Add(connection, dbTransaction);
                return;
            }

            if (i.IsDirty)
            {
                if (i.IsSelfDirty)
                {
                    this.Execute(connection, dbTransaction);

                    i.IsSelfDirty = false;
                }

                this.Save(i, connection, dbTransaction);
            }
            
        }

        /// <summary>
        /// Public overload that runs Update only while IsSelfDirty is true. After the reset in the
        /// method above, it writes nothing on that path.
        /// </summary>
        public virtual void Save(IEntityState instance, SqlConnection connection, SqlTransaction dbTransaction)
        {
            if (instance.IsSelfDirty)
            {
                this.Update(connection, dbTransaction);
            }
        }

    }
}
