/*
 * Reads the link rows between design segments and heater sets and returns each query's result as a
 * list built at once. The WHERE text comes from one of three places: caller criteria with a heater
 * set as the source, caller criteria with a segment as the source, or the default segment filter.
 * ReadDesignHeaterSetCommand.Load takes the heater-set route, passing its
 * DesignSegmentHeaterSetCriteria.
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
    /// Reads the link rows that join design segments to heater sets.
    /// </summary>
    public class ReadDesignSegmentHeaterSetCommand : ReadCommand<DesignSegmentHeaterSet>
    {
        private readonly string selectSql = @"
                SELECT [DesignSegmentHeaterSetID], [DesignSegmentID], [DesignHeaterSetID]
                FROM [DesignSegmentHeaterSet]
                ";

        private readonly string whereSql = @"
                WHERE [DesignSegmentHeaterSet].[DesignSegmentID] = @SegmentID
                ";

        /// <summary>
        /// This is the heater-set overload. The criteria there usually filters on DesignHeaterSetID
        /// and replaces whereSql entirely.
        /// </summary>
        public ReadDesignSegmentHeaterSetCommand(IDesignHeaterSet parent, string criteria) : base(parent)
        {
            // An empty criteria is refused, because it would turn the read into a scan of every
            // link row.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the DesignSegmentHeaterSet ReadCommand.");

            _executeSql = selectSql + " " + criteria;
        }

        /// <summary>
        /// This overload keeps the same null-or-empty rule, but the parameters bind from a segment.
        /// </summary>
        public ReadDesignSegmentHeaterSetCommand(IDesignSegment parent, string criteria) : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the DesignSegmentHeaterSet ReadCommand.");

            _executeSql = selectSql + " " + criteria;
        }

        public ReadDesignSegmentHeaterSetCommand(IDesignSegment source) : base(source) { _executeSql = selectSql + " " + whereSql; }
        private IDesignSegmentHeaterSet _instance => (IDesignSegmentHeaterSet)_source;
        public virtual IEnumerable<DesignSegmentHeaterSet> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Loads no children, so it returns the same list as Get.
        /// </summary>
        public virtual IEnumerable<DesignSegmentHeaterSet> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
