/*
 * Writes a custom bill of materials entry to the database by its state flags, choosing delete,
 * insert or update. IsDeleted wins over IsNew, which wins over IsDirty, and a dirty entry that is
 * not self-dirty has nothing written by this class.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
   public class SaveBillOfMaterialsCustomEntryCommand : UpdateBillOfMaterialsCustomEntryCommand
   {
      /// <summary>
      /// This WHERE clause is keyed on the entry's own ID and is given to the delete command as its
      /// required criteria.
      /// </summary>
      private readonly string whereSql = @"
               WHERE [BillOfMaterialsCustomEntry].[BillOfMaterialsCustomEntryID] = @BillOfMaterialsCustomEntryID
               ";

      public SaveBillOfMaterialsCustomEntryCommand(IBillOfMaterialsCustomEntry source)
         : base(source)
      {
      }

      /// <summary>
      /// Returns the source as its Interface
      /// </summary>
      private IBillOfMaterialsCustomEntry _instance => (IBillOfMaterialsCustomEntry)_source;

      /// <summary>
      /// Returns the source as its IEntityState
      /// </summary>
      private IEntityState _instanceState => (IEntityState)_source;

      public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
      {
         if (_instanceState.IsDeleted)
         {
            new DeleteBillOfMaterialsCustomEntryCommand(_instance, whereSql).Delete(connection, dbTransaction);
         }
         else if (_instanceState.IsNew)
         {
            new AddBillOfMaterialsCustomEntryCommand(_instance).Add(connection, dbTransaction);
         }
         else if (_instanceState.IsDirty)
         {
            if (_instanceState.IsSelfDirty)
            {
               // The update runs before IsSelfDirty is reset, so if Execute throws, the flag stays
               // set and a later Save tries the update again.
               Execute(connection, dbTransaction);
               _instanceState.IsSelfDirty = false;
            }
            Save(_instanceState, connection, dbTransaction);
         }
      }

      /// <summary>
      /// This updates only when the given state is self-dirty. The branch above clears the flag
      /// first, so when called from there it writes nothing.
      /// </summary>
      public virtual void Save(IEntityState instance, SqlConnection connection, SqlTransaction dbTransaction)
      {
         if (instance.IsSelfDirty)
            Update(connection, dbTransaction);
      }
   }
}
