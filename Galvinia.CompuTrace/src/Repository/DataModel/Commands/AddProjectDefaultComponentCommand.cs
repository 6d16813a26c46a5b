/*
 * Inserts one project-to-default-component link row after first inserting the DefaultComponent
 * rows the source carries, so the link is written after the rows whose DefaultComponentID it
 * holds.
 */
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
   public class AddProjectDefaultComponentCommand : AddCommand<ProjectDefaultComponent>
   {
      private readonly string insertSql = @"INSERT [ProjectDefaultComponent] ([ProjectID], [DefaultComponentID]) SELECT @ProjectID, @DefaultComponentID";

      public AddProjectDefaultComponentCommand(IProjectDefaultComponent source)
         : base(source)
      {
         _executeSql = insertSql ?? "";
      }

      /// <summary>
      /// Returns the source as its Interface
      /// </summary>
      private IProjectDefaultComponent _instance => (IProjectDefaultComponent)_source;

      public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
      {
         // A null source or a null DefaultComponents list skips this step, and then only the link
         // row is inserted.
         _instance?.DefaultComponents?.ForEach(i => { new AddDefaultComponentCommand(i).Add(connection, dbTransaction);});
         base.Execute(connection, dbTransaction);
      }
   }
}
