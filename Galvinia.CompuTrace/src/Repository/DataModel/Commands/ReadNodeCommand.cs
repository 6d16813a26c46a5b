/*
 * Reads Node rows, meaning an ID, a type and X and Y locations, through the ReadCommand base
 * class. One constructor filters by NodeID. The other appends whatever criteria a segment-based
 * caller supplies. A replaceable clause describes how Segment rows are filtered by a node's ID.
 * Get and Load both return the base rows as a list.
 */
using Dapper;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadNodeCommand : ReadCommand<Node>
    {
        string _whereSegment = @" WHERE Segment.NodeStartID = @NodeID";
        
        readonly string selectSql = @"
                SELECT [NodeID], [NodeTypeID], [XLocation], [YLocation]
                FROM [Node]
                ";

        readonly string whereSql = @"
                WHERE [Node].[NodeID] = @NodeID
                ";
		
        /// <summary>
        /// The criteria is appended after a space without any check; a null or empty value leaves
        /// the SELECT with no filter, so every Node row is returned.
        /// </summary>
        public ReadNodeCommand(ISegment source, string criteria) : base(source)
		{
            _executeSql = selectSql + " " + criteria; // The default SQL command.
        }
        public ReadNodeCommand(INode source) : base(source)
		{
            _executeSql = selectSql + " " + whereSql; // The default SQL command.
        }

        private INode _instance
        {
            get
            {
                return (INode)_source;
            }
        }
        
        public virtual string SegmentCriteria
        {
            get
            {
                return _whereSegment;
            }
            set
            {
                _whereSegment = value;
            }
        }

        /// <summary>
        /// ToList reads the rows here; Load returns the same result through the same base call.
        /// </summary>
        public override IEnumerable<Node> Get(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        public override IEnumerable<Node> Load(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
