/*
 * Saves a single component field from its entity-state flags, choosing delete, add or an in-place
 * write, in that order of precedence. At most one branch runs per call. An entity that is neither
 * deleted, new nor dirty produces no database work.
 */
using Dapper;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveComponentFieldCommand : UpdateComponentFieldCommand
    {
        private readonly string whereSql =
               @"
               WHERE [ComponentField].[ComponentFieldID] = @ComponentFieldID
               ";

        public SaveComponentFieldCommand(IComponentField source) : base(source)
        {
        }

        private IComponentField _instance
        {
             get { return (IComponentField)this._source; }
        }
        /// <summary>
        /// A second cast view of the same source object; it must implement IEntityState or the cast
        /// throws.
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
                var command = new DeleteComponentFieldCommand(this._instance, whereSql);
                command.Delete(connection, dbTransaction);
                return;
            }

            if (i.IsNew)
            {
                var command = new AddComponentFieldCommand(this._instance);
                command.Add(connection, dbTransaction);
                return;
            }

            // IsDirty gates the whole update path, so IsSelfDirty set on its own does nothing
            // here.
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
        /// Runs Update only while IsSelfDirty is still true. When it is reached from the method
        /// above, the flag has already been cleared, so no write happens there.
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
