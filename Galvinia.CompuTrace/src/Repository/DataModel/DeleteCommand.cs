using System.Data;
using System.Data.SqlClient;

namespace Galvinia.CompuTrace.Repository.DataModel
{
   /// <summary>
   /// Base Delete to use for every native database transaction in all data models.
   /// This should be inherited from for any model Delete.
   /// </summary>
   public class DeleteCommand<TEntity> : AddCommand
      where TEntity : INullableGuid
   {
      /// <summary>
      /// SqlTransaction used internally to group SQL together;
      /// This is often used along with an external connection to allow rollback
      /// if the function being grouped together should fails at any point.
      /// WARNING!
      /// In nested versions of the same IDataCommand object, this should be a public
      /// property delcared in the child class. THIS ONLY MEANT to reference the top level
      /// command in the chain of commands, this is important.
      /// </summary>
      private SqlTransaction _dbTransaction;

      /// <summary>
      /// The source is stored for the Execute path of this class; derived delete commands read it
      /// back through their typed _instance property.
      /// </summary>
      public DeleteCommand(INullableGuid source)
         : base(source)
      {
         _source = source;
      }

      /// <summary>
      /// Executes a delete against the database.
      /// If the connectionstring is provided via the instance, this wont need a DBConnection.
      /// WARNING - Sets the local class property _dbTransaction to a transaction
      /// created from the active connection. This is a very tightly managed property
      /// and probably should be heavily tested if messing about with it.
      /// </summary>
      public void Execute(IDbConnection dbconnection)
      {
         // The using block disposes the transaction as soon as base.Execute returns, so the
         // transaction is scoped to this single call; it is committed when the delete succeeded.
         if (dbconnection?.State == ConnectionState.Closed)
            dbconnection.Open();
         using (_dbTransaction = (SqlTransaction)dbconnection?.BeginTransaction())
         {
            base.Execute(dbconnection, _dbTransaction);
            _dbTransaction?.Commit();
         }
      }
   }
}
