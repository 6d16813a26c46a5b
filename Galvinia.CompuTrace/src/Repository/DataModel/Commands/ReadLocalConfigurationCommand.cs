/*
 * Reads LocalConfiguration rows through the base ReadCommand. It either reads the one
 * configuration_name taken from the source object or appends caller-supplied SQL after the SELECT.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

using Dapper;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadLocalConfigurationCommand : ReadCommand<LocalConfiguration>
    {
        private readonly string selectSql = @"
				SELECT [configuration_name], [configuration_type], [configuration_value]
				FROM [LocalConfiguration]
	    	    ";
        private readonly string whereSql = @"
				WHERE [LocalConfiguration].[configuration_name] = @configuration_name
	    	    ";

        public ReadLocalConfigurationCommand(
            ILocalConfiguration source, string criteria) : base(source)
        {
            // Criteria is appended unchecked, and C# concatenation treats null as empty, so a null
            // or empty criteria leaves no WHERE and every row is read.
            _executeSql = selectSql + " " + criteria;
        }

        public ReadLocalConfigurationCommand(ILocalConfiguration source) : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }

        private ILocalConfiguration _instance => (ILocalConfiguration)_source;

        /// <summary>
        ///     Selects the entities from the existing table.
        ///     ConnectionString must be set before this method can be used.
        /// </summary>
        public override IEnumerable<LocalConfiguration> Get(SqlConnection connection)
        {
            // ToList runs the query here and returns a list; the inherited Load also reaches this
            // override through virtual dispatch.
            return base.Get(connection).ToList();
        }
    }
}
