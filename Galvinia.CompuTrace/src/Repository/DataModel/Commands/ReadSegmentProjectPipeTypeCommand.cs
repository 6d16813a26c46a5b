using System;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;

using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    
    /// <summary>
    /// Reads SegmentProjectPipeType rows under a project or a segment. There are no child tables to
    /// load.
    /// </summary>
    public class ReadSegmentProjectPipeTypeCommand : ReadCommand<SegmentProjectPipeType>
    {
        private readonly string selectSql = @"
                SELECT [SegmentProjectPipeTypeID], [SegmentID], [ProjectID], [PipeTypeID]
                FROM [SegmentProjectPipeType]
                ";
        private readonly string whereSql = @"
                WHERE [SegmentProjectPipeType].[SegmentID] = @SegmentID
                ";
        
        
        /// <summary>
        ///   Constructor for the ReadCommand with an SegmentProjectPipeType.
        /// </summary>
        public ReadSegmentProjectPipeTypeCommand(IProject parent, string criteria) :
            base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                // An empty criteria would leave the SELECT with no filter and return the whole
                // table, so it is rejected.
                throw new InvalidOperationException("Criteria cannot be null for the SegmentProjectPipeType " +
                    "ReadCommand.");
            }

            // The criteria is appended verbatim after FROM. Callers own its SQL text and its
            // parameter names.
            _executeSql = selectSql + " " + criteria;
        }

        /// <summary>
        ///   Constructor for the ReadCommand with an SegmentProjectPipeType.
        /// </summary>
        public ReadSegmentProjectPipeTypeCommand(ISegment parent, string criteria) :
            base(parent)
        {
            // This is the same rule as the project constructor, applied when the parent is a
            // segment.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the SegmentProjectPipeType " +
                    "ReadCommand.");
            }

            _executeSql = selectSql + " " + criteria;
        }

        /// <summary>
        ///   Constructor for the ReadCommand with an ISegment.
        /// </summary>
        public ReadSegmentProjectPipeTypeCommand(ISegment source) : 
            base(source)
        {
            // The default filter keys on SegmentID, which resolves from the segment source passed in.
            _executeSql = selectSql + " " + whereSql;
        }        

        private ISegmentProjectPipeType _instance
        {
            get { return (ISegmentProjectPipeType)_source; }
        }
        
        /// <summary>
        ///   Gets (list) a collection of objects of type SegmentProjectPipeType.
        /// </summary>
        public virtual IEnumerable<SegmentProjectPipeType> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Loads the SegmentProjectPipeType.
        /// </summary>
        /// <param name="connection">The database connection.</param>
        public virtual IEnumerable<SegmentProjectPipeType> Load(SqlConnection connection)
        {
            // Load and Get run the same query, because there are no children to cascade into.
            return base.Get(connection).ToList();
        }
    }
}
