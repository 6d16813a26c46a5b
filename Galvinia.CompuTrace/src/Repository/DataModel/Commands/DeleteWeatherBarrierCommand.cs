using Dapper;
using System.Data.SqlClient;
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
/// <summary>
/// DeleteWeatherBarrierCommand class, DeleteWeatherBarrier Entity
/// </summary>
	public class DeleteWeatherBarrierCommand : DeleteCommand<WeatherBarrier>
    {
		/// <summary>
		/// Delete Sql statement
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [WeatherBarrier] ";
        
		/// <summary>
		/// Delete Where Sql statement
		/// </summary>
        private readonly string whereSql = @"WHERE [WeatherBarrier].[WeatherBarrierID] = @WeatherBarrierID";
		
		/// <summary>
		/// WhereSegment field
		/// </summary>
		private string _whereSegment = " WHERE Segment.WeatherBarrierID = @WeatherBarrierID";

		/// <summary>
		/// Initializes a new instance of the DeleteWeatherBarrierCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.IWeatherBarrier" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteWeatherBarrierCommand(IWeatherBarrier source, String criteria) : base(source)
        {
            // An empty or null criteria would delete every WeatherBarrier row, so it is rejected.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the WeatherBarrier DeleteCommand.");
            }
            // The criteria is raw SQL following the table name and must start with WHERE.
            _executeSql = deleteSql + " " + criteria;
        }	

		/// <summary>
		/// Initializes a new instance of the DeleteWeatherBarrierCommand class.
		/// </summary>
		/// <param name="parent">The parent <see cref="Galvinia.CompuTrace.Data.DTO.Interface.ISegment" /></param>
		/// <param name="criteria">where criteria for the command</param>
        public DeleteWeatherBarrierCommand(ISegment parent, String criteria) : base(parent)
        {
            // The segment parent only supplies parameter values; the criteria is what limits the
            // delete.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the WeatherBarrier DeleteCommand.");
            }
            _executeSql = deleteSql + " " + criteria;
        }
		
		/// <summary>
		/// Initializes a new instance of the DeleteWeatherBarrierCommand class.
		/// </summary>
		/// <param name="source">The instance of the <see cref="Galvinia.CompuTrace.Data.DTO.Interface.ISegment" /></param>
        public DeleteWeatherBarrierCommand(ISegment source) : base(source)
        {
            // Key-based form: the @WeatherBarrierID parameter is taken from the segment passed in.
            _executeSql = deleteSql + " " + whereSql;
        }

        #region internal properties

		/// <summary>
		/// Gets the _instance.
		/// </summary>
		private IWeatherBarrier _instance
		{
			get
			{
				// The cast assumes an IWeatherBarrier source; a segment source would throw here.
				return (IWeatherBarrier)this._source;
			}
		}		
	
		/// <summary>
		/// Gets or sets the SegmentCriteria.
		/// </summary>
		public virtual String SegmentCriteria
		{
			get
			{
				return this._whereSegment;
			}
			// Changes only the stored text; Delete does not use it.
			set
			{
				this._whereSegment = value;
			}
		}
        
        #endregion

        #region public methods

		/// <summary>
		/// Deletes the <see cref="Galvinia.CompuTrace.Data.DTO.WeatherBarrier"/> instance to the database,
		/// using the given connection and transaction.
		/// </summary>
		/// <param name="connection">The to be used in the data access.</param>
		/// <param name="dbTransaction">The to be used in the data access.</param>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// One statement in the caller's transaction, with no child rows removed first.
			base.Execute(connection, dbTransaction);
		}

		#endregion
    }
}
