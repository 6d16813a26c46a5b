using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SavePanelCommand : UpdatePanelCommand
    {
        /// <summary>
        /// Limits the delete to the row whose PanelID equals the parameter.
        /// </summary>
        readonly string whereSql = @"
               WHERE [Panel].[PanelID] = @PanelID
               ";

        public SavePanelCommand(IPanel source) : base(source)
        { }

        IPanel _instance => (IPanel)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;
            // Checked first, so deletion wins when an object is also flagged new.
            if (instanceState.IsDeleted)
            {
                new DeletePanelCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }
            if (instanceState.IsNew)
            {
                new AddPanelCommand(_instance).Add(connection, dbTransaction);
                return;
            }
            // Breakers and owners are only reached through this branch, so a non-dirty panel
            // leaves them unsaved.
            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Not reached if Execute throws. Once cleared, the overload sees the flag as
                    // false.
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

            // Breakers are saved before panel owners, and a null collection is skipped.
            _instance?.Breakers?.ForEach(i =>
            {
                new SaveBreakerCommand(i).Save(connection, dbTransaction);
            });

            _instance?.PanelOwners?.ForEach(i =>
            {
                new SavePanelOwnerCommand(i).Save(connection, dbTransaction);
            });
        }
    }
}
