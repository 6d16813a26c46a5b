using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveProjectCatalogPartExtraRequirementCommand : UpdateProjectCatalogPartExtraRequirementCommand
    {
        /// <summary>
        /// Used only for deletion, this filter selects the row by
        /// ProjectCatalogPartExtraRequirementID.
        /// </summary>
        readonly string whereSql = @"
               WHERE [ProjectCatalogPartExtraRequirement].[ProjectCatalogPartExtraRequirementID] = @ProjectCatalogPartExtraRequirementID
               ";

        public SaveProjectCatalogPartExtraRequirementCommand(IProjectCatalogPartExtraRequirement source) : base(source)
        { }

        IProjectCatalogPartExtraRequirement _instance => (IProjectCatalogPartExtraRequirement)_source;
        /// <summary>
        /// Throws InvalidCastException if the source does not implement IEntityState.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;
            // If the object is both new and deleted, this branch runs and nothing is inserted.
            if (instanceState.IsDeleted)
            {
                new DeleteProjectCatalogPartExtraRequirementCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }
            if (instanceState.IsNew)
            {
                new AddProjectCatalogPartExtraRequirementCommand(_instance).Add(connection, dbTransaction);
                return;
            }
            // Unchanged objects lead to no database activity.
            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Cleared only after a successful Execute. This is why the overload's check is
                    // false on this path.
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
