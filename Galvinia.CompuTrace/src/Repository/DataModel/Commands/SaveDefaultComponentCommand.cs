/*
 * Saves a default component and, when it is dirty, its two child lists. Entries of
 * ConnectionDefaultComponents go through SaveConnectionDefaultComponentCommand and entries of
 * ProjectDefaultComponents through SaveProjectDefaultComponentCommand, each choosing its own
 * delete, add or update. Deleted and new default components return early, so their children are
 * not saved by this command.
 */
using Dapper;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveDefaultComponentCommand : UpdateDefaultComponentCommand
    {
        /// <summary>
        /// Delete filter on DefaultComponentID.
        /// </summary>
        private readonly string whereSql =
               @"
               WHERE [DefaultComponent].[DefaultComponentID] = @DefaultComponentID
               ";

        public SaveDefaultComponentCommand(IDefaultComponent source) : base(source)
        {
        }

        private IDefaultComponent _instance
        {
             get { return (IDefaultComponent)this._source; }
        }
        private IEntityState _instanceState
        {
             get { return (IEntityState)this._source; }
        }

        /// <summary>
        /// Only one of the three branches acts on this row per call, and the deleted check wins
        /// over the new check.
        /// </summary>
        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            IEntityState i = this._instanceState;

            if (i.IsDeleted)
            {
                var command = new DeleteDefaultComponentCommand(this._instance, whereSql);
                command.Delete(connection, dbTransaction);
                return;
            }

            if (i.IsNew)
            {
                var command = new AddDefaultComponentCommand(this._instance);
                command.Add(connection, dbTransaction);
                return;
            }

            if (i.IsDirty)
            {
                if (i.IsSelfDirty)
                {
                    this.Execute(connection, dbTransaction);

                    // Cleared first, so the overload's own IsSelfDirty check is false and Update
                    // does not run there.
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
            // Connection defaults are saved before project defaults. A null instance or null list
            // is skipped, and each element's flags decide what its command writes.
            this._instance?.ConnectionDefaultComponents?.ForEach(i => 
            {
                var command = new SaveConnectionDefaultComponentCommand(i);
                command.Save(connection, dbTransaction);
             });
            this._instance?.ProjectDefaultComponents?.ForEach(i => 
            {
                var command = new SaveProjectDefaultComponentCommand(i);
                command.Save(connection, dbTransaction);
             });
        }
    }
}
