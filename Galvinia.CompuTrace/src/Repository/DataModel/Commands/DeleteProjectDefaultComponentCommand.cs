/*
 * Deletes ProjectDefaultComponent link rows and then the DefaultComponent rows the source carries.
 * The constructors only build the DELETE text. Three of them take a caller-supplied WHERE clause,
 * keyed on the link, its DefaultComponent or its Project, and one uses the fixed ProjectID and
 * DefaultComponentID filter. Delete runs that statement on the caller's connection and transaction
 * before it cascades.
 */
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
   public class DeleteProjectDefaultComponentCommand : DeleteCommand<ProjectDefaultComponent>
   {
      private readonly string deleteSql = @"
				DELETE FROM [ProjectDefaultComponent] ";
      private readonly string whereSql = @"WHERE [ProjectDefaultComponent].[ProjectID] = @ProjectID AND [ProjectDefaultComponent].[DefaultComponentID] = @DefaultComponentID";

      public DeleteProjectDefaultComponentCommand(IProjectDefaultComponent source, string criteria)
         : base(source)
      {
         // Null or empty criteria throws, so this DELETE never runs without a filter, though
         // whitespace-only text still passes the check.
         if (string.IsNullOrEmpty(criteria))
            throw new InvalidOperationException(
               "Criteria cannot be null for the " + "ProjectDefaultComponent" + " DeleteCommand.");
         _executeSql = deleteSql + " " + criteria;
      }

      /// <summary>
      /// Parent overloads store the parent as the source, and _instance uses as, so it is null
      /// unless that object also implements IProjectDefaultComponent. In that case Delete runs only
      /// the statement, with no DefaultComponent cascade.
      /// </summary>
      public DeleteProjectDefaultComponentCommand(IDefaultComponent parent, string criteria)
		 : base(parent)
      {
         if (string.IsNullOrEmpty(criteria))
            throw new InvalidOperationException(
               "Criteria cannot be null for the " + "ProjectDefaultComponent" + " DeleteCommand.");
         _executeSql = deleteSql + " " + criteria;
      }
      public DeleteProjectDefaultComponentCommand(IProject parent, string criteria)
		 : base(parent)
      {
         if (string.IsNullOrEmpty(criteria))
            throw new InvalidOperationException(
               "Criteria cannot be null for the " + "ProjectDefaultComponent" + " DeleteCommand.");
         _executeSql = deleteSql + " " + criteria;
      }

      /// <summary>
      /// This overload uses the fixed ProjectID plus DefaultComponentID filter, both read from the
      /// link row passed in.
      /// </summary>
      public DeleteProjectDefaultComponentCommand(IProjectDefaultComponent source)
         : base(source)
      {
         _executeSql = deleteSql + " " + whereSql;
      }

      /// <summary>
      /// Returns the source as its Interface
      /// </summary>
      private IProjectDefaultComponent _instance => _source as IProjectDefaultComponent;

      public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
      {
         // The link row is removed before the DefaultComponent rows it refers to, which is the
         // reverse of the add order.
         base.Execute(connection, dbTransaction);

         _instance?.DefaultComponents?.ForEach(
            i => { new DeleteDefaultComponentCommand(i).Delete(connection, dbTransaction); });
      }
   }
}
