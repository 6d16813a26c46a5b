/*
 * Reads ExternalLoadCircuitBreaker link rows, which tie an external load circuit to a breaker. The
 * command can be built from either side. From a breaker it takes a caller's filter, as
 * ReadBreakerCommand does; from a circuit it takes a caller's filter or the built-in circuit-key
 * filter. The chosen statement is fixed in _executeSql at construction, and Get and Load both
 * return the base read as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadExternalLoadCircuitBreakerCommand : ReadCommand<ExternalLoadCircuitBreaker>
    {
        private readonly string selectSql = @"
                SELECT [ExternalLoadCircuitBreakerID], [ExternalLoadCircuitID], [BreakerID]
                FROM [ExternalLoadCircuitBreaker]
                ";

        private readonly string whereSql = @"
                WHERE [ExternalLoadCircuitBreaker].[ExternalLoadCircuitID] = @ExternalLoadCircuitID
                ";

        /// <summary>
        /// This is the breaker-side entry point. ReadBreakerCommand passes its
        /// ExternalLoadCircuitBreakerCriteria here, by default a BreakerID filter, and null or
        /// empty text throws.
        /// </summary>
        public ReadExternalLoadCircuitBreakerCommand(IBreaker parent, string criteria)
            : base(parent)
        {
            if(string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ExternalLoadCircuitBreaker ReadCommand.");
            }
            _executeSql = selectSql + " " + criteria;
        }

        /// <summary>
        /// This is the circuit-side counterpart with a caller's filter. The text follows the SELECT
        /// after one space, so it must include its own WHERE keyword.
        /// </summary>
        public ReadExternalLoadCircuitBreakerCommand(IExternalLoadCircuit parent, string criteria)
            : base(parent)
        {
            if(string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ExternalLoadCircuitBreaker ReadCommand.");
            }
            _executeSql = selectSql + " " + criteria;
        }

        /// <summary>
        /// The default filter matches on the circuit key of the source circuit.
        /// </summary>
        public ReadExternalLoadCircuitBreakerCommand(IExternalLoadCircuit source)
            : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }

        #region Read

        private IExternalLoadCircuitBreaker _instance
        {
            get { return (IExternalLoadCircuitBreaker)_source; }
        }

        public virtual IEnumerable<ExternalLoadCircuitBreaker> Get(System.Data.SqlClient.SqlConnection connection)
        {
            // ToList completes the read before returning. Load returns the same rows, since this
            // command has no child collections to fill.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<ExternalLoadCircuitBreaker> Load(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
        #endregion
    }
}
