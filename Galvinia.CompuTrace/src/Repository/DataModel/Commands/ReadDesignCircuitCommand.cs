/*
 * Reads DesignCircuit rows, keyed by CircuitID, and attaches each row's design circuit breakers
 * through a child read command. A constructor fixes the SQL, either with the built-in CircuitID
 * filter or with a caller's clause appended after FROM. Get and Load run that query through the
 * base class. Then, for each row, they build a breaker command with the row as parent and
 * DesignCircuitBreakerCriteria as its filter.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    
    public class ReadDesignCircuitCommand : ReadCommand<DesignCircuit>
    {
        private string _whereDesignCircuitBreaker = @" WHERE DesignCircuitBreaker.DesignCircuitID = @CircuitID";
        private readonly string selectSql = @"
                SELECT [CircuitID], [LastDesigned], [DesignStatusID], [DesignErrorID], [DesignExceptionLogEntryID], [TraceOutput], [CircuitOperatingLoad]
                FROM [DesignCircuit]
                ";
        private readonly string whereSql = @"
                WHERE [DesignCircuit].[CircuitID] = @CircuitID
                ";
        
        
        /// <summary>
        ///   Constructor for the ReadCommand with an DesignCircuit.
        /// </summary>
        public ReadDesignCircuitCommand(ICircuit parent, string criteria) :
            base(parent)
        {
            // Null and empty criteria throw InvalidOperationException; a whitespace-only string
            // passes and leaves the query with no filter.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignCircuit " +
                    "ReadCommand.");
            }

            _executeSql = selectSql + " " + criteria;
        }

        /// <summary>
        ///   Constructor for the ReadCommand with an ICircuit.
        /// </summary>
        public ReadDesignCircuitCommand(ICircuit source) : 
            base(source)
        {
            // Both parts are fixed strings, so unlike the criteria constructor there is nothing to
            // validate.
            _executeSql = selectSql + " " + whereSql;
        }        

        private IDesignCircuit _instance
        {
            get { return (IDesignCircuit)_source; }
        }
        
        /// <summary>
        /// Gets or sets the DesignCircuitBreaker criteria.
        /// </summary>
        /// <value>The DesignCircuitBreaker criteria.</value>
        /// <remarks> Example: AND field1=field1. </remarks>
        public virtual string DesignCircuitBreakerCriteria
        {
            // The value is read on each Get or Load and handed to the breaker command unchecked;
            // setting it replaces the whole default clause.
            get { return _whereDesignCircuitBreaker; }
            set { _whereDesignCircuitBreaker = value; }
        }
        
        /// <summary>
        ///   Gets (list) a collection of objects of type DesignCircuit.
        /// </summary>
        public virtual IEnumerable<DesignCircuit> Get(SqlConnection connection)
        {
            // The results become a List so ForEach can attach breakers to the same instances that
            // are returned. With 4 rows, this makes 1 base read and 4 breaker reads.
            List<DesignCircuit> designCircuits =
                base.Get(connection).ToList();
            
            designCircuits.ForEach(i => i.DesignCircuitBreakers.AddRange(
                new ReadDesignCircuitBreakerCommand(i, DesignCircuitBreakerCriteria).Get(connection)));
            
            return designCircuits;
        }

        /// <summary>
        /// Loads the DesignCircuit.
        /// </summary>
        /// <param name="connection">The database connection.</param>
        public virtual IEnumerable<DesignCircuit> Load(SqlConnection connection)
        {
            List<DesignCircuit> designCircuits =
                base.Get(connection).ToList();
            
            // This differs from Get only in calling the breaker command's Load, so the
            // DesignCircuit rows themselves are read the same way in both.
            designCircuits.ForEach(i => i.DesignCircuitBreakers.AddRange(
                new ReadDesignCircuitBreakerCommand(i, DesignCircuitBreakerCriteria).Load(connection)));
            
            return designCircuits;
        }
    }
}
