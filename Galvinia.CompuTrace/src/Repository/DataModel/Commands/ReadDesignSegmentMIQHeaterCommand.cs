/*
 * Reads the link rows that pair a DesignMIQHeaterID with a DesignSegmentID and returns each
 * query's result as a list built at once. A read can start from an MIQ heater or a segment with
 * caller criteria, or from a segment with the default filter. Nothing here reads any further child
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Reads the link rows between design segments and MIQ heaters.
    /// </summary>
    public class ReadDesignSegmentMIQHeaterCommand : ReadCommand<DesignSegmentMIQHeater>
    {
        private readonly string selectSql = @"
                SELECT [DesignSegmentMIQHeaterID], [DesignMIQHeaterID], [DesignSegmentID]
                FROM [DesignSegmentMIQHeater]
                ";

        private readonly string whereSql = @"
                WHERE [DesignSegmentMIQHeater].[DesignSegmentID] = @SegmentID
                ";

        public ReadDesignSegmentMIQHeaterCommand(IDesignMIQHeater parent, string criteria) : base(parent)
        {
            // An empty filter throws, so an unbounded read of the link table cannot happen.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the DesignSegmentMIQHeater ReadCommand.");

            _executeSql = selectSql + " " + criteria;
        }

        /// <summary>
        /// This is the segment-side overload. Its criteria must use parameters that a segment can
        /// bind, and null or empty text throws.
        /// </summary>
        public ReadDesignSegmentMIQHeaterCommand(IDesignSegment parent, string criteria) : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the DesignSegmentMIQHeater ReadCommand.");

            _executeSql = selectSql + " " + criteria;
        }

        public ReadDesignSegmentMIQHeaterCommand(IDesignSegment source) : base(source) { _executeSql = selectSql + " " + whereSql; }
        private IDesignSegmentMIQHeater _instance => (IDesignSegmentMIQHeater)_source;
        /// <summary>
        /// ToList runs the query during this call, so the connection must be open now. The list is
        /// empty when nothing matches.
        /// </summary>
        public virtual IEnumerable<DesignSegmentMIQHeater> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Returns the same result as Get, because no child tables are read.
        /// </summary>
        public virtual IEnumerable<DesignSegmentMIQHeater> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
