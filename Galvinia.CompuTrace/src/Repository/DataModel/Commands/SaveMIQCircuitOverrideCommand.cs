/*
 * Saves an MIQCircuitOverride entity. A deleted entity is removed and a new one is inserted. A
 * dirty entity's own row is written by the inherited Execute, after which its IsSelfDirty flag is
 * cleared, before the overload is called.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveMIQCircuitOverrideCommand : UpdateMIQCircuitOverrideCommand
    {
        /// <summary>
        /// The delete command receives this clause and removes the row with the matching
        /// MIQCircuitOverrideID.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [MIQCircuitOverride].[MIQCircuitOverrideID] = @MIQCircuitOverrideID
               ";

        public SaveMIQCircuitOverrideCommand(IMIQCircuitOverride source) : base (source) { }

        IMIQCircuitOverride _instance => (IMIQCircuitOverride)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;

            // Each branch returns or ends the method, so one call performs at most one kind of
            // write.
            if (state.IsDeleted)
            {
                new DeleteMIQCircuitOverrideCommand(_instance, whereSql)
                    .Delete(connection, dbTransaction);
                return;
            }
            
            if (state.IsNew)
            {
                new AddMIQCircuitOverrideCommand(_instance)
                    .Add(connection, dbTransaction);
                return;
            }
            
            if (state.IsDirty)
            {
                if (state.IsSelfDirty)
                {
                    // Execute comes from UpdateMIQCircuitOverrideCommand and runs only when the
                    // entity's own fields are flagged as changed.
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
