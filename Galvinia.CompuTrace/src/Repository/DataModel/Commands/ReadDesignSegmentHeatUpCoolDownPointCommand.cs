/*
 * Reads the heat-up/cool-down points recorded for a design segment, with a temperature, a time and
 * a phase-change flag per row. The one-argument constructor filters by @SegmentID. The
 * two-argument constructor appends caller criteria after rejecting null or empty text. Get and
 * Load behave the same, returning the base results as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadDesignSegmentHeatUpCoolDownPointCommand : ReadCommand<DesignSegmentHeatUpCoolDownPoint>
    {
        private readonly string selectSql = @"
                SELECT [DesignSegmentHeatUpCoolDownPointID], [DesignSegmentID], [Temperature], [Time], [IsPhaseChangePoint]
                FROM [DesignSegmentHeatUpCoolDownPoint]
                ";

        private readonly string whereSql = @"
                WHERE [DesignSegmentHeatUpCoolDownPoint].[DesignSegmentID] = @SegmentID
                ";

        public ReadDesignSegmentHeatUpCoolDownPointCommand(IDesignSegment parent, string criteria) : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the DesignSegmentHeatUpCoolDownPoint ReadCommand.");

            // Criteria replace the default filter entirely. For example, " WHERE
            // [DesignSegmentHeatUpCoolDownPoint].[IsPhaseChangePoint] = 1" would read the
            // phase-change points of every segment.
            _executeSql = selectSql + " " + criteria;
        }

        public ReadDesignSegmentHeatUpCoolDownPointCommand(IDesignSegment source) : base(source) { _executeSql = selectSql + " " + whereSql; }
        private IDesignSegmentHeatUpCoolDownPoint _instance => (IDesignSegmentHeatUpCoolDownPoint)_source;
        /// <summary>
        /// The query has no ORDER BY on Time or Temperature, so the database decides the order of
        /// the points.
        /// </summary>
        public virtual IEnumerable<DesignSegmentHeatUpCoolDownPoint> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<DesignSegmentHeatUpCoolDownPoint> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
