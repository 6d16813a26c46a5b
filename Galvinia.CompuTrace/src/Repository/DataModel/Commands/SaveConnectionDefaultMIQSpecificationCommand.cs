/*
 * Saves one connection default MIQ specification by its state flags, sending it to a delete
 * command, an add command, or the inherited Execute for its own changes. There are no child
 * collections, so a dirty but not self-dirty entity results in no write at all.
 */
using Dapper;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveConnectionDefaultMIQSpecificationCommand : UpdateConnectionDefaultMIQSpecificationCommand
    {
        /// <summary>
        /// Matches the row on ConnectionID, the column this command uses to find the entity when
        /// deleting.
        /// </summary>
        private readonly string whereSql =
               @"
               WHERE [ConnectionDefaultMIQSpecification].[ConnectionID] = @ConnectionID
               ";

        public SaveConnectionDefaultMIQSpecificationCommand(IConnectionDefaultMIQSpecification source) : base(source)
        {
        }

        private IConnectionDefaultMIQSpecification _instance
        {
             get { return (IConnectionDefaultMIQSpecification)this._source; }
        }
        private IEntityState _instanceState
        {
             get { return (IEntityState)this._source; }
        }

        /// <summary>
        /// dbTransaction defaults to null and is forwarded as is, so without one each command runs
        /// on the bare connection.
        /// </summary>
        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            IEntityState i = this._instanceState;

            if (i.IsDeleted)
            {
                var command = new DeleteConnectionDefaultMIQSpecificationCommand(this._instance, whereSql);
                command.Delete(connection, dbTransaction);
                return;
            }

            if (i.IsNew)
            {
                var command = new AddConnectionDefaultMIQSpecificationCommand(this._instance);
                command.Add(connection, dbTransaction);
                return;
            }

            if (i.IsDirty)
            {
                if (i.IsSelfDirty)
                {
                    this.Execute(connection, dbTransaction);

                    // Reset before the overload call, so that overload skips Update on this path.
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
