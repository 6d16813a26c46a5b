/*
 * Reads breaker rows for a panel and fills three child collections on each breaker: design circuit
 * links, design heater set links and external load circuit links. The constructor fixes the
 * breaker statement, using either a caller's filter or the built-in PanelID filter. Get and Load
 * first read the breakers into a list. Then, for each breaker, they build one child command per
 * collection with the matching criteria property. Get calls the children's Get and Load calls
 * their Load, so the two methods differ only in the child calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadBreakerCommand : ReadCommand<Breaker>
    {
        private readonly string selectSql = @"
                SELECT [BreakerID], [PanelID], [BreakerNumber], [ControlPoint], [BreakerPhaseTypeID], [SpaceNumber]
                FROM [Breaker]
                ";

        private readonly string whereSql = @"
                WHERE [Breaker].[PanelID] = @PanelID
                ";

        private string _whereDesignCircuitBreaker = @" WHERE DesignCircuitBreaker.BreakerID = @BreakerID";
        private string _whereDesignHeaterSetBreaker = @" WHERE DesignHeaterSetBreaker.BreakerID = @BreakerID";
        private string _whereExternalLoadCircuitBreaker = @" WHERE ExternalLoadCircuitBreaker.BreakerID = @BreakerID";

        public ReadBreakerCommand(IPanel parent, string criteria)
            : base(parent)
        {
            if(string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the Breaker ReadCommand.");
            }
            _executeSql = selectSql + " " + criteria;
        }

        public ReadBreakerCommand(IPanel source)
            : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }

        #region Read

        private IBreaker _instance
        {
            get { return (IBreaker)_source; }
        }

        /// <summary>
        /// These are virtual with setters so a caller can swap a child filter. The value is read
        /// when each child command is built inside Get or Load, so a change must come before that
        /// call. Setting ExternalLoadCircuitBreakerCriteria to null or empty makes
        /// ReadExternalLoadCircuitBreakerCommand's constructor throw InvalidOperationException on
        /// the first breaker.
        /// </summary>
        public virtual string DesignCircuitBreakerCriteria { get => _whereDesignCircuitBreaker; set => _whereDesignCircuitBreaker = value; }
        public virtual string DesignHeaterSetBreakerCriteria { get => _whereDesignHeaterSetBreaker; set => _whereDesignHeaterSetBreaker = value; }
        public virtual string ExternalLoadCircuitBreakerCriteria { get => _whereExternalLoadCircuitBreaker; set => _whereExternalLoadCircuitBreaker = value; }
        
        public virtual IEnumerable<Breaker> Get(System.Data.SqlClient.SqlConnection connection)
        {
            // The breaker list is materialised before any child command runs, so every child read
            // starts after the breaker read has finished.
            var result = base.Get(connection).ToList();

            // This makes three passes over the list, one per collection. With 4 breakers it builds
            // 12 child commands, all reading through the same connection. AddRange appends, so the
            // rows join whatever each collection already holds.
            result.ForEach(i => i.DesignCircuitBreakers.AddRange(new ReadDesignCircuitBreakerCommand(i, DesignCircuitBreakerCriteria).Get(connection)));
            result.ForEach(i => i.DesignHeaterSetBreakers.AddRange(new ReadDesignHeaterSetBreakerCommand(i, DesignHeaterSetBreakerCriteria).Get(connection)));
            result.ForEach(i => i.ExternalLoadCircuitBreakers.AddRange(new ReadExternalLoadCircuitBreakerCommand(i, ExternalLoadCircuitBreakerCriteria).Get(connection)));
            
            return result;
        }

        public virtual IEnumerable<Breaker> Load(System.Data.SqlClient.SqlConnection connection)
        {
            // Same shape as Get, but every child command is read with Load.
            var result = base.Get(connection).ToList();

            result.ForEach(i => i.DesignCircuitBreakers.AddRange(new ReadDesignCircuitBreakerCommand(i, DesignCircuitBreakerCriteria).Load(connection)));
            result.ForEach(i => i.DesignHeaterSetBreakers.AddRange(new ReadDesignHeaterSetBreakerCommand(i, DesignHeaterSetBreakerCriteria).Load(connection)));
            result.ForEach(i => i.ExternalLoadCircuitBreakers.AddRange(new ReadExternalLoadCircuitBreakerCommand(i, ExternalLoadCircuitBreakerCriteria).Load(connection)));
            
            return result;
        }
        #endregion
    }
}
