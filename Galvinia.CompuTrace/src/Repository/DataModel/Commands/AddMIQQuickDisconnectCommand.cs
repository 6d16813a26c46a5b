/*
 * Writes one MIQQuickDisconnect row from an IMIQQuickDisconnect source. The constructor stores the
 * INSERT in the inherited _executeSql, and Add runs it on the given connection and transaction.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddMIQQuickDisconnectCommand : AddCommand<Data.DTO.MIQQuickDisconnect>
    {

        /// <summary>
        /// The third column is spelled QuickDisconnectionDescription, and its parameter uses the
        /// same spelling, so both must change together.
        /// </summary>
        private readonly string insertSql = "INSERT [MIQQuickDisconnect] ([MIQQuickDisconnectID], [QuickDisconnectType], [QuickDisconnectionDescription]) SELECT @MIQQuickDisconnectID, @QuickDisconnectType, @QuickDisconnectionDescription";

        public AddMIQQuickDisconnectCommand(IMIQQuickDisconnect source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        IMIQQuickDisconnect _instance => (IMIQQuickDisconnect)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
