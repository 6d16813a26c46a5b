/*
 * Adds one AluminumTape row from an IAluminumTape source. The constructor stores the INSERT text
 * in the inherited _executeSql, and Add passes the caller's connection and transaction on to the
 * base Execute.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddAluminumTapeCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.AluminumTape>
    {
        /// <summary>
        /// A SELECT of parameters with no FROM yields exactly one row. The column list and the
        /// parameter list must stay in the same order.
        /// </summary>
        private readonly string insertSql = "INSERT [AluminumTape] ([AluminumTapeID], [AluminumTapeName], [TapeWidth], [ProgramSelect]) SELECT @AluminumTapeID, @AluminumTapeName, @TapeWidth, @ProgramSelect";

        public AddAluminumTapeCommand(IAluminumTape source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private IAluminumTape _instance => (IAluminumTape)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			// The command runs inside whatever transaction the caller passes in.
			base.Execute(connection, dbTransaction);
        }
    }
}
