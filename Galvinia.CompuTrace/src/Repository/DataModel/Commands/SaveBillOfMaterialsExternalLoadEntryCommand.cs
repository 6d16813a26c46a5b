/*
 * Persists one BillOfMaterialsExternalLoadEntry according to its entity-state flags. A deleted
 * entity goes to the delete command and a new one to the add command. A dirty one is written
 * through Execute and Update, which are inherited from the update command and act on the same
 * source. Every write uses the caller's connection and optional transaction.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class SaveBillOfMaterialsExternalLoadEntryCommand : UpdateBillOfMaterialsExternalLoadEntryCommand
    {
        /// <summary>
        /// Handed to the delete command so that the delete is limited to the row whose
        /// BillOfMaterialsExternalLoadEntryID matches the parameter of the same name.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [BillOfMaterialsExternalLoadEntry].[BillOfMaterialsExternalLoadEntryID] = @BillOfMaterialsExternalLoadEntryID
               ";

        public SaveBillOfMaterialsExternalLoadEntryCommand(IBillOfMaterialsExternalLoadEntry source) : base (source) { }

        IBillOfMaterialsExternalLoadEntry _instance => (IBillOfMaterialsExternalLoadEntry)_source;
        IEntityState _instanceState => (IEntityState)_source;

        public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;

            // Deleted is tested first, so an entity flagged both deleted and new is deleted and
            // never inserted.
            if (state.IsDeleted)
            {
                new DeleteBillOfMaterialsExternalLoadEntryCommand(_instance, whereSql)
                    .Delete(connection, dbTransaction);
                return;
            }
            
            if (state.IsNew)
            {
                new AddBillOfMaterialsExternalLoadEntryCommand(_instance)
                    .Add(connection, dbTransaction);
                return;
            }
            
            if (state.IsDirty)
            {
                if (state.IsSelfDirty)
                {
                    Execute(connection, dbTransaction);
                    // Cleared once Execute has run, so the overload called next finds the flag
                    // false and does not follow with Update.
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
