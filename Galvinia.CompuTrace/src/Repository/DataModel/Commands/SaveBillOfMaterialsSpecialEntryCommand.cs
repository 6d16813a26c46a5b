/*
 * Saves one special bill-of-materials entry by dispatching on its state flags. A deleted entity is
 * removed through a delete command given the key filter below, and a new one is inserted through
 * an add command. A dirty entity is written by the inherited update members. Each call takes at
 * most one of these three paths.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using Data.DTO.Interface;
    using System.Data.SqlClient;

    public class SaveBillOfMaterialsSpecialEntryCommand : UpdateBillOfMaterialsSpecialEntryCommand
    {
        /// <summary>
        /// Key filter on the ID column and parameter, used only when the entity is deleted.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [BillOfMaterialsSpecialEntry].[BillOfMaterialsSpecialEntryID] = @BillOfMaterialsSpecialEntryID
               ";
        public SaveBillOfMaterialsSpecialEntryCommand(IBillOfMaterialsSpecialEntry source) : base(source) { }

        IBillOfMaterialsSpecialEntry _instance => (IBillOfMaterialsSpecialEntry)_source;

        /// <summary>
        /// Cast on every access; it throws InvalidCastException if the source object lacks
        /// IEntityState.
        /// </summary>
        IEntityState _instanceState => (IEntityState)_source;


        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var instanceState = _instanceState;

            // Checked first, so the delete path also covers an entity that is still flagged as
            // new.
            if (instanceState.IsDeleted)
            {
                new DeleteBillOfMaterialsSpecialEntryCommand(_instance, whereSql).Delete(connection, dbTransaction);
                return;
            }

            if (instanceState.IsNew)
            {
                new AddBillOfMaterialsSpecialEntryCommand(_instance).Add(connection, dbTransaction);
                return;
            }

            if (instanceState.IsDirty)
            {
                if (instanceState.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // With the flag now false, the overload below does not call Update after
                    // Execute on this path.
                    instanceState.IsSelfDirty = false;
                }

                Save(instanceState, connection, dbTransaction);
            }
        }

        /// <summary>
        /// Calls Update only when the given state reports IsSelfDirty.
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
