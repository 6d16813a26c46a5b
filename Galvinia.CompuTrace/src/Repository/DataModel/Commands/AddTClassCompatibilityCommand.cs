/*
 * Inserts one TClassCompatibility row pairing a TClassID with an electrical standards class. The
 * constructor sets _executeSql, and Add runs it through the base Execute inside the caller's
 * transaction.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddTClassCompatibilityCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.TClassCompatibility>
    {
        /// <summary>
        /// All three IDs are supplied by the source.
        /// </summary>
        private readonly string insertSql = "INSERT [TClassCompatibility] ([TClassCompatibilityID], [TClassID], [ElectricalStandardsClassID]) SELECT @TClassCompatibilityID, @TClassID, @ElectricalStandardsClassID";

        public AddTClassCompatibilityCommand(ITClassCompatibility source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private ITClassCompatibility _instance => (ITClassCompatibility)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			// Only this row is written.
			base.Execute(connection, dbTransaction);
        }
    }
}
