/*
 * Reads BreakerPhaseType rows (ID and name) through the ReadCommand base. The constructor builds
 * one query filtered on @BreakerPhaseTypeID and stores it in _executeSql, and Get or Load then run
 * that query on the caller's connection and return the results copied into a list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadBreakerPhaseTypeCommand : ReadCommand<BreakerPhaseType>
    {
        /// <summary>
        /// WHERE clause for the Breaker table, keyed by this phase type's ID. BreakerCriteria
        /// exposes it so a caller can replace the whole string.
        /// </summary>
        private string _whereBreaker = @" WHERE Breaker.BreakerPhaseTypeID = @BreakerPhaseTypeID";

        private readonly string selectSql = @"
                SELECT [BreakerPhaseTypeID], [BreakerPhaseTypeName]
                FROM [BreakerPhaseType]
                ";

        private readonly string whereSql = @"
                WHERE [BreakerPhaseType].[BreakerPhaseTypeID] = @BreakerPhaseTypeID
                ";

        public ReadBreakerPhaseTypeCommand(IBreakerPhaseType source) : base(source) { _executeSql = selectSql + " " + whereSql; }
        private IBreakerPhaseType _instance => (IBreakerPhaseType)_source;
        public virtual string BreakerCriteria
        {
            get { return _whereBreaker; }
            set { _whereBreaker = value; }
        }

        public virtual IEnumerable<BreakerPhaseType> Get(SqlConnection connection)
        {
            // ToList reads the entire base result before returning. Load below does exactly the
            // same.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<BreakerPhaseType> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
