/*
 * Reads DesignMIQHeater rows for one heater set through the ReadCommand base class, then fills in
 * each heater's DesignSegmentMIQHeaters. The SQL stored in _executeSql selects heater columns and
 * filters by DesignHeaterSetID, or by a caller-supplied WHERE clause. Get and Load first read the
 * full heater list. They then run one ReadDesignSegmentMIQHeaterCommand per heater, using
 * DesignSegmentMIQHeaterCriteria, and append the child rows. For example, a set with 3 heaters
 * costs 1 heater query plus 3 child queries on the same connection.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadDesignMIQHeaterCommand : ReadCommand<DesignMIQHeater>
    {
        string _whereDesignSegmentMIQHeater = @" WHERE DesignSegmentMIQHeater.DesignMIQHeaterID = @DesignMIQHeaterID";

        readonly string selectSql = @"
                SELECT [DesignMIQHeaterID], [DesignHeaterSetID], [CableID], [Length], [TagNumber], [HeaterOrder]
                FROM [DesignMIQHeater]
                ";

        /// <summary>
        /// The filter is on the parent set's DesignHeaterSetID, not on the heater's own ID, so one
        /// call returns every heater in the set.
        /// </summary>
        readonly string whereSql = @"
                WHERE [DesignMIQHeater].[DesignHeaterSetID] = @DesignHeaterSetID
                ";
		
        /// <summary>
        /// The criteria string replaces the default filter entirely and goes after the SELECT with
        /// one space between, so it must include its own WHERE keyword.
        /// </summary>
        public ReadDesignMIQHeaterCommand(IDesignHeaterSet parent, string criteria) : base(parent)
		{
            // A null or empty criteria throws InvalidOperationException; otherwise the SELECT
            // would run with no filter at all.
            if (String.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the DesignMIQHeater ReadCommand.");
            _executeSql = selectSql + " " + criteria; // The default SQL command.
        }
        public ReadDesignMIQHeaterCommand(IDesignHeaterSet source) : base(source)
		{
            _executeSql = selectSql + " " + whereSql; // The default SQL command.
        }

        private IDesignMIQHeater _instance
        {
            get
            {
                return (IDesignMIQHeater)_source;
            }
        }
        
        public virtual string DesignSegmentMIQHeaterCriteria
        {
            get
            {
                return _whereDesignSegmentMIQHeater;
            }
            set
            {
                _whereDesignSegmentMIQHeater = value;
            }
        }

        public override IEnumerable<DesignMIQHeater> Get(System.Data.SqlClient.SqlConnection connection)
        {
            // ToList gives a List so that ForEach is available, and it reads all heater rows
            // before any child query uses the connection.
            List<DesignMIQHeater> rtn = base.Get(connection).ToList();
            rtn.ForEach(i => {
                // Each heater becomes the source of its own child command, so the
                // @DesignMIQHeaterID value differs for each query; AddRange appends after any
                // items the collection already holds.
                i.DesignSegmentMIQHeaters.AddRange(new ReadDesignSegmentMIQHeaterCommand(i, DesignSegmentMIQHeaterCriteria).Get(connection));
            });
            return rtn;
        }

        public override IEnumerable<DesignMIQHeater> Load(System.Data.SqlClient.SqlConnection connection)
        {
            List<DesignMIQHeater> rtn = base.Get(connection).ToList();
            rtn.ForEach(i => {
                // This mirrors Get, except that it calls the child command's Load rather than its
                // Get.
                i.DesignSegmentMIQHeaters.AddRange(new ReadDesignSegmentMIQHeaterCommand(i, DesignSegmentMIQHeaterCriteria).Load(connection));
            });
            return rtn;
        }
    }
}
