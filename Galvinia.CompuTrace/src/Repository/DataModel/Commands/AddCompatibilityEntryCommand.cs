/*
 * Writes one CompatibilityEntry row from an ICompatibilityEntry source through the inherited
 * Execute, on the connection and transaction passed to Add.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddCompatibilityEntryCommand : AddCommand<Data.DTO.CompatibilityEntry>
    {

        /// <summary>
        /// EntryTypeID is inserted as given. Any row it names is not created or checked here.
        /// </summary>
        private readonly string insertSql = "INSERT [CompatibilityEntry] ([CompatibilityEntryID], [EntryTypeID], [EntryName]) SELECT @CompatibilityEntryID, @EntryTypeID, @EntryName";

        public AddCompatibilityEntryCommand(ICompatibilityEntry source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        ICompatibilityEntry _instance => (ICompatibilityEntry)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
