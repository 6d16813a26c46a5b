/*
 * Writes a HeatSinkPipeProperty entity by state: a deleted entity is removed by its ID, a new one
 * is added, and a dirty one is updated once through Execute. The connection and optional
 * transaction are passed through unchanged.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveHeatSinkPipePropertyCommand : UpdateHeatSinkPipePropertyCommand
    {
        /// <summary>
        /// Limits the delete to the row whose HeatSinkPipePropertyID matches the parameter of the
        /// same name.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [HeatSinkPipeProperty].[HeatSinkPipePropertyID] = @HeatSinkPipePropertyID
               ";

        public SaveHeatSinkPipePropertyCommand(IHeatSinkPipeProperty source) : base (source) { }

        IHeatSinkPipeProperty _instance => (IHeatSinkPipeProperty)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;

            // The delete check comes before the new check, so an entity that is both new and
            // deleted is sent to delete.
            if (state.IsDeleted)
            {
                new DeleteHeatSinkPipePropertyCommand(_instance, whereSql)
                    .Delete(connection, dbTransaction);
                return;
            }
            
            if (state.IsNew)
            {
                new AddHeatSinkPipePropertyCommand(_instance)
                    .Add(connection, dbTransaction);
                return;
            }
            
            if (state.IsDirty)
            {
                if (state.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Clearing the flag here means that a later Save on the same source skips the
                    // update unless the entity is marked dirty again.
                    state.IsSelfDirty = false;
                }

                Save(state, connection, dbTransaction);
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
