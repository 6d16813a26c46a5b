/*
 * Builds a parameterized insert for one link row and runs it through the base Execute on the
 * caller's connection and transaction; the constructor stores the statement in _executeSql, which
 * Add then uses.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  /// <summary>
  /// Inserts one link between a cable part and a TClass compatibility entry; both referenced rows
  /// must already exist.
  /// </summary>
  public class AddCablePartTClassCompatibilityCommand : AddCommand<CablePartTClassCompatibility>
  {
    /// <summary>
    /// Each of the three named parameters is expected to match a property of the same name on the
    /// source object.
    /// </summary>
    private readonly string insertSql = @"INSERT [CablePartTClassCompatibility] ([CablePartTClassCompatibilityID], [CablePartID], [TClassCompatibilityID]) SELECT @CablePartTClassCompatibilityID, @CablePartID, @TClassCompatibilityID";

      public AddCablePartTClassCompatibilityCommand(ICablePartTClassCompatibility source)
      : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private ICablePartTClassCompatibility _instance
    {
      get { return (ICablePartTClassCompatibility)_source; }
    }

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      base.Execute(connection, dbTransaction);
		}
  }
}
