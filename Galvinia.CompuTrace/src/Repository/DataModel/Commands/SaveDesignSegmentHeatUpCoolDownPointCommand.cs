using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Saves one DesignSegmentHeatUpCoolDownPoint row by its state (delete, insert or update).
    /// </summary>
    public class SaveDesignSegmentHeatUpCoolDownPointCommand : UpdateDesignSegmentHeatUpCoolDownPointCommand
    {
        readonly string whereSql = @"
               WHERE [DesignSegmentHeatUpCoolDownPoint].[DesignSegmentHeatUpCoolDownPointID] = @DesignSegmentHeatUpCoolDownPointID
               ";

        public SaveDesignSegmentHeatUpCoolDownPointCommand(IDesignSegmentHeatUpCoolDownPoint source) : base(source)
        { }

        IDesignSegmentHeatUpCoolDownPoint _instance => (IDesignSegmentHeatUpCoolDownPoint)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;
            if (instanceState.IsDeleted)
            {
                new DeleteDesignSegmentHeatUpCoolDownPointCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }
            if (instanceState.IsNew)
            {
                new AddDesignSegmentHeatUpCoolDownPointCommand(_instance).Add(connection, dbTransaction);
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
