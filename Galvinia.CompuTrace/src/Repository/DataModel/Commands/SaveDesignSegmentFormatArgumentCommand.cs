using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Saves one DesignSegmentFormatArgument row by its state (delete, insert or update).
    /// </summary>
    public class SaveDesignSegmentFormatArgumentCommand : UpdateDesignSegmentFormatArgumentCommand
    {
        readonly string whereSql = @"
               WHERE [DesignSegmentFormatArgument].[DesignSegmentFormatArgumentID] = @DesignSegmentFormatArgumentID
               ";

        public SaveDesignSegmentFormatArgumentCommand(IDesignSegmentFormatArgument source) : base(source)
        { }

        IDesignSegmentFormatArgument _instance => (IDesignSegmentFormatArgument)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;
            if (instanceState.IsDeleted)
            {
                new DeleteDesignSegmentFormatArgumentCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }
            if (instanceState.IsNew)
            {
                new AddDesignSegmentFormatArgumentCommand(_instance).Add(connection, dbTransaction);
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
