/*
 * Persists one panel owner by its entity-state flags: delete when deleted, add when new, and the
 * inherited Execute when dirty and self-dirty. An entity with none of these flags set causes no
 * database work.
 */
using Dapper;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SavePanelOwnerCommand : UpdatePanelOwnerCommand
    {
        /// <summary>
        /// Delete filter that matches on PanelID.
        /// </summary>
        private readonly string whereSql =
               @"
               WHERE [PanelOwner].[PanelID] = @PanelID
               ";

        public SavePanelOwnerCommand(IPanelOwner source) : base(source)
        {
        }

        private IPanelOwner _instance
        {
             get { return (IPanelOwner)this._source; }
        }
        private IEntityState _instanceState
        {
             get { return (IEntityState)this._source; }
        }

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            IEntityState i = this._instanceState;

            if (i.IsDeleted)
            {
                var command = new DeletePanelOwnerCommand(this._instance, whereSql);
                command.Delete(connection, dbTransaction);
                return;
            }

            if (i.IsNew)
            {
                var command = new AddPanelOwnerCommand(this._instance);
                command.Add(connection, dbTransaction);
                return;
            }

            // Both IsDirty and IsSelfDirty must be true before Execute runs.
            if (i.IsDirty)
            {
                if (i.IsSelfDirty)
                {
                    this.Execute(connection, dbTransaction);

                    // With the flag cleared, the overload below does not call Update as well.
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
