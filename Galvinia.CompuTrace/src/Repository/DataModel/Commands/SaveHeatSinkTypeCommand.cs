/*
 * Saves a HeatSinkType entity by dispatching on its IEntityState flags to the delete or add
 * command, or to Execute inherited from UpdateHeatSinkTypeCommand. At most one of these writes
 * happens per call.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveHeatSinkTypeCommand : UpdateHeatSinkTypeCommand
    {
        private readonly string whereSql = @"
               WHERE [HeatSinkType].[HeatSinkTypeID] = @HeatSinkTypeID
               ";

        public SaveHeatSinkTypeCommand(IHeatSinkType source) : base (source) { }

        IHeatSinkType _instance => (IHeatSinkType)_source;
        /// <summary>
        /// Same source object as _instance, viewed through its change-tracking flags; the cast
        /// throws if the source lacks IEntityState.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;

            if (state.IsDeleted)
            {
                new DeleteHeatSinkTypeCommand(_instance, whereSql)
                    .Delete(connection, dbTransaction);
                return;
            }
            
            // Only reached when the entity is not deleted; the add command inserts it and the
            // method returns.
            if (state.IsNew)
            {
                new AddHeatSinkTypeCommand(_instance)
                    .Add(connection, dbTransaction);
                return;
            }
            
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
        /// Tests the flag of the instance argument, not of _source, before calling Update.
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
