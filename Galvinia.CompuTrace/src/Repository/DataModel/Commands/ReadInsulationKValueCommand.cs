/*
 * Reads the thermal conductivity points of an insulation type, each a [KValueTemp] and
 * [ThermalConductivity] pair. The constructor fixes the statement with a caller's filter or the
 * built-in insulation type filter. Get and Load both return the base read as a list in whatever
 * order the query yields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadInsulationKValueCommand : ReadCommand<InsulationKValue>
    {
        private readonly string selectSql = @"
                SELECT [InsulationKValueID], [InsulationTypeID], [KValueTemp], [ThermalConductivity]
                FROM [InsulationKValue]
                ";

        private readonly string whereSql = @"
                WHERE [InsulationKValue].[InsulationTypeID] = @InsulationTypeID
                ";

        public ReadInsulationKValueCommand(IInsulationType parent, string criteria)
            : base(parent)
        {
            // Null or empty criteria throws InvalidOperationException; there is no fallback to
            // whereSql.
            if(string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the InsulationKValue ReadCommand.");
            }
            _executeSql = selectSql + " " + criteria;
        }

        public ReadInsulationKValueCommand(IInsulationType source)
            : base(source)
        {
            // The default filter matches on the insulation type key.
            _executeSql = selectSql + " " + whereSql;
        }

        #region Read

        private IInsulationKValue _instance
        {
            get { return (IInsulationKValue)_source; }
        }

        public virtual IEnumerable<InsulationKValue> Get(System.Data.SqlClient.SqlConnection connection)
        {
            // ToList reads every row before returning.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<InsulationKValue> Load(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
        #endregion
    }
}
