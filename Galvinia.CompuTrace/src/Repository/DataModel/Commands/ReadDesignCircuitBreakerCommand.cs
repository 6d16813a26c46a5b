/*
 * Reads DesignCircuitBreaker link rows, each joining a DesignCircuitID to a BreakerID. Two
 * constructors start from a breaker or a design circuit, take caller criteria, and reject null or
 * empty text. The third constructor uses the built-in filter on DesignCircuitID. Get and Load both
 * return the base query's rows as a list, and no related objects are loaded.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadDesignCircuitBreakerCommand : ReadCommand<Data.DTO.DesignCircuitBreaker>
    {
        /// <summary>
        /// The breaker-side and circuit-side constructors take explicit criteria; the default filter
        /// matches the link rows of the source design circuit.
        /// </summary>
        public ReadDesignCircuitBreakerCommand(Data.DTO.Interface.IBreaker parent, string criteria)
            : base(parent)
        {
            // Both null and "" are refused here, although the message only mentions null.
            // Whitespace text still passes.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the DesignCircuitBreaker ReadCommand.");

            // The criteria is appended after FROM [DesignCircuitBreaker] unchanged, so it must
            // begin with WHERE or another clause valid at that point, for instance a WHERE on
            // BreakerID.
            _executeSql = selectSql + " " + criteria;
        }

        public ReadDesignCircuitBreakerCommand(Data.DTO.Interface.IDesignCircuit parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the DesignCircuitBreaker ReadCommand.");

            _executeSql = selectSql + " " + criteria;
        }

        public ReadDesignCircuitBreakerCommand(Data.DTO.Interface.IDesignCircuit source)
            : base(source)
        {
            // This filter binds @CircuitID from the design circuit source.
            _executeSql = selectSql + " " + whereSql;
        }
        
        readonly string selectSql = @"
                SELECT [DesignCircuitBreakerID], [DesignCircuitID], [BreakerID]
                FROM [DesignCircuitBreaker]
                ";

        readonly string whereSql = @"
                WHERE [DesignCircuitBreaker].[DesignCircuitID] = @CircuitID
                ";

        private IDesignCircuitBreaker _instance
        {
            get
            {
                return (IDesignCircuitBreaker)_source;
            }
        }

        public virtual IEnumerable<Data.DTO.DesignCircuitBreaker> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<Data.DTO.DesignCircuitBreaker> Load(SqlConnection connection)
        {
            // This is the same as Get. The link rows carry only IDs, and no breaker or circuit
            // objects are fetched.
            return base.Get(connection).ToList();
        }
    }
}
