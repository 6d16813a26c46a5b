/*
 * Reads InsulationSize rows (ID and name) through the ReadCommand base, with the query fixed at
 * construction to one @InsulationSizeID. Get and Load both return the base results as a list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadInsulationSizeCommand : ReadCommand<InsulationSize>
    {
        /// <summary>
        /// WHERE clause for Segment rows that use this insulation size. A caller can replace it
        /// through SegmentCriteria.
        /// </summary>
        private string _whereSegment = @" WHERE Segment.InsulationSizeID = @InsulationSizeID";

        private readonly string selectSql = @"
                SELECT [InsulationSizeID], [InsulationSizeName]
                FROM [InsulationSize]
                ";

        private readonly string whereSql = @"
                WHERE [InsulationSize].[InsulationSizeID] = @InsulationSizeID
                ";

        public ReadInsulationSizeCommand(IInsulationSize source) : base(source) { _executeSql = selectSql + " " + whereSql; }
        private IInsulationSize _instance => (IInsulationSize)_source;
        public virtual string SegmentCriteria
        {
            get { return _whereSegment; }
            set { _whereSegment = value; }
        }

        /// <summary>
        /// ToList reads the full result before returning, so the caller's list stays usable after
        /// the connection closes.
        /// </summary>
        public virtual IEnumerable<InsulationSize> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<InsulationSize> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
