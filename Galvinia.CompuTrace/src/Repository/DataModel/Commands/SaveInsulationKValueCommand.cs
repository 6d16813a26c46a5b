/*
 * Writes one insulation K value according to its entity-state flags: the delete command when
 * deleted, the add command when new, and the inherited Execute when dirty with its own fields
 * changed. It has no children, so a dirty entity that is not self-dirty ends with no write.
 */
using Dapper;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveInsulationKValueCommand : UpdateInsulationKValueCommand
    {
        /// <summary>
        /// Delete filter matching InsulationKValueID.
        /// </summary>
        private readonly string whereSql =
               @"
               WHERE [InsulationKValue].[InsulationKValueID] = @InsulationKValueID
               ";

        public SaveInsulationKValueCommand(IInsulationKValue source) : base(source)
        {
        }

        private IInsulationKValue _instance
        {
             get { return (IInsulationKValue)this._source; }
        }
        private IEntityState _instanceState
        {
             get { return (IEntityState)this._source; }
        }

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            IEntityState i = this._instanceState;

            // The new and dirty checks below are not reached for a deleted entity.
            if (i.IsDeleted)
            {
                var command = new DeleteInsulationKValueCommand(this._instance, whereSql);
                command.Delete(connection, dbTransaction);
                return;
            }

            if (i.IsNew)
            {
                var command = new AddInsulationKValueCommand(this._instance);
                command.Add(connection, dbTransaction);
                return;
            }

            if (i.IsDirty)
            {
                if (i.IsSelfDirty)
                {
                    this.Execute(connection, dbTransaction);

                    // Reset here, so the overload's IsSelfDirty test fails and Update is skipped.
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
