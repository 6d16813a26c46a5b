/*
 * Reads SegmentHeatSink rows (pipe property, quantity, support spacing, allocation multiplier) for
 * a segment or a caller filter. Get returns only the heat sink rows. Load also builds a
 * ReadDesignSegmentHeatSinkCommand per heat sink, from the heat sink and
 * DesignSegmentHeatSinkCriteria, and appends its results to DesignSegmentHeatSinks. Both start
 * from the inherited Get, run on _executeSql.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dapper;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

#pragma warning disable CS1591

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadSegmentHeatSinkCommand : ReadCommand<SegmentHeatSink>
    {
        #region Fields

        private string _whereDesignSegmentHeatSink = $" WHERE {nameof(DesignSegmentHeatSink)}.{nameof(DesignSegmentHeatSink.SegmentHeatSinkID)} = @{nameof(SegmentHeatSink.SegmentHeatSinkID)}";

        readonly string selectSql = @"
                SELECT [SegmentHeatSinkID], [SegmentID], [HeatSinkPipePropertyID], [Quantity], [SupportSpacing], [AllocationMultiplier]
                FROM [SegmentHeatSink]
                ";

        readonly string whereSql = @"
                WHERE [SegmentHeatSink].[SegmentID] = @SegmentID
                ";

        #endregion //Fields

        #region Constructor

        /// <summary>
        /// This overload is for reads driven by a heat-sink pipe property. No default filter exists
        /// for that parent, so null or "" criteria throws InvalidOperationException.
        /// </summary>
        public ReadSegmentHeatSinkCommand(IHeatSinkPipeProperty parent, string criteria) : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException($"Criteria cannot be null for the {nameof(SegmentHeatSink)} ReadCommand.");
            _executeSql = selectSql + " " + criteria;
        }

        /// <summary>
        /// This is a segment parent with caller criteria, which replace the SegmentID filter. The
        /// same empty check applies.
        /// </summary>
        public ReadSegmentHeatSinkCommand(ISegment parent, string criteria) : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException($"Criteria cannot be null for the {nameof(SegmentHeatSink)} ReadCommand.");
            _executeSql = selectSql + " " + criteria;
        }

        public ReadSegmentHeatSinkCommand(ISegment source) : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }

        #endregion //Constructor

        #region Instance

        ISegmentHeatSink _instance { get { return (ISegmentHeatSink)_source; } }

        #endregion //Instance

        #region Methods

        #region Public

        /// <summary>
        /// Only Load reads this property. Change it before calling Load to alter every design
        /// heat-sink query.
        /// </summary>
        public virtual string DesignSegmentHeatSinkCriteria
        {
            get
            {
                return _whereDesignSegmentHeatSink;
            }
            set
            {
                _whereDesignSegmentHeatSink = value;
            }
        }

        public virtual IEnumerable<SegmentHeatSink> Get(SqlConnection connection)
        {
            // Get returns flat rows and leaves DesignSegmentHeatSinks untouched. Callers that need
            // those rows use Load.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<SegmentHeatSink> Load(SqlConnection connection)
        {
            var returnValue = base.Get(connection).ToList();

            // There is one child Load per heat sink: 4 heat sinks mean 4 further queries. Results
            // are appended to any items already present.
            returnValue.ForEach(i => i.DesignSegmentHeatSinks.AddRange(new ReadDesignSegmentHeatSinkCommand(i, DesignSegmentHeatSinkCriteria).Load(connection)));

            return returnValue;
        }

        #endregion //Public
        #endregion //Methods
    }
}
