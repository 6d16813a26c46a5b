/*
 * Runs prepared SQL through Dapper, with an entity's properties as the statement parameters. The
 * base Execute runs _executeSql on a given connection and optional transaction, records each
 * statement in a static builder shared by all commands, and on failure rolls back and rethrows.
 * ExecuteAsync runs ad hoc SQL with its own parameter object. AddCommand<TEntity> wraps one
 * Execute in a transaction of its own, and UpdateCommand<TEntity> builds UPDATE text from property
 * names.
 */
using Dapper;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace Galvinia.CompuTrace.Repository.DataModel
{
  public class AddCommand
  {
    protected static string _allCommands = string.Empty;
    /// <summary>
    /// Being static, statements from every command instance accumulate here until ClearSqlBuilder
    /// empties it.
    /// </summary>
    protected static System.Text.StringBuilder sbSql = new System.Text.StringBuilder();

    protected INullableGuid _source;
    protected readonly SqlConnection connection;
    protected string _executeSql = string.Empty;
    protected string _connectionString = string.Empty;

    public AddCommand(INullableGuid source)
    {
      _source = source;
    }

    /// <summary>
    /// Nothing runs for null or empty SQL, and this path does not record the statement in the
    /// shared builder.
    /// </summary>
    public virtual async Task ExecuteAsync(SqlConnection connection, string sql, object whereParams)
    {
      if (!string.IsNullOrEmpty(sql))
      {
        var hasConnection = connection != null;
        SqlConnection cn = null;
        try
        {
          cn = (connection ?? new SqlConnection(_connectionString));
          if (cn.State == ConnectionState.Closed)
          {
            await cn.OpenAsync();
          }
          await cn.ExecuteAsync(sql, whereParams);
        }
        finally
        {
          // Only a connection created here is closed; a caller's connection stays open, even when
          // this method opened it.
          if (!hasConnection)
          {
            cn.Close();
          }

        }
      }
    }

    protected static void AppendToSqlBuilder(string sql)
    {
      // For example " SELECT 1 " adds a blank line and then "SELECT 1;".
      sbSql.AppendLine().AppendLine(sql.Trim() + ";");
    }

    public static void ClearSqlBuilder()
    {
      sbSql.Clear();
    }

    public virtual void Execute(IDbConnection dbconnection, DbTransaction dbTransaction)
    {
      var sql = _executeSql;
      if (!string.IsNullOrEmpty(sql))
      {
        var hasDbConnection = dbconnection != null;
        var hasTransaction = dbTransaction != null;
        var cn = dbconnection;
        try
        {
          if (cn.State == ConnectionState.Closed)
          {
            cn.Open();
          }
          // The statement is recorded before it runs, so statements that fail also appear in the
          // builder.
          AppendToSqlBuilder(sql);
          // Dapper binds each @name in the SQL to the matching property of _source.
          cn.Execute(
              sql,
              _source,
              dbTransaction);
        }
        catch (Exception ex)
        {
          if (hasTransaction)
          {
            dbTransaction.Rollback();
          }

          Console.WriteLine(sql);
          Console.WriteLine(ex);
          // A bare throw keeps the original stack trace after the rollback.
          throw;
        }
        finally
        {
          if (!hasDbConnection)
          {
            cn.Close();
          }
        }

      }
    }
  }

  public class AddCommand<TEntity> : AddCommand where TEntity : INullableGuid
  {
    private SqlTransaction _dbTransaction;

    public AddCommand(INullableGuid source) : base(source)
    {
      _source = source;
    }

    public void Execute(IDbConnection dbconnection)
    {
      // The transaction is begun on the connection the statement runs on and committed when it
      // succeeded; the using block disposes it.
      if (dbconnection?.State == ConnectionState.Closed)
        dbconnection.Open();
      // The cast requires a SqlConnection; another provider's transaction makes it throw
      // InvalidCastException.
      using (_dbTransaction = (SqlTransaction)dbconnection?.BeginTransaction())
      {
        // On failure the base method has already rolled back, and the exception propagates before
        // Commit is reached.
        base.Execute(dbconnection, _dbTransaction);
        _dbTransaction?.Commit();
      }
    }
  }
  public class UpdateCommand<TEntity> : AddCommand where TEntity : INullableGuid
  {
    protected string _tableName;
    public UpdateCommand(INullableGuid source) : base(source)
    {
      _source = source;
    }

    protected virtual string GetAssignmentPairsToUpdate(System.Collections.Generic.IEnumerable<string> updatedPropertyNames)
    {
      // For example Name and Code give "Name = @Name,Code = @Code", matching the parameter names
      // Dapper binds.
      return string.Join(",", System.Linq.Enumerable.Select<string, string>(updatedPropertyNames, p => p + " = @" + p));
    }

    protected virtual string GetUpdateSqlForUpdatedOnly(System.Collections.Generic.IEnumerable<string> updatedPropertyNames)
    {
      // The text has no WHERE clause; with _tableName unset the table name comes out empty.
      return $"UPDATE {_tableName} SET {GetAssignmentPairsToUpdate(updatedPropertyNames)}";
    }

    public virtual void Save(SqlConnection connection, SqlTransaction dbTransaction = null)
    {

    }


    /// <summary>
    /// Same flow as the base Execute, except that on failure only the exception is written to the
    /// console, not the statement.
    /// </summary>
    public override void Execute(IDbConnection dbconnection, DbTransaction dbTransaction)
    {
      var sql = _executeSql;
      if (!string.IsNullOrEmpty(sql))
      {
        var hasDbConnection = dbconnection != null;
        var hasTransaction = dbTransaction != null;
        var cn = dbconnection;
        try
        {
          if (cn.State == ConnectionState.Closed)
          {
            cn.Open();
          }
          AppendToSqlBuilder(sql);
          cn.Execute(
              sql,
              _source,
              dbTransaction);
        }
        catch (Exception ex)
        {
          if (hasTransaction)
          {
            dbTransaction.Rollback();
          }

          Console.WriteLine(ex);
          throw;
        }
        finally
        {
          if (!hasDbConnection)
          {
            cn.Close();
          }
        }

      }

    }
  }
}
