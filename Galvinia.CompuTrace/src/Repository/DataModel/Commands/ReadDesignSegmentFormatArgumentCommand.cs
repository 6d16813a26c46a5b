/*
 * Reads the format arguments stored for a design segment, each row giving a FormatPosition and a
 * FormatArgument. One constructor filters by @SegmentID, and the other replaces that filter with
 * caller-supplied WHERE text. Get and Load both return the base rows as a list and load no
 * children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadDesignSegmentFormatArgumentCommand : ReadCommand<DesignSegmentFormatArgument>
    {
        private readonly string selectSql = @"
                SELECT [DesignSegmentFormatArgumentID], [DesignSegmentID], [FormatPosition], [FormatArgument]
                FROM [DesignSegmentFormatArgument]
                ";

        private readonly string whereSql = @"
                WHERE [DesignSegmentFormatArgument].[DesignSegmentID] = @SegmentID
                ";

        public ReadDesignSegmentFormatArgumentCommand(IDesignSegment parent, string criteria) : base(parent)
        {
            // Rejecting null or empty text keeps the command from running as a bare SELECT over
            // every segment's arguments.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the DesignSegmentFormatArgument ReadCommand.");

            // The text follows FROM [DesignSegmentFormatArgument] directly, so it must be a full
            // clause that starts with WHERE or another valid continuation.
            _executeSql = selectSql + " " + criteria;
        }

        public ReadDesignSegmentFormatArgumentCommand(IDesignSegment source) : base(source) { _executeSql = selectSql + " " + whereSql; }
        private IDesignSegmentFormatArgument _instance => (IDesignSegmentFormatArgument)_source;
        /// <summary>
        /// The query has no ORDER BY on FormatPosition, so rows come back in whatever order the
        /// database returns them.
        /// </summary>
        public virtual IEnumerable<DesignSegmentFormatArgument> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<DesignSegmentFormatArgument> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
