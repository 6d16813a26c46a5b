/*
 * Adds one CircuitReference row linking a reference number to a circuit. The constructor sets
 * _executeSql, and Add runs it through the base Execute within the caller's transaction.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddCircuitReferenceCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.CircuitReference>
    {
        /// <summary>
        /// Three columns, with their parameters in the same order.
        /// </summary>
        private readonly string insertSql = "INSERT [CircuitReference] ([CircuitReferenceID], [CircuitID], [ReferenceNumber]) SELECT @CircuitReferenceID, @CircuitID, @ReferenceNumber";

        public AddCircuitReferenceCommand(ICircuitReference source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private ICircuitReference _instance => (ICircuitReference)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			// No child rows follow, so this call writes one row.
			base.Execute(connection, dbTransaction);
        }
    }
}
