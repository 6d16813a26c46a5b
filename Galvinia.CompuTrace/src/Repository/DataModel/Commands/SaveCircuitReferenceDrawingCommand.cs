using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveCircuitReferenceDrawingCommand : UpdateCircuitReferenceDrawingCommand
    {
        /// <summary>
        /// Restricts the delete to the one row whose CircuitReferenceDrawingID equals the
        /// parameter.
        /// </summary>
        readonly string whereSql = @"
               WHERE [CircuitReferenceDrawing].[CircuitReferenceDrawingID] = @CircuitReferenceDrawingID
               ";

        public SaveCircuitReferenceDrawingCommand(ICircuitReferenceDrawing source) : base(source)
        { }

        ICircuitReferenceDrawing _instance => (ICircuitReferenceDrawing)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;
            // When both flags are set, deletion takes precedence over insertion.
            if (instanceState.IsDeleted)
            {
                new DeleteCircuitReferenceDrawingCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }
            if (instanceState.IsNew)
            {
                new AddCircuitReferenceDrawingCommand(_instance).Add(connection, dbTransaction);
                return;
            }
            // Objects that are not dirty produce no database call.
            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // After this reset, the overload below sees IsSelfDirty as false, so its
                    // Update is reached only when the overload is called directly.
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
