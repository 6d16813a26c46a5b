/*
 * Persists an InsulationDimension according to its change state: delete by InsulationDimensionID,
 * insert, or a single Execute for a self-dirty entity. The overload's update check runs afterwards
 * and finds the flag already cleared.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveInsulationDimensionCommand : UpdateInsulationDimensionCommand
    {
        /// <summary>
        /// The delete filter, bound through the parameter named after the key column.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [InsulationDimension].[InsulationDimensionID] = @InsulationDimensionID
               ";

        public SaveInsulationDimensionCommand(IInsulationDimension source) : base (source) { }

        IInsulationDimension _instance => (IInsulationDimension)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;

            if (state.IsDeleted)
            {
                new DeleteInsulationDimensionCommand(_instance, whereSql)
                    .Delete(connection, dbTransaction);
                return;
            }
            
            if (state.IsNew)
            {
                new AddInsulationDimensionCommand(_instance)
                    .Add(connection, dbTransaction);
                return;
            }
            
            // Entities with no dirty flag, and not new or deleted, leave this method without
            // touching the database.
            if (state.IsDirty)
            {
                if (state.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Reset immediately after Execute; if Execute throws, the flag stays set, and
                    // the entity is written again the next time it is saved.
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
