using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveExternalLoadCircuitCommand : UpdateExternalLoadCircuitCommand
    {
        /// <summary>
        /// Used by the delete path to match the row by ExternalLoadCircuitID.
        /// </summary>
        readonly string whereSql = @"
               WHERE [ExternalLoadCircuit].[ExternalLoadCircuitID] = @ExternalLoadCircuitID
               ";

        public SaveExternalLoadCircuitCommand(IExternalLoadCircuit source) : base(source)
        { }

        IExternalLoadCircuit _instance => (IExternalLoadCircuit)_source;
        /// <summary>
        /// The source has to implement IEntityState as well as IExternalLoadCircuit, or this cast
        /// fails at runtime.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;
            // Checked before IsNew, so an object marked both new and deleted ends up deleted.
            if (instanceState.IsDeleted)
            {
                new DeleteExternalLoadCircuitCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }
            if (instanceState.IsNew)
            {
                new AddExternalLoadCircuitCommand(_instance).Add(connection, dbTransaction);
                return;
            }
            // Nothing is written, and no children are visited, unless IsDirty is set.
            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Left set if Execute throws. Once cleared, the overload's own IsSelfDirty
                    // test does not fire on this path.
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

            // The three collections are saved in this order, and any that is null is skipped. Each
            // child command applies its own delete, insert or update rule to its element.
            _instance?.BillOfMaterialsExternalLoadEntries?.ForEach(i =>
            {
                new SaveBillOfMaterialsExternalLoadEntryCommand(i).Save(connection, dbTransaction);
            });

            _instance?.ExternalLoadCircuitBreakers?.ForEach(i =>
            {
                new SaveExternalLoadCircuitBreakerCommand(i).Save(connection, dbTransaction);
            });

            _instance?.ExternalLoadCircuitOwners?.ForEach(i =>
            {
                new SaveExternalLoadCircuitOwnerCommand(i).Save(connection, dbTransaction);
            });
        }
    }
}
