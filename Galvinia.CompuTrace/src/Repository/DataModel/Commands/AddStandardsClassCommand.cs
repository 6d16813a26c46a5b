/*
 * Writes one StandardsClass row on the caller's connection and transaction through the inherited
 * Execute. No child records follow.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  public class AddStandardsClassCommand : AddCommand<StandardsClass>
  {
    /// <summary>
    /// The key column is plain ID, not a table-prefixed name. The row links a ClassTypeID and an
    /// ElectricalStandardsClassID.
    /// </summary>
    private readonly string insertSql = @"INSERT [StandardsClass] ([ID], [Class], [ClassTypeID], [ElectricalStandardsClassID], [Description]) SELECT @ID, @Class, @ClassTypeID, @ElectricalStandardsClassID, @Description";

      public AddStandardsClassCommand(IStandardsClass source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IStandardsClass _instance
    {
      get { return (IStandardsClass)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      base.Execute(connection, dbTransaction);
		}
  }
}
