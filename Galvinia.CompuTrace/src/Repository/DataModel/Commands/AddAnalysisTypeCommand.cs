/*
 * Writes one AnalysisType record: the constructor passes the IAnalysisType source to the
 * AddCommand base and stores the INSERT text in _executeSql, and Add hands the caller's connection
 * and transaction to the inherited Execute.
 */
#region Imports

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#endregion

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
  ///<summary>
  /// AddAnalysisTypeCommand
  ///</summary>
  public class AddAnalysisTypeCommand : AddCommand<AnalysisType>
  {
    /// <summary>
    /// An INSERT ... SELECT with no FROM clause yields exactly one row each time it runs.
    /// </summary>
    private readonly string insertSql = @"INSERT [AnalysisType] ([AnalysisTypeID], [AnalysisTypeName], [IsActive]) SELECT @AnalysisTypeID, @AnalysisTypeName, @IsActive";

    public AddAnalysisTypeCommand(IAnalysisType source) : base(source)
    {
      _executeSql = insertSql ?? "";
    }

    private IAnalysisType _instance => _source as IAnalysisType;

    public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
    {
      Execute(connection, dbTransaction);
    }
  }
}
