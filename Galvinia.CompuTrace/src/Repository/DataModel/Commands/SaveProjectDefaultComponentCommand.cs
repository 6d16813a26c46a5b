/*
 * Persists a project-to-default-component link according to its state flags, removing, inserting
 * or updating it through the matching command. A new link goes through
 * AddProjectDefaultComponentCommand, which also inserts the DefaultComponent rows the link carries
 * before the link itself.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
   public class SaveProjectDefaultComponentCommand : UpdateProjectDefaultComponentCommand
   {
      /// <summary>
      /// This is the delete criteria for the link and matches rows by ProjectID. It goes to the
      /// delete command's criteria overload, which then also deletes the source's
      /// DefaultComponents.
      /// </summary>
      private readonly string whereSql = @"
               WHERE [ProjectDefaultComponent].[ProjectID] = @ProjectID
               ";

      public SaveProjectDefaultComponentCommand(IProjectDefaultComponent source)
         : base(source)
      {
      }

      /// <summary>
      /// Returns the source as its Interface
      /// </summary>
      private IProjectDefaultComponent _instance => (IProjectDefaultComponent)_source;

      /// <summary>
      /// Returns the source as its IEntityState
      /// </summary>
      private IEntityState _instanceState => (IEntityState)_source;

      public override void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
      {
         if (_instanceState.IsDeleted)
         {
            new DeleteProjectDefaultComponentCommand(_instance, whereSql).Delete(connection, dbTransaction);
         }
         else if (_instanceState.IsNew)
         {
            new AddProjectDefaultComponentCommand(_instance).Add(connection, dbTransaction);
         }
         else if (_instanceState.IsDirty)
         {
            if (_instanceState.IsSelfDirty)
            {
               // The flag is reset only after Execute returns, so a failed update leaves it set.
               // The next line then sees false and issues no second update.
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
