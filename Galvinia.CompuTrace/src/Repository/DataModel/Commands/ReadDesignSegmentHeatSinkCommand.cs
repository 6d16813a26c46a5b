/*
 * Reads DesignSegmentHeatSink rows, holding heat loss and allocation per heat sink, for a segment
 * heat sink. The parent is an ISegmentHeatSink. The default query matches @SegmentHeatSinkID, and
 * a second constructor accepts custom WHERE text instead. Get and Load both return the rows in a
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadDesignSegmentHeatSinkCommand : ReadCommand<DesignSegmentHeatSink>
    {
        private readonly string selectSql = @"
                SELECT [SegmentHeatSinkID], [HeatLossPerHeatSink], [AllocationPerHeatSink]
                FROM [DesignSegmentHeatSink]
                ";

        private readonly string whereSql = @"
                WHERE [DesignSegmentHeatSink].[SegmentHeatSinkID] = @SegmentHeatSinkID
                ";

        public ReadDesignSegmentHeatSinkCommand(ISegmentHeatSink parent, string criteria) : base(parent)
        {
            // Null or empty criteria throw before any SQL is built. Any other text is used
            // verbatim after the FROM clause.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the DesignSegmentHeatSink ReadCommand.");

            _executeSql = selectSql + " " + criteria;
        }

        /// <summary>
        /// The filter column, SegmentHeatSinkID, is also the first column selected, so every
        /// returned row carries the ID it was matched on.
        /// </summary>
        public ReadDesignSegmentHeatSinkCommand(ISegmentHeatSink source) : base(source) { _executeSql = selectSql + " " + whereSql; }
        private IDesignSegmentHeatSink _instance => (IDesignSegmentHeatSink)_source;
        public virtual IEnumerable<DesignSegmentHeatSink> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<DesignSegmentHeatSink> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
