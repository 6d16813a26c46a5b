using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Saves one DesignSegmentHeaterSet row by its state (delete, insert or update).
    /// </summary>
    public class SaveDesignSegmentHeaterSetCommand : UpdateDesignSegmentHeaterSetCommand
    {
        readonly string whereSql = @"
               WHERE [DesignSegmentHeaterSet].[DesignSegmentHeaterSetID] = @DesignSegmentHeaterSetID
               ";

        public SaveDesignSegmentHeaterSetCommand(IDesignSegmentHeaterSet source) : base(source)
        { }

        IDesignSegmentHeaterSet _instance => (IDesignSegmentHeaterSet)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;
            if (instanceState.IsDeleted)
            {
                new DeleteDesignSegmentHeaterSetCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }
            if (instanceState.IsNew)
            {
                new AddDesignSegmentHeaterSetCommand(_instance).Add(connection, dbTransaction);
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
        }
    }
}
