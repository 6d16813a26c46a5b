/*
 * Adds one CircumferentialFixingTape row. The constructor sets _executeSql to the insert, and Add
 * calls the base Execute using the caller's connection and transaction.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddCircumferentialFixingTapeCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.CircumferentialFixingTape>
    {
        /// <summary>
        /// The same shape as the AluminumTape insert but without a width column. Columns and
        /// parameters pair by position.
        /// </summary>
        private readonly string insertSql = "INSERT [CircumferentialFixingTape] ([CircumferentialFixingTapeID], [CircumferentialFixingTapeName], [ProgramSelect]) SELECT @CircumferentialFixingTapeID, @CircumferentialFixingTapeName, @ProgramSelect";

        public AddCircumferentialFixingTapeCommand(ICircumferentialFixingTape source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private ICircumferentialFixingTape _instance => (ICircumferentialFixingTape)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			// Nothing else is inserted with the tape.
			base.Execute(connection, dbTransaction);
        }
    }
}
