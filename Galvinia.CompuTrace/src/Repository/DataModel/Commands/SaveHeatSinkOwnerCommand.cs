/*
 * Chooses delete, insert or update for a HeatSinkOwner entity based on its state flags. The update
 * path calls the inherited Execute only when the entity's own fields changed, then clears that
 * flag.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveHeatSinkOwnerCommand : UpdateHeatSinkOwnerCommand
    {
        /// <summary>
        /// Keyed on HeatSinkID; the delete command receives this clause along with the entity.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [HeatSinkOwner].[HeatSinkID] = @HeatSinkID
               ";

        public SaveHeatSinkOwnerCommand(IHeatSinkOwner source) : base (source) { }

        /// <summary>
        /// Casts the source held by the base command to the entity interface that the add and
        /// delete commands take.
        /// </summary>
        IHeatSinkOwner _instance => (IHeatSinkOwner)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;

            if (state.IsDeleted)
            {
                new DeleteHeatSinkOwnerCommand(_instance, whereSql)
                    .Delete(connection, dbTransaction);
                return;
            }
            
            if (state.IsNew)
            {
                new AddHeatSinkOwnerCommand(_instance)
                    .Add(connection, dbTransaction);
                return;
            }
            
            // IsDirty without IsSelfDirty writes nothing here, because the overload checks the
            // same flag.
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

        public virtual void Save(IEntityState instance, SqlConnection connection, SqlTransaction dbTransaction)
        {
            if (instance.IsSelfDirty)
            {
                Update(connection, dbTransaction);
            }
        }
    }
}
