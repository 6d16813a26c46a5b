/*
 * Inserts a single ComponentField row by storing its statement in _executeSql at construction and
 * running it when Add passes in a connection and transaction.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  /// <summary>
  /// Inserts one ComponentField row, an ID and a field type, with no child rows.
  /// </summary>
  public class AddComponentFieldCommand : AddCommand<ComponentField>
  {
    private readonly string insertSql = @"INSERT [ComponentField] ([ComponentFieldID], [ComponentFieldType]) SELECT @ComponentFieldID, @ComponentFieldType";

      public AddComponentFieldCommand(IComponentField source)
      : base(source)
    {
      // Field initializers run before the base constructor, so insertSql already holds the
      // statement when this line runs.
      _executeSql = insertSql ?? "";
    }

    private IComponentField _instance
    {
      get { return (IComponentField)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      base.Execute(connection, dbTransaction);
		}
  }
}
