/*
 * Reads TClass rows (TClassID, TClassName, AutoIgnitionTempF) matching the source's @TClassID. The
 * constructor fixes the query text in _executeSql; Get and Load then both call the inherited
 * ReadCommand.Get and copy its rows into a new list. Three virtual properties hold default WHERE
 * clauses for Circuit, ExternalLoadCircuit and TClassCompatibility rows, each keyed on the same
 * @TClassID, for callers that read or replace them.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadTClassCommand : ReadCommand<Data.DTO.TClass>
    {
        public ReadTClassCommand(Data.DTO.Interface.ITClass source)
            : base(source)
        {
            // Reads one TClass by @TClassID from the source; AutoIgnitionTempF is returned as
            // stored.
            _executeSql = selectSql + " " + whereSql;
        }

        readonly string selectSql = @"
                SELECT [TClassID], [TClassName], [AutoIgnitionTempF]
                FROM [TClass]
                ";

        readonly string whereSql = @"
                WHERE [TClass].[TClassID] = @TClassID
                ";

        private ITClass _instance
        {
            get
            {
                return (ITClass)_source;
            }
        }

        /// <summary>
        /// Default filters for Circuit, ExternalLoadCircuit and TClassCompatibility rows that
        /// reference this TClass.
        /// </summary>
        string _whereCircuit = " WHERE Circuit.TClassID = @TClassID";

        public virtual string CircuitCriteria
        {
            get { return _whereCircuit; }
            // The setters accept any value, null included, and the new value is what any later
            // read of the property sees.
            set { _whereCircuit = value; }
        }

        string _whereExternalLoadCircuit = " WHERE ExternalLoadCircuit.TClassID = @TClassID";

        public virtual string ExternalLoadCircuitCriteria
        {
            get { return _whereExternalLoadCircuit; }
            set { _whereExternalLoadCircuit = value; }
        }

        string _whereTClassCompatibility = " WHERE TClassCompatibility.TClassID = @TClassID";

        public virtual string TClassCompatibilityCriteria
        {
            get { return _whereTClassCompatibility; }
            set { _whereTClassCompatibility = value; }
        }

        /// <summary>
        /// Get and Load are identical and load no related rows.
        /// </summary>
        public virtual IEnumerable<Data.DTO.TClass> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<Data.DTO.TClass> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
