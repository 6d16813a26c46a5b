/*
 * Saves one circuit and its dependent records, choosing the work from the IEntityState flags on
 * its source object. The parameterless Save picks a delete, an insert, or an update-and-cascade
 * path. On the update path the overload walks seven child collections and hands each element to
 * its own save command. Every command gets the same connection and transaction, so nested children
 * are saved recursively within one unit of work.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveCircuitCommand : UpdateCircuitCommand
    {
        /// <summary>
        /// Used only on the delete path, where it limits the delete to the row whose CircuitID
        /// matches the parameter.
        /// </summary>
        readonly string whereSql = @"
               WHERE [Circuit].[CircuitID] = @CircuitID
               ";

        public SaveCircuitCommand(ICircuit source) : base(source)
        { }

        ICircuit _instance => (ICircuit)_source;
        /// <summary>
        /// The source must implement both ICircuit and IEntityState, or this cast throws
        /// InvalidCastException when first read.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;
            // Deleted is tested before new, so an object flagged as both is deleted, not inserted.
            // Neither of these two branches visits the child collections.
            if (instanceState.IsDeleted)
            {
                new DeleteCircuitCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }
            if (instanceState.IsNew)
            {
                new AddCircuitCommand(_instance).Add(connection, dbTransaction);
                return;
            }
            // An object that is not dirty causes no database call at all, and its children are not
            // visited either.
            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // The flag is cleared only after Execute returns, so an exception leaves the
                    // object marked self-dirty. Because it is cleared here, the overload's
                    // IsSelfDirty check is false on this path.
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

            // Children are saved in this fixed order, one command per element. A null collection
            // is skipped by the null-conditional operator.
            _instance?.CircuitEquipmentCoordinatesList?.ForEach(i =>
            {
                new SaveCircuitEquipmentCoordinatesCommand(i).Save(connection, dbTransaction);
            });

            _instance?.CircuitOwners?.ForEach(i =>
            {
                new SaveCircuitOwnerCommand(i).Save(connection, dbTransaction);
            });

            _instance?.CircuitReferences?.ForEach(i =>
            {
                new SaveCircuitReferenceCommand(i).Save(connection, dbTransaction);
            });

            _instance?.CircuitReferenceDrawings?.ForEach(i =>
            {
                new SaveCircuitReferenceDrawingCommand(i).Save(connection, dbTransaction);
            });

            _instance?.Connections?.ForEach(i =>
            {
                new SaveConnectionCommand(i).Save(connection, dbTransaction);
            });

            _instance?.DesignCircuits?.ForEach(i =>
            {
                new SaveDesignCircuitCommand(i).Save(connection, dbTransaction);
            });

            _instance?.MIQCircuitOverrides?.ForEach(i =>
            {
                new SaveMIQCircuitOverrideCommand(i).Save(connection, dbTransaction);
            });
        }
    }
}
