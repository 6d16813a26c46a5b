/*
 * Writes one ConnectionMIQUsageMarking row from its interface source, on the caller's connection
 * and transaction. The row is a link holding a ConnectionID and a MIQUsageMarkingID.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddConnectionMIQUsageMarkingCommand : AddCommand<Data.DTO.ConnectionMIQUsageMarking>
    {

        /// <summary>
        /// The link row has its own ID besides the two it joins. Adding the same pair twice with
        /// different IDs therefore sends two inserts.
        /// </summary>
        private readonly string insertSql = "INSERT [ConnectionMIQUsageMarking] ([ConnectionMIQUsageMarkingID], [ConnectionID], [MIQUsageMarkingID]) SELECT @ConnectionMIQUsageMarkingID, @ConnectionID, @MIQUsageMarkingID";

        public AddConnectionMIQUsageMarkingCommand(IConnectionMIQUsageMarking source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        IConnectionMIQUsageMarking _instance => (IConnectionMIQUsageMarking)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
