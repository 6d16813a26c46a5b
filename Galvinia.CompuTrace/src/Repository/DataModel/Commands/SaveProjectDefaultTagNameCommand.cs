using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveProjectDefaultTagNameCommand : UpdateProjectDefaultTagNameCommand
    {
        /// <summary>
        /// Restricts the delete to the row whose ProjectDefaultTagNameID matches.
        /// </summary>
        readonly string whereSql = @"
               WHERE [ProjectDefaultTagName].[ProjectDefaultTagNameID] = @ProjectDefaultTagNameID
               ";

        public SaveProjectDefaultTagNameCommand(IProjectDefaultTagName source) : base(source)
        { }

        IProjectDefaultTagName _instance => (IProjectDefaultTagName)_source;
        /// <summary>
        /// Fails with a cast exception if the source lacks IEntityState.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;
            // Checked before IsNew, so a deleted new object is deleted rather than inserted.
            if (instanceState.IsDeleted)
            {
                new DeleteProjectDefaultTagNameCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }
            if (instanceState.IsNew)
            {
                new AddProjectDefaultTagNameCommand(_instance).Add(connection, dbTransaction);
                return;
            }
            // Objects that are not dirty are left alone.
            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Reset only after Execute returns normally. The overload then finds
                    // IsSelfDirty false on this path.
                    instanceState.IsSelfDirty = false;
                }

                Save(instanceState, connection, dbTransaction);
            }
        }

        public virtual void Save(IEntityState instance, SqlConnection connection, SqlTransaction dbTransaction)
        {
            if (instance.IsSelfDirty)
            {
                Update(connection, dbTransaction);
            }
        }
    }
}
