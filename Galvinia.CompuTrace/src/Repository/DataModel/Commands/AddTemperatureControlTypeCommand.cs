/*
 * Inserts one TemperatureControlType row by giving the base command its insert statement at
 * construction and executing it from Add with the caller's connection and transaction.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  /// <summary>
  /// Inserts one temperature control type with its name and sort order. It has no child rows.
  /// </summary>
  public class AddTemperatureControlTypeCommand : AddCommand<TemperatureControlType>
  {
    private readonly string insertSql = @"INSERT [TemperatureControlType] ([TemperatureControlTypeID], [TemperatureControlTypeName], [SortOrder]) SELECT @TemperatureControlTypeID, @TemperatureControlTypeName, @SortOrder";

      public AddTemperatureControlTypeCommand(ITemperatureControlType source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private ITemperatureControlType _instance
    {
      get { return (ITemperatureControlType)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      // Add is virtual, so a subclass can override it to run extra inserts; any that refer to the
      // new row should follow this call.
      base.Execute(connection, dbTransaction);
		}
  }
}
