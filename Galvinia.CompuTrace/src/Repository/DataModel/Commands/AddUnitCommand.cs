/*
 * Adds one Unit row holding four metric settings. The constructor stores the insert in
 * _executeSql, and Add runs it through the base Execute with the caller's connection and
 * transaction.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddUnitCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.Unit>
    {
        /// <summary>
        /// Each metric column is written from the source as is.
        /// </summary>
        private readonly string insertSql = "INSERT [Unit] ([UnitID], [PipeMetric], [InsulationMetric], [TemperatureMetric], [GeneralMetric]) SELECT @UnitID, @PipeMetric, @InsulationMetric, @TemperatureMetric, @GeneralMetric";

        public AddUnitCommand(IUnit source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private IUnit _instance => (IUnit)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			base.Execute(connection, dbTransaction);
        }
    }
}
