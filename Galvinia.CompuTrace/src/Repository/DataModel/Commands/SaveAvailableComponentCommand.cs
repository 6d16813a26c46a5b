/*
 * Saves an available component according to its entity-state flags: deleted rows are removed, new
 * rows are inserted and dirty rows are updated through the inherited update command. Save checks
 * the flags in that order, so a row flagged both new and deleted is only deleted.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
   public class SaveAvailableComponentCommand : UpdateAvailableComponentCommand
   {
      /// <summary>
      /// This is passed as the criteria to the delete command, which appends it to its DELETE text.
      /// </summary>
      private readonly string whereSql = @"
               WHERE [AvailableComponent].[AvailableComponentID] = @AvailableComponentID
               ";

      public SaveAvailableComponentCommand(IAvailableComponent source)
         : base(source)
      {
      }

      /// <summary>
      /// Returns the source as its Interface
      /// </summary>
      private IAvailableComponent _instance => (IAvailableComponent)_source;

      /// <summary>
      /// Returns the source as its IEntityState
      /// </summary>
      private IEntityState _instanceState => (IEntityState)_source;

      public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
      {
         if (_instanceState.IsDeleted)
         {
            new DeleteAvailableComponentCommand(_instance, whereSql).Delete(connection, dbTransaction);
         }
         else if (_instanceState.IsNew)
         {
            new AddAvailableComponentCommand(_instance).Add(connection, dbTransaction);
         }
         else if (_instanceState.IsDirty)
         {
            if (_instanceState.IsSelfDirty)
            {
               // Execute runs the inherited update, and the flag is then cleared, so the call on
               // the next line finds IsSelfDirty false and does not update a second time.
               Execute(connection, dbTransaction);
               _instanceState.IsSelfDirty = false;
            }
            Save(_instanceState, connection, dbTransaction);
         }
      }

      public virtual void Save(IEntityState instance, SqlConnection connection, SqlTransaction dbTransaction)
      {
         if (instance.IsSelfDirty)
            Update(connection, dbTransaction);
      }
   }
}
