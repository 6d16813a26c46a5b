/*
 * Saves one default tag field by its state flags: a delete command for deleted entities, an add
 * command for new ones, and the inherited Execute for self-dirty ones. The checks run in that
 * order, and the first match returns or finishes the call.
 */
using Dapper;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveDefaultTagFieldCommand : UpdateDefaultTagFieldCommand
    {
        /// <summary>
        /// WHERE clause on DefaultTagFieldID, given only to the delete command.
        /// </summary>
        private readonly string whereSql =
               @"
               WHERE [DefaultTagField].[DefaultTagFieldID] = @DefaultTagFieldID
               ";

        public SaveDefaultTagFieldCommand(IDefaultTagField source) : base(source)
        {
        }

        private IDefaultTagField _instance
        {
             get { return (IDefaultTagField)this._source; }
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
                var command = new DeleteDefaultTagFieldCommand(this._instance, whereSql);
                command.Delete(connection, dbTransaction);
                return;
            }

            if (i.IsNew)
            {
                var command = new AddDefaultTagFieldCommand(this._instance);
                command.Add(connection, dbTransaction);
                return;
            }

            // If IsDirty is false, nothing is written even when other flags are set, except for
            // the deleted and new cases above.
            if (i.IsDirty)
            {
                if (i.IsSelfDirty)
                {
                    this.Execute(connection, dbTransaction);

                    // Clearing the flag here stops the following overload from issuing Update as
                    // well.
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
