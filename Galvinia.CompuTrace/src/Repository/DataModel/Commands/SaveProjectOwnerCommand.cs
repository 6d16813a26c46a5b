/*
 * Saves a ProjectOwner entity according to its IEntityState flags, using the delete command, the
 * add command, or Execute from UpdateProjectOwnerCommand. All of them share the caller's
 * connection and optional transaction.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveProjectOwnerCommand : UpdateProjectOwnerCommand
    {
        /// <summary>
        /// The delete is keyed on ProjectID.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [ProjectOwner].[ProjectID] = @ProjectID
               ";

        public SaveProjectOwnerCommand(IProjectOwner source) : base (source) { }

        IProjectOwner _instance => (IProjectOwner)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;

            if (state.IsDeleted)
            {
                new DeleteProjectOwnerCommand(_instance, whereSql)
                    .Delete(connection, dbTransaction);
                return;
            }
            
            if (state.IsNew)
            {
                new AddProjectOwnerCommand(_instance)
                    .Add(connection, dbTransaction);
                return;
            }
            
            // The update path is taken only when the entity is not deleted, not new, and IsDirty
            // is set.
            if (state.IsDirty)
            {
                if (state.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    state.IsSelfDirty = false;
                }

                Save(state, connection, dbTransaction);
            }
        }

        /// <summary>
        /// Can be called directly with any IEntityState; the flag on that argument decides whether
        /// Update runs against this command's source.
        /// </summary>
        public virtual void Save(IEntityState instance, SqlConnection connection, SqlTransaction dbTransaction)
        {
            if (instance.IsSelfDirty)
            {
                Update(connection, dbTransaction);
            }
        }
    }
}
