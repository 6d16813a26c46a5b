/*
 * Adds one HeatSinkType row, an ID and a name. The constructor sets _executeSql, and Add runs it
 * through the base Execute inside the caller's transaction.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddHeatSinkTypeCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.HeatSinkType>
    {
        /// <summary>
        /// The ID is supplied from the source.
        /// </summary>
        private readonly string insertSql = "INSERT [HeatSinkType] ([HeatSinkTypeID], [HeatSinkTypeName]) SELECT @HeatSinkTypeID, @HeatSinkTypeName";

        public AddHeatSinkTypeCommand(IHeatSinkType source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private IHeatSinkType _instance => (IHeatSinkType)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			base.Execute(connection, dbTransaction);
        }
    }
}
