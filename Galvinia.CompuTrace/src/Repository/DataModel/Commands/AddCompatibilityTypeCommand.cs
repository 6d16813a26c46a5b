/*
 * Writes one CompatibilityType row from an ICompatibilityType source. The constructor sets the
 * inherited SQL, and Add runs it on the caller's connection and transaction.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddCompatibilityTypeCommand : AddCommand<Data.DTO.CompatibilityType>
    {

        /// <summary>
        /// Three columns are matched to three @ parameters by position. ExcelSheetName is stored as
        /// a plain value beside the type name.
        /// </summary>
        private readonly string insertSql = "INSERT [CompatibilityType] ([CompatibilityTypeID], [CompatibilityTypeName], [ExcelSheetName]) SELECT @CompatibilityTypeID, @CompatibilityTypeName, @ExcelSheetName";

        public AddCompatibilityTypeCommand(ICompatibilityType source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        ICompatibilityType _instance => (ICompatibilityType)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
