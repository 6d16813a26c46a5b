/*
 * Writes one TClass row, a name and an auto-ignition temperature, on the caller's connection and
 * transaction. Nothing else is written.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  public class AddTClassCommand : AddCommand<TClass>
  {
    /// <summary>
    /// The three columns are paired with the @ parameters by position. The temperature column is
    /// named in Fahrenheit.
    /// </summary>
    private readonly string insertSql = @"INSERT [TClass] ([TClassID], [TClassName], [AutoIgnitionTempF]) SELECT @TClassID, @TClassName, @AutoIgnitionTempF";

      public AddTClassCommand(ITClass source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private ITClass _instance
    {
      get { return (ITClass)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      base.Execute(connection, dbTransaction);
		}
  }
}
