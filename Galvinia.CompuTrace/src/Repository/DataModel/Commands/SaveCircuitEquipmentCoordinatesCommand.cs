/*
 * Saves a CircuitEquipmentCoordinates entity by choosing one path per call from its change state:
 * delete, insert, or update through Execute and Update. Execute and Update are inherited from
 * UpdateCircuitEquipmentCoordinatesCommand and work on the same source object.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveCircuitEquipmentCoordinatesCommand : UpdateCircuitEquipmentCoordinatesCommand
    {
        private readonly string whereSql = @"
               WHERE [CircuitEquipmentCoordinates].[CircuitEquipmentCoordinatesID] = @CircuitEquipmentCoordinatesID
               ";

        public SaveCircuitEquipmentCoordinatesCommand(ICircuitEquipmentCoordinates source) : base (source) { }

        ICircuitEquipmentCoordinates _instance => (ICircuitEquipmentCoordinates)_source;
        /// <summary>
        /// Views the source as IEntityState; if the source does not implement that interface, the
        /// cast throws InvalidCastException.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;

            if (state.IsDeleted)
            {
                new DeleteCircuitEquipmentCoordinatesCommand(_instance, whereSql)
                    .Delete(connection, dbTransaction);
                return;
            }
            
            // A new entity is inserted and the method returns, so its dirty flags are neither
            // checked nor cleared here.
            if (state.IsNew)
            {
                new AddCircuitEquipmentCoordinatesCommand(_instance)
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
        /// This overload is public and virtual, so it can be called on its own. The flag on
        /// instance decides whether Update runs, but Update itself works on this command's source.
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
