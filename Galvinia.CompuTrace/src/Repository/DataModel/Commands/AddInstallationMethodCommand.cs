/*
 * Writes one InstallationMethod row, its ID and name, from an IInstallationMethod source. Add
 * executes the stored INSERT on the given connection and transaction.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddInstallationMethodCommand : AddCommand<Data.DTO.InstallationMethod>
    {

        private readonly string insertSql = "INSERT [InstallationMethod] ([InstallationMethodID], [InstallationMethodName]) SELECT @InstallationMethodID, @InstallationMethodName";

        public AddInstallationMethodCommand(IInstallationMethod source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        IInstallationMethod _instance => (IInstallationMethod)_source;

        /// <summary>
        /// Add is virtual, so a subclass may wrap or replace this single insert.
        /// </summary>
        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
