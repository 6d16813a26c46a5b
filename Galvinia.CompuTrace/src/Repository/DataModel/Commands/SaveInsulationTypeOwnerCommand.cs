/*
 * Saves one insulation type owner by its state flags, dispatching to a delete command, an add
 * command, or the inherited Execute for its own changes. At most one write path runs, and the
 * order of checks is deleted, then new, then dirty.
 */
using Dapper;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveInsulationTypeOwnerCommand : UpdateInsulationTypeOwnerCommand
    {
        /// <summary>
        /// Identifies the row to delete by InsulationTypeID.
        /// </summary>
        private readonly string whereSql =
               @"
               WHERE [InsulationTypeOwner].[InsulationTypeID] = @InsulationTypeID
               ";

        public SaveInsulationTypeOwnerCommand(IInsulationTypeOwner source) : base(source)
        {
        }

        private IInsulationTypeOwner _instance
        {
             get { return (IInsulationTypeOwner)this._source; }
        }
        /// <summary>
        /// Same object as _instance, viewed as IEntityState; the cast throws if the source does not
        /// implement it.
        /// </summary>
        private IEntityState _instanceState
        {
             get { return (IEntityState)this._source; }
        }

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            IEntityState i = this._instanceState;

            if (i.IsDeleted)
            {
                var command = new DeleteInsulationTypeOwnerCommand(this._instance, whereSql);
                command.Delete(connection, dbTransaction);
                return;
            }

            if (i.IsNew)
            {
                var command = new AddInsulationTypeOwnerCommand(this._instance);
                command.Add(connection, dbTransaction);
                return;
            }

            if (i.IsDirty)
            {
                if (i.IsSelfDirty)
                {
                    this.Execute(connection, dbTransaction);

                    // Cleared before the overload call, which therefore skips Update on this path.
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
