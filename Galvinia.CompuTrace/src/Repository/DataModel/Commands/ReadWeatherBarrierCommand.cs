/*
 * Reads WeatherBarrier rows, meaning an ID, a name and an emissivity, through the ReadCommand base
 * class using SQL filtered on WeatherBarrierID. A replaceable clause describes how Segment rows
 * are filtered by that ID. Get and Load return the same materialized list.
 */
using Dapper;
using System.Collections.Generic;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadWeatherBarrierCommand : ReadCommand<WeatherBarrier>
    {
        /// <summary>
        /// This filters the Segment table on its WeatherBarrierID column, using the parameter of
        /// the same name.
        /// </summary>
        string _whereSegment = @" WHERE Segment.WeatherBarrierID = @WeatherBarrierID";
        
        readonly string selectSql = @"
                SELECT [WeatherBarrierID], [WeatherBarrierName], [Emissivity]
                FROM [WeatherBarrier]
                ";

        readonly string whereSql = @"
                WHERE [WeatherBarrier].[WeatherBarrierID] = @WeatherBarrierID
                ";
		
        /// <summary>
        /// The SELECT and the ID filter are joined with a space and stored in _executeSql for the
        /// base class to run.
        /// </summary>
        public ReadWeatherBarrierCommand(IWeatherBarrier source) : base(source)
		{
            _executeSql = selectSql + " " + whereSql; // The default SQL command.
        }

        private IWeatherBarrier _instance
        {
            get
            {
                return (IWeatherBarrier)_source;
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
        /// ToList reads every row before returning; Load runs the same base Get call.
        /// </summary>
        public override IEnumerable<WeatherBarrier> Get(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        public override IEnumerable<WeatherBarrier> Load(System.Data.SqlClient.SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
