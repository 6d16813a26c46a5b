using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveTClassCommand : UpdateTClassCommand
    {
        /// <summary>
        /// Filter for the delete command, matching the row by TClassID.
        /// </summary>
        readonly string whereSql = @"
               WHERE [TClass].[TClassID] = @TClassID
               ";

        public SaveTClassCommand(ITClass source) : base(source)
        { }

        ITClass _instance => (ITClass)_source;
        /// <summary>
        /// This cast throws if the source is not also an IEntityState.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;
            // Deletion outranks insertion when both flags are true.
            if (instanceState.IsDeleted)
            {
                new DeleteTClassCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }
            if (instanceState.IsNew)
            {
                new AddTClassCommand(_instance).Add(connection, dbTransaction);
                return;
            }
            // No writes occur when IsDirty is false.
            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Left set if Execute throws. Once it is cleared, the overload does not call
                    // Update on this path.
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
