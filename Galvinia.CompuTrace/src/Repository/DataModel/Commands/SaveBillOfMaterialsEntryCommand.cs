/*
 * Persists one bill-of-materials entry by checking its IEntityState flags in a fixed order:
 * deleted, then new, then dirty. The deleted and new cases hand the entity to a separate delete or
 * add command and return at once. The dirty case uses the update members inherited from the base
 * command.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using Data.DTO.Interface;
    using System.Data.SqlClient;

    public class SaveBillOfMaterialsEntryCommand : UpdateBillOfMaterialsEntryCommand
    {
        /// <summary>
        /// Matches the single row by its ID parameter; only the delete command receives this
        /// clause.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [BillOfMaterialsEntry].[BillOfMaterialsEntryID] = @BillOfMaterialsEntryID
               ";
        public SaveBillOfMaterialsEntryCommand(IBillOfMaterialsEntry source) : base(source) { }

        IBillOfMaterialsEntry _instance => (IBillOfMaterialsEntry)_source;

        IEntityState _instanceState => (IEntityState)_source;


        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;

            // Deletion wins over every other flag, so a new entity that was also deleted never
            // reaches the add command.
            if (instanceState.IsDeleted)
            {
                new DeleteBillOfMaterialsEntryCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }

            if (instanceState.IsNew)
            {
                new AddBillOfMaterialsEntryCommand(_instance).Add(connection, dbTransaction);
                return;
            }

            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Resetting the flag here means the overload call just after it finds
                    // IsSelfDirty false and skips Update.
                    instanceState.IsSelfDirty = false;
                }

                Save(instanceState, connection, dbTransaction);
            }
        }

        /// <summary>
        /// Reads the flag from the state passed in, but Update acts on this command's own source,
        /// not on that argument.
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
