using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveProjectDefaultMIQSpecificationCommand : UpdateProjectDefaultMIQSpecificationCommand
    {
        /// <summary>
        /// The delete filter keys on ProjectID rather than a row ID of this table, so it removes
        /// every row carrying that project's ID.
        /// </summary>
        readonly string whereSql = @"
               WHERE [ProjectDefaultMIQSpecification].[ProjectID] = @ProjectID
               ";

        public SaveProjectDefaultMIQSpecificationCommand(IProjectDefaultMIQSpecification source) : base(source)
        { }

        IProjectDefaultMIQSpecification _instance => (IProjectDefaultMIQSpecification)_source;
        /// <summary>
        /// The source must also implement IEntityState for this cast to succeed.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;
            // Deletion takes precedence over insertion when both flags are set.
            if (instanceState.IsDeleted)
            {
                new DeleteProjectDefaultMIQSpecificationCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }
            if (instanceState.IsNew)
            {
                new AddProjectDefaultMIQSpecificationCommand(_instance).Add(connection, dbTransaction);
                return;
            }
            // With IsDirty false, nothing is written.
            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // The flag stays set if Execute throws. After it is cleared here, the
                    // overload's Update branch is skipped on this call.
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
