using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveProcessFluidCommand : UpdateProcessFluidCommand
    {
        /// <summary>
        /// Delete filter matching the row by ProcessFluidID.
        /// </summary>
        readonly string whereSql = @"
               WHERE [ProcessFluid].[ProcessFluidID] = @ProcessFluidID
               ";

        public SaveProcessFluidCommand(IProcessFluid source) : base(source)
        { }

        IProcessFluid _instance => (IProcessFluid)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;
            // Deletion is tested before insertion, and both return without saving circuits or
            // owners.
            if (instanceState.IsDeleted)
            {
                new DeleteProcessFluidCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }
            if (instanceState.IsNew)
            {
                new AddProcessFluidCommand(_instance).Add(connection, dbTransaction);
                return;
            }
            // A clean process fluid causes no writes at all, even if one of its circuits has
            // changed.
            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // If Execute throws, the flag stays set. After this reset, the overload's
                    // Update branch is not entered on this path.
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

            // Circuits are saved before owners. Each one recurses into its own children through
            // SaveCircuitCommand.
            _instance?.Circuits?.ForEach(i =>
            {
                new SaveCircuitCommand(i).Save(connection, dbTransaction);
            });

            _instance?.ProcessFluidOwners?.ForEach(i =>
            {
                new SaveProcessFluidOwnerCommand(i).Save(connection, dbTransaction);
            });
        }
    }
}
