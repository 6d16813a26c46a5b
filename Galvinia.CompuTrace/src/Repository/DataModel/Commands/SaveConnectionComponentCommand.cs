/*
 * Saves a connection component and then its tags. A deleted component is removed and a new one is
 * added, and neither case touches the tags. A dirty component writes its own row when self-dirty,
 * then passes each entry of ConnectionComponentTags to SaveConnectionComponentTagCommand.
 */
using Dapper;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveConnectionComponentCommand : UpdateConnectionComponentCommand
    {
        /// <summary>
        /// Deletion filter that matches rows on the ConnectionID column and parameter.
        /// </summary>
        private readonly string whereSql =
               @"
               WHERE [ConnectionComponent].[ConnectionID] = @ConnectionID
               ";

        public SaveConnectionComponentCommand(IConnectionComponent source) : base(source)
        {
        }

        private IConnectionComponent _instance
        {
             get { return (IConnectionComponent)this._source; }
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
                var command = new DeleteConnectionComponentCommand(this._instance, whereSql);
                command.Delete(connection, dbTransaction);
                return;
            }

            if (i.IsNew)
            {
                var command = new AddConnectionComponentCommand(this._instance);
                command.Add(connection, dbTransaction);
                return;
            }

            if (i.IsDirty)
            {
                if (i.IsSelfDirty)
                {
                    this.Execute(connection, dbTransaction);

                    // Cleared before the overload runs, so the Update inside it is skipped on this
                    // path.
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
            // Tags are visited even when the component itself was not self-dirty, so a change to a
            // tag alone is saved, provided IsDirty is set when entering through the method above.
            this._instance?.ConnectionComponentTags?.ForEach(i => 
            {
                var command = new SaveConnectionComponentTagCommand(i);
                command.Save(connection, dbTransaction);
             });
        }
    }
}
