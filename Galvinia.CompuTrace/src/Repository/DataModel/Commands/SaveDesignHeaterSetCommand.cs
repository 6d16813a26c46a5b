using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Saves one DesignHeaterSet row by its state (delete, insert or update), then its DesignMIQHeaters.
    /// </summary>
    public class SaveDesignHeaterSetCommand : UpdateDesignHeaterSetCommand
    {
        readonly string whereSql = @"
               WHERE [DesignHeaterSet].[DesignHeaterSetID] = @DesignHeaterSetID
               ";

        public SaveDesignHeaterSetCommand(IDesignHeaterSet source) : base(source)
        { }

        IDesignHeaterSet _instance => (IDesignHeaterSet)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;
            if (instanceState.IsDeleted)
            {
                new DeleteDesignHeaterSetCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }
            if (instanceState.IsNew)
            {
                new AddDesignHeaterSetCommand(_instance).Add(connection, dbTransaction);
                return;
            }
            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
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

            _instance?.DesignMIQHeaters?.ForEach(i => new SaveDesignMIQHeaterCommand(i).Save(connection, dbTransaction));
        }
    }
}
