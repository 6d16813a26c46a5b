/*
 * Inserts one Culture row, an ID and a name. The constructor sets _executeSql, and Add runs it via
 * the base Execute in the caller's transaction.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddCultureCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.Culture>
    {
        /// <summary>
        /// Both values come straight from the source.
        /// </summary>
        private readonly string insertSql = "INSERT [Culture] ([CultureID], [Name]) SELECT @CultureID, @Name";

        public AddCultureCommand(ICulture source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private ICulture _instance => (ICulture)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			base.Execute(connection, dbTransaction);
        }
    }
}
