/*
 * Reads SegmentReference rows (ID, segment, reference number) for a segment. One constructor
 * filters on the segment's SegmentID, and the other puts caller criteria after the SELECT. The
 * result is stored in _executeSql. Get and Load both run it through the inherited Get and return
 * the rows as a list.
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
    public class ReadSegmentReferenceCommand : ReadCommand<SegmentReference>
    {
        #region Fields

        readonly string selectSql = @"
                SELECT [SegmentReferenceID], [SegmentID], [ReferenceNumber]
                FROM [SegmentReference]
                ";

        readonly string whereSql = @"
                WHERE [SegmentReference].[SegmentID] = @SegmentID
                ";

        #endregion //Fields

        #region Constructor

        public ReadSegmentReferenceCommand(ISegment parent, string criteria) : base(parent)
        {
            // The criteria replaces the default WHERE and is appended without checks beyond null
            // or "". Either of those throws InvalidOperationException before any query text is
            // set.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException($"Criteria cannot be null for the {nameof(SegmentReference)} ReadCommand.");
            _executeSql = selectSql + " " + criteria;
        }

        public ReadSegmentReferenceCommand(ISegment source) : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }

        #endregion //Constructor

        #region Instance

        ISegmentReference _instance { get { return (ISegmentReference)_source; } }

        #endregion //Instance

        #region Methods

        #region Public

        public virtual IEnumerable<SegmentReference> Get(SqlConnection connection)
        {
            // ToList enumerates and buffers every row before returning. Load returns the same
            // list.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<SegmentReference> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        #endregion //Public
        #endregion //Methods
    }
}
