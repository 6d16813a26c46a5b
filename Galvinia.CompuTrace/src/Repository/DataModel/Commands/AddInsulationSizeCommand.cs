/*
 * Writes one InsulationSize row from an IInsulationSize source through the inherited Execute, on
 * the caller's connection and transaction.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddInsulationSizeCommand : AddCommand<Data.DTO.InsulationSize>
    {

        /// <summary>
        /// INSERT ... SELECT without FROM produces one row per run, so calling Add twice sends the
        /// same ID twice.
        /// </summary>
        private readonly string insertSql = "INSERT [InsulationSize] ([InsulationSizeID], [InsulationSizeName]) SELECT @InsulationSizeID, @InsulationSizeName";

        public AddInsulationSizeCommand(IInsulationSize source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        IInsulationSize _instance => (IInsulationSize)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            Execute(connection, dbTransaction);
        }
    }
}
