/*
 * Reads DesignHeaterSetBreaker link rows, each tying a DesignHeaterSetID to a BreakerID. Two
 * constructors start from a breaker or a heater set and require caller criteria, throwing on null
 * or empty text. The source-only constructor filters on DesignHeaterSetID. Get and Load both
 * return the rows as a list and do not fetch related objects.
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
    public class ReadDesignHeaterSetBreakerCommand : ReadCommand<Data.DTO.DesignHeaterSetBreaker>
    {
        /// <summary>
        /// The breaker-side and heater-set-side constructors take explicit criteria; the default
        /// filter matches the link rows of the source heater set.
        /// </summary>
        public ReadDesignHeaterSetBreakerCommand(Data.DTO.Interface.IBreaker parent, string criteria)
            : base(parent)
        {
            // Only null and "" are refused, so criteria made only of spaces would leave the select
            // unfiltered.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the DesignHeaterSetBreaker ReadCommand.");

            // The SQL is fixed once in the constructor. The criteria follows FROM
            // [DesignHeaterSetBreaker] directly, so it needs its own WHERE.
            _executeSql = selectSql + " " + criteria;
        }

        public ReadDesignHeaterSetBreakerCommand(Data.DTO.Interface.IDesignHeaterSet parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the DesignHeaterSetBreaker ReadCommand.");

            _executeSql = selectSql + " " + criteria;
        }

        public ReadDesignHeaterSetBreakerCommand(Data.DTO.Interface.IDesignHeaterSet source)
            : base(source)
        {
            // This filter binds @DesignHeaterSetID from the heater set source.
            _executeSql = selectSql + " " + whereSql;
        }
        
        readonly string selectSql = @"
                SELECT [DesignHeaterSetBreakerID], [DesignHeaterSetID], [BreakerID]
                FROM [DesignHeaterSetBreaker]
                ";

        readonly string whereSql = @"
                WHERE [DesignHeaterSetBreaker].[DesignHeaterSetID] = @DesignHeaterSetID
                ";

        private IDesignHeaterSetBreaker _instance
        {
            get
            {
                return (IDesignHeaterSetBreaker)_source;
            }
        }

        public virtual IEnumerable<Data.DTO.DesignHeaterSetBreaker> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<Data.DTO.DesignHeaterSetBreaker> Load(SqlConnection connection)
        {
            // Load does no deeper loading than Get; both materialize the base rows with ToList.
            return base.Get(connection).ToList();
        }
    }
}
