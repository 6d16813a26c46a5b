/*
 * Writes one WeatherBarrier row, with its ID, name and Emissivity, from an IWeatherBarrier source
 * on the caller's connection and transaction.
 */
using Dapper;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddWeatherBarrierCommand : AddCommand<Data.DTO.WeatherBarrier>
    {

        /// <summary>
        /// Emissivity is stored as given, and nothing here checks its range.
        /// </summary>
        private readonly string insertSql = "INSERT [WeatherBarrier] ([WeatherBarrierID], [WeatherBarrierName], [Emissivity]) SELECT @WeatherBarrierID, @WeatherBarrierName, @Emissivity";

        public AddWeatherBarrierCommand(IWeatherBarrier source) : base(source)
        {
#pragma warning disable RS0030 // Do not used banned APIs
            _executeSql = insertSql;
#pragma warning restore RS0030 // Do not used banned APIs
        }

        IWeatherBarrier _instance => (IWeatherBarrier)_source;

        public virtual void Add(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            // The insert is the only step; no related rows are written.
            Execute(connection, dbTransaction);
        }
    }
}
